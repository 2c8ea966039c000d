/*
 * Borderless, topmost, self-sizing popup that shows one line of text without taking focus. The
 * constructor builds the label and a timer but does not start it. OnLoad places the form and
 * starts the timer, the tick closes the form, and closing disposes the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineUI.XForm
{
    /// <summary>
    /// 提示窗：屏幕下方居中，到时自动关闭
    /// </summary>
    public class ToastForm : Form
    {
        private Timer mTimer;

        public ToastForm(string text, int time)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.FromArgb(64, 64, 64);
            Controls.Add(new Label
            {
                AutoSize = true,
                Padding = new Padding(20, 12, 20, 12),
                Font = new Font("微软雅黑", 15F),
                ForeColor = Color.White,
                Text = text,
            });
            mTimer = new Timer { Interval = time };
            mTimer.Tick += (s, e) => Close();
        }

        protected override bool ShowWithoutActivation => true;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Centred horizontally and raised a sixth of the work area above its bottom, e.g. a
            // 1080-high area puts the form's bottom edge 180 pixels up.
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Bottom - Height - area.Height / 6);
            mTimer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            mTimer.Dispose();
            base.OnFormClosed(e);
        }
    }
}
