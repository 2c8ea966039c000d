/*
 * An empty user control whose constructor only runs the designer setup.
 */
using DmUI;
using LineCore;
using LineData;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class HomePage : UserControl
    {
        public HomePage()
        {
            InitializeComponent();
        }
    }
}
