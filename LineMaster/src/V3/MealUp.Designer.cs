namespace LineMaster.V3
{
    partial class MealUp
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
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vStart = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.vDay = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(298, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(298, 50);
            this.vTop.TabIndex = 0;
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(252, 6);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 114;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(132, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "分餐记录同步";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vStart);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.vDay);
            this.panel1.Controls.Add(this.vLine);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 240);
            this.panel1.TabIndex = 3;
            // 
            // vStart
            // 
            this.vStart.BackColor = System.Drawing.Color.Transparent;
            this.vStart.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStart.FlatAppearance.BorderSize = 0;
            this.vStart.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStart.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStart.ForeColor = System.Drawing.Color.White;
            this.vStart.Location = new System.Drawing.Point(109, 171);
            this.vStart.Margin = new System.Windows.Forms.Padding(4);
            this.vStart.Name = "vStart";
            this.vStart.Size = new System.Drawing.Size(80, 36);
            this.vStart.TabIndex = 117;
            this.vStart.Text = "确定";
            this.vStart.UseVisualStyleBackColor = false;
            this.vStart.Click += new System.EventHandler(this.vStart_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(196, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 27);
            this.label1.TabIndex = 92;
            this.label1.Text = "天";
            // 
            // vDay
            // 
            this.vDay.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vDay.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDay.ForeColor = System.Drawing.Color.White;
            this.vDay.Location = new System.Drawing.Point(88, 97);
            this.vDay.Name = "vDay";
            this.vDay.Size = new System.Drawing.Size(100, 33);
            this.vDay.TabIndex = 91;
            this.vDay.Text = "30";
            this.vDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vDay.Click += new System.EventHandler(this.vDay_Click);
            // 
            // MealUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 240);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "MealUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MealUp_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label vDay;
        private System.Windows.Forms.Button vStart;
    }
}
