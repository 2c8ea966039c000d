/*
 * Single tip row with an error icon; ShowContent reads and writes the label text directly.
 */
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class TipItem : UserControl
    {
        public TipItem()
        {
            InitializeComponent();
        }

        public string ShowContent
        {
            get { return vContent.Text; }
            set { vContent.Text = value; }
        }
    }
}
