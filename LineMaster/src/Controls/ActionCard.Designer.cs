namespace LineMaster.Controls
{
    partial class ActionCard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vUser = new System.Windows.Forms.Button();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(200, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(200, 50);
            this.vTop.TabIndex = 0;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(52, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "日志";
            // 
            // vUser
            // 
            this.vUser.BackColor = System.Drawing.Color.DodgerBlue;
            this.vUser.FlatAppearance.BorderSize = 0;
            this.vUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vUser.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vUser.ForeColor = System.Drawing.Color.White;
            this.vUser.Location = new System.Drawing.Point(40, 100);
            this.vUser.Name = "vUser";
            this.vUser.Size = new System.Drawing.Size(120, 36);
            this.vUser.TabIndex = 123;
            this.vUser.Text = "用户日志";
            this.vUser.UseVisualStyleBackColor = false;
            this.vUser.Click += new System.EventHandler(this.vUser_Click);
            // 
            // ActionCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vUser);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "ActionCard";
            this.Size = new System.Drawing.Size(200, 200);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Button vUser;
    }
}
