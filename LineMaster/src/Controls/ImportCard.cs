/*
 * Static card with a title, a divider and an import image; it handles no input.
 */
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 导入卡片；系统设置里隐藏着，没有功能
    /// </summary>
    public partial class ImportCard : UserControl
    {
        public ImportCard()
        {
            InitializeComponent();
        }
    }
}
