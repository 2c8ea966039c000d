/*
 * Full-screen, read-only viewer for a debug log; the caller passes the text through SetText, and
 * the back button closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 设备调试日志全屏查看
    /// </summary>
    public class LogDetail : Form
    {
        private Button vBack;
        private Label vTitle;
        private TextBox vLog;

        public LogDetail()
        {
            InitializeComponent();
        }

        public void SetText(string text)
        {
            vLog.Text = text;
            // Moving the caret to the end and scrolling to it shows the latest lines.
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.vBack = new Button();
            this.vTitle = new Label();
            this.vLog = new TextBox();
            this.SuspendLayout();
            // 
            // vBack
            // 
            this.vBack.Name = "vBack";
            this.vBack.BackColor = Color.DodgerBlue;
            this.vBack.FlatAppearance.BorderSize = 0;
            this.vBack.FlatStyle = FlatStyle.Flat;
            this.vBack.Font = new Font("微软雅黑", 14.25F);
            this.vBack.ForeColor = Color.White;
            this.vBack.Location = new Point(60, 38);
            this.vBack.Size = new Size(120, 36);
            this.vBack.Text = "返回";
            this.vBack.UseVisualStyleBackColor = false;
            this.vBack.Click += new EventHandler(this.vBack_Click);
            // 
            // vTitle
            // 
            this.vTitle.Name = "vTitle";
            this.vTitle.BackColor = Color.Transparent;
            this.vTitle.Font = new Font("微软雅黑", 18F);
            this.vTitle.ForeColor = Color.CornflowerBlue;
            this.vTitle.Location = new Point(337, 27);
            this.vTitle.Size = new Size(336, 57);
            this.vTitle.Text = "调试日志";
            this.vTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // vLog
            // 
            this.vLog.Name = "vLog";
            this.vLog.BackColor = Color.White;
            this.vLog.Font = new Font("微软雅黑", 12F);
            this.vLog.Location = new Point(60, 91);
            this.vLog.Multiline = true;
            this.vLog.ReadOnly = true;
            this.vLog.ScrollBars = ScrollBars.Vertical;
            this.vLog.Size = new Size(904, 640);
            // 
            // LogDetail
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vTitle);
            this.Controls.Add(this.vLog);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "LogDetail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
