/*
 * Confirmation form. OK only raises the OK event and leaves closing to whoever handles it, while
 * Cancel closes the form. SetMessage fills the centred message label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster
{
    /// <summary>
    /// 确认框：确定只触发 OK，由处理者决定是否关闭；取消直接关闭
    /// </summary>
    public class Choose : Form
    {
        private Label vTitle;
        private Label vMessage;
        private Button vOk;
        private Button vCancel;

        public event Action OK;

        public Choose()
        {
            InitializeComponent();
        }

        public void SetMessage(string message)
        {
            vMessage.Text = message;
        }

        private void vOk_Click(object sender, EventArgs e)
        {
            // With no subscriber, clicking OK does nothing and the form stays open.
            OK?.Invoke();
        }

        private void vCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.vTitle = new Label();
            this.vMessage = new Label();
            this.vOk = new Button();
            this.vCancel = new Button();
            this.SuspendLayout();
            // 
            // vTitle
            // 
            this.vTitle.Name = "vTitle";
            this.vTitle.Font = new Font("微软雅黑", 15F);
            this.vTitle.ForeColor = Color.DodgerBlue;
            this.vTitle.Location = new Point(14, 12);
            this.vTitle.Size = new Size(200, 30);
            this.vTitle.Text = "提示";
            // 
            // vMessage
            // 
            this.vMessage.Name = "vMessage";
            this.vMessage.Font = new Font("微软雅黑", 15F);
            this.vMessage.Location = new Point(20, 60);
            this.vMessage.Size = new Size(320, 80);
            this.vMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // vOk
            // 
            this.vOk.Name = "vOk";
            this.vOk.BackColor = Color.DodgerBlue;
            this.vOk.FlatAppearance.BorderSize = 0;
            this.vOk.FlatStyle = FlatStyle.Flat;
            this.vOk.Font = new Font("微软雅黑", 15F);
            this.vOk.ForeColor = Color.White;
            this.vOk.Location = new Point(60, 160);
            this.vOk.Size = new Size(100, 40);
            this.vOk.Text = "确定";
            this.vOk.UseVisualStyleBackColor = false;
            this.vOk.Click += new EventHandler(this.vOk_Click);
            // 
            // vCancel
            // 
            this.vCancel.Name = "vCancel";
            this.vCancel.BackColor = Color.Gray;
            this.vCancel.FlatAppearance.BorderSize = 0;
            this.vCancel.FlatStyle = FlatStyle.Flat;
            this.vCancel.Font = new Font("微软雅黑", 15F);
            this.vCancel.ForeColor = Color.White;
            this.vCancel.Location = new Point(200, 160);
            this.vCancel.Size = new Size(100, 40);
            this.vCancel.Text = "取消";
            this.vCancel.UseVisualStyleBackColor = false;
            this.vCancel.Click += new EventHandler(this.vCancel_Click);
            // 
            // Choose
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 230);
            this.Controls.Add(this.vTitle);
            this.Controls.Add(this.vMessage);
            this.Controls.Add(this.vOk);
            this.Controls.Add(this.vCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "Choose";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
