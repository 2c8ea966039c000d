namespace LineMaster.Controls
{
    partial class BranchHead
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            this.vTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // vTitle
            // 
            this.vTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(0, 0);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(150, 50);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "分路1";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vTitle.Click += new System.EventHandler(this.vTitle_Click);
            // 
            // BranchHead
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.btop0;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.Name = "BranchHead";
            this.Size = new System.Drawing.Size(150, 50);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label vTitle;
    }
}
