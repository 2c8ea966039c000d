namespace LineMaster.Controls
{
    partial class ModeCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModeCard));
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.vWorkMode = new CheckButton();
            this.label1 = new System.Windows.Forms.Label();
            this.vTestMode = new CheckButton();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(260, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(260, 50);
            this.vTop.TabIndex = 0;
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
            this.vTitle.Text = "系统模式";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(43, 78);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 27);
            this.label4.TabIndex = 124;
            this.label4.Text = "工程模式";
            // 
            // vWorkMode
            // 
            this.vWorkMode.BackColor = System.Drawing.Color.Transparent;
            this.vWorkMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vWorkMode.BackgroundImage")));
            this.vWorkMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vWorkMode.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vWorkMode.FlatAppearance.BorderSize = 0;
            this.vWorkMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vWorkMode.IsChecked = false;
            this.vWorkMode.IsHandle = false;
            this.vWorkMode.Location = new System.Drawing.Point(187, 73);
            this.vWorkMode.Margin = new System.Windows.Forms.Padding(4);
            this.vWorkMode.Name = "vWorkMode";
            this.vWorkMode.Size = new System.Drawing.Size(36, 36);
            this.vWorkMode.TabIndex = 125;
            this.vWorkMode.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vWorkMode.UncheckedImg")));
            this.vWorkMode.UseVisualStyleBackColor = false;
            this.vWorkMode.Changed += new System.EventHandler(this.vWorkMode_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(43, 137);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 27);
            this.label1.TabIndex = 126;
            this.label1.Text = "试水模式";
            // 
            // vTestMode
            // 
            this.vTestMode.BackColor = System.Drawing.Color.Transparent;
            this.vTestMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vTestMode.BackgroundImage")));
            this.vTestMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTestMode.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vTestMode.FlatAppearance.BorderSize = 0;
            this.vTestMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTestMode.IsChecked = false;
            this.vTestMode.IsHandle = false;
            this.vTestMode.Location = new System.Drawing.Point(187, 132);
            this.vTestMode.Margin = new System.Windows.Forms.Padding(4);
            this.vTestMode.Name = "vTestMode";
            this.vTestMode.Size = new System.Drawing.Size(36, 36);
            this.vTestMode.TabIndex = 127;
            this.vTestMode.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vTestMode.UncheckedImg")));
            this.vTestMode.UseVisualStyleBackColor = false;
            this.vTestMode.Changed += new System.EventHandler(this.vTestMode_Changed);
            // 
            // ModeCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vTestMode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.vWorkMode);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "ModeCard";
            this.Size = new System.Drawing.Size(260, 200);
            this.Load += new System.EventHandler(this.ModeCard_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label label4;
        private CheckButton vWorkMode;
        private System.Windows.Forms.Label label1;
        private CheckButton vTestMode;
    }
}
