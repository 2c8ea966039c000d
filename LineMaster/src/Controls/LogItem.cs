/*
 * One log row: each property reads or writes the icon, text or time directly on its child control,
 * so the row stores nothing of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 统计卡片的一行记录：图标、内容、时间
    /// </summary>
    public partial class LogItem : UserControl
    {
        public LogItem()
        {
            InitializeComponent();
        }

        public Image LabelImage { get { return vLabel.BackgroundImage; } set { vLabel.BackgroundImage = value; } }

        public string ShowText { get { return vText.Text; } set { vText.Text = value; } }

        public string ShowTime { get { return vTime.Text; } set { vTime.Text = value; } }
    }
}
