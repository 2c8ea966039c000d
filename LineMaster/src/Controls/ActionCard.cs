/*
 * Clicking the user-log button opens a UserLog window modally, blocking this form until it closes.
 */
using LineMaster.V3;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class ActionCard : UserControl
    {
        public ActionCard()
        {
            InitializeComponent();
        }

        private void vUser_Click(object sender, System.EventArgs e)
        {
            UserLog log = new UserLog();
            log.ShowDialog();
        }
    }
}
