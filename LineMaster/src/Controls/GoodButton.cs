/*
 * PictureBox that shows OnImage while the mouse is held down and restores the earlier background
 * on release.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public class GoodButton:PictureBox
    {
        private Image mPreBg;

        public GoodButton()
        {
            this.MouseDown += (s, e) =>
            {
                // Saved on each press so MouseUp can restore it; a null OnImage leaves no
                // background while pressed.
                mPreBg = this.BackgroundImage;
                this.BackgroundImage = OnImage;
            };

            this.MouseUp += (s, e) =>
            {
                this.BackgroundImage = mPreBg;
            };
        }

        [Browsable(true)]
        [Description("按下背景")]
        [Category("自定义分组")]
        public Image OnImage { get; set; }

    }
}
