/*
 * Pairs a title label with a CheckButton; Title and IsChecked pass straight through to the inner
 * controls, and Id is only stored for callers.
 */
using LineMaster.Properties;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class CheckFrame : UserControl
    {
        public CheckFrame()
        {
            InitializeComponent();
        }

        #region 属性

        public int Id { get; set; }

        public string Title
        {
            get => vTitle.Text;
            set => vTitle.Text = value;
        }

        public bool IsChecked
        {
            get => vChecked.IsChecked;
            set => vChecked.IsChecked = value;
        }

        #endregion
    }
}
