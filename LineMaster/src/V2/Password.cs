/*
 * Modal password prompt. Tapping the field opens a text keypad whose result is kept in mPwd and
 * displayed as one dot per character, and OK compares that value with the SETTING_PWD config
 * entry.
 */
using DmUI;
using LineData;
using LineUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V2
{
    /// <summary>
    /// 设置密码框：输入与 SETTING_PWD 相同时才触发 Ok，关闭由处理者负责
    /// </summary>
    public class Password : Form
    {
        private Label vTitle;
        private Label vPwd;
        private Button vOk;
        private Button vCancel;
        private string mPwd = string.Empty;

        public event Action Ok;

        public Password()
        {
            InitializeComponent();
        }

        private void vPwd_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            key.SetTextMode(true, true, "");
            key.TextOk += (s, t) =>
            {
                mPwd = t;
                vPwd.Text = new string('●', t.Length);
                key.Close();
            };
            key.ShowDialog();
        }

        private void vOk_Click(object sender, EventArgs e)
        {
            // The config value is read on every press; on a mismatch the form stays open for
            // another try.
            if (mPwd != ConfigData.GetOne("SETTING_PWD"))
            {
                Toast2.Show("密码错误");
                return;
            }
            Ok?.Invoke();
        }

        private void vCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.vTitle = new Label();
            this.vPwd = new Label();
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
            this.vTitle.Text = "请输入设置密码";
            // 
            // vPwd
            // 
            this.vPwd.Name = "vPwd";
            this.vPwd.BackColor = Color.CornflowerBlue;
            this.vPwd.Font = new Font("微软雅黑", 15F);
            this.vPwd.ForeColor = Color.White;
            this.vPwd.Location = new Point(80, 80);
            this.vPwd.Size = new Size(200, 36);
            this.vPwd.TextAlign = ContentAlignment.MiddleCenter;
            this.vPwd.Click += new EventHandler(this.vPwd_Click);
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
            // Password
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 230);
            this.Controls.Add(this.vTitle);
            this.Controls.Add(this.vPwd);
            this.Controls.Add(this.vOk);
            this.Controls.Add(this.vCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "Password";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
