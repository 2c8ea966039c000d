// Stand-in for HZH_Controls (FrmBase): a plain Form that can fill the screen without borders.
using System.Windows.Forms;

namespace HZH_Controls.Forms
{
    public class FrmBase : Form
    {
        private bool mIsFullSize;

        /// <summary>
        /// 是否全屏：无边框并最大化
        /// </summary>
        public bool IsFullSize
        {
            get { return mIsFullSize; }
            set
            {
                mIsFullSize = value;
                if (value)
                {
                    FormBorderStyle = FormBorderStyle.None;
                    // without a window manager (Xvfb) Maximized is not applied: the bounds fill the screen
                    StartPosition = FormStartPosition.Manual;
                    Bounds = Screen.PrimaryScreen.Bounds;
                    WindowState = FormWindowState.Maximized;
                }
            }
        }
    }
}
