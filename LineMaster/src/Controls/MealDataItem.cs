/*
 * Shows one time value in a row; ShowTime reads and writes the time label's text directly.
 */
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 配方数据详情，物料提前多久提醒
    /// </summary>
    public partial class MealDataItem : UserControl
    {
        public MealDataItem()
        {
            InitializeComponent();
        }

        public string ShowTime { get { return vTime.Text; } set { vTime.Text = value; } }
    }
}
