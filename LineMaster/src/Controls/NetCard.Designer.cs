namespace LineMaster.Controls
{
    partial class NetCard
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vSave = new System.Windows.Forms.Button();
            this.vTitle = new System.Windows.Forms.Label();
            this.vPre = new System.Windows.Forms.Label();
            this.vUsername = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vShow = new LineMaster.Controls.ShowButton();
            this.vPassword = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.vRegisterDate = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(420, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vSave);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(420, 50);
            this.vTop.TabIndex = 0;
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(327, 8);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(80, 36);
            this.vSave.TabIndex = 122;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "网络配置";
            // 
            // vPre
            // 
            this.vPre.AutoSize = true;
            this.vPre.BackColor = System.Drawing.Color.Transparent;
            this.vPre.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPre.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.vPre.Location = new System.Drawing.Point(127, 80);
            this.vPre.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vPre.Name = "vPre";
            this.vPre.Size = new System.Drawing.Size(129, 27);
            this.vPre.TabIndex = 170;
            this.vPre.Text = "DM-FM-30-";
            // 
            // vUsername
            // 
            this.vUsername.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vUsername.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vUsername.ForeColor = System.Drawing.Color.Black;
            this.vUsername.Location = new System.Drawing.Point(254, 75);
            this.vUsername.Name = "vUsername";
            this.vUsername.Size = new System.Drawing.Size(140, 36);
            this.vUsername.TabIndex = 169;
            this.vUsername.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vUsername.Click += new System.EventHandler(this.vUsername_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(26, 80);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 27);
            this.label2.TabIndex = 168;
            this.label2.Text = "网络账号";
            // 
            // vShow
            // 
            this.vShow.BackColor = System.Drawing.Color.Transparent;
            this.vShow.Location = new System.Drawing.Point(288, 133);
            this.vShow.Name = "vShow";
            this.vShow.Size = new System.Drawing.Size(30, 30);
            this.vShow.TabIndex = 173;
            this.vShow.ShowEvent += new System.Action<bool>(this.vShow_ShowEvent);
            // 
            // vPassword
            // 
            this.vPassword.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vPassword.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPassword.ForeColor = System.Drawing.Color.Black;
            this.vPassword.Location = new System.Drawing.Point(127, 130);
            this.vPassword.Name = "vPassword";
            this.vPassword.Size = new System.Drawing.Size(140, 36);
            this.vPassword.TabIndex = 172;
            this.vPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPassword.Click += new System.EventHandler(this.vPassword_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(26, 135);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 27);
            this.label7.TabIndex = 171;
            this.label7.Text = "网络密码";
            // 
            // vRegisterDate
            // 
            this.vRegisterDate.AutoSize = true;
            this.vRegisterDate.BackColor = System.Drawing.Color.Transparent;
            this.vRegisterDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vRegisterDate.ForeColor = System.Drawing.Color.Black;
            this.vRegisterDate.Location = new System.Drawing.Point(337, 174);
            this.vRegisterDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vRegisterDate.Name = "vRegisterDate";
            this.vRegisterDate.Size = new System.Drawing.Size(74, 17);
            this.vRegisterDate.TabIndex = 171;
            this.vRegisterDate.Text = "2023-12-30";
            // 
            // NetCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vRegisterDate);
            this.Controls.Add(this.vShow);
            this.Controls.Add(this.vPassword);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.vUsername);
            this.Controls.Add(this.vPre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "NetCard";
            this.Size = new System.Drawing.Size(420, 200);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vPre;
        private System.Windows.Forms.Label vUsername;
        private System.Windows.Forms.Label label2;
        private ShowButton vShow;
        private System.Windows.Forms.Label vPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.Label vRegisterDate;
    }
}
