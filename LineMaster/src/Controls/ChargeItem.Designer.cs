namespace LineMaster.Controls
{
    partial class ChargeItem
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
            this.panel21 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.vPercent = new System.Windows.Forms.Label();
            this.vTitle = new System.Windows.Forms.Label();
            this.panel21.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label27);
            this.panel21.Controls.Add(this.vPercent);
            this.panel21.Controls.Add(this.vTitle);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(228, 52);
            this.panel21.TabIndex = 194;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(174, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 25);
            this.label27.TabIndex = 182;
            this.label27.Text = "%";
            // 
            // vPercent
            // 
            this.vPercent.BackColor = System.Drawing.Color.White;
            this.vPercent.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPercent.Location = new System.Drawing.Point(88, 12);
            this.vPercent.Name = "vPercent";
            this.vPercent.Size = new System.Drawing.Size(80, 29);
            this.vPercent.TabIndex = 181;
            this.vPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPercent.Click += new System.EventHandler(this.vPercent_Click);
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(3, 13);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(80, 28);
            this.vTitle.TabIndex = 180;
            this.vTitle.Text = "料塔99";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChargeItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel21);
            this.Name = "ChargeItem";
            this.Size = new System.Drawing.Size(228, 52);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vPercent;
        private System.Windows.Forms.Label label27;
    }
}
