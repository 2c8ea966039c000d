namespace LineMaster.Controls
{
    partial class ImportCard
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vImage = new System.Windows.Forms.PictureBox();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vImage)).BeginInit();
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
            this.vTitle.Text = "导入";
            // 
            // vImage
            // 
            this.vImage.BackgroundImage = global::LineMaster.Properties.Resources.import;
            this.vImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vImage.Location = new System.Drawing.Point(68, 94);
            this.vImage.Name = "vImage";
            this.vImage.Size = new System.Drawing.Size(64, 64);
            this.vImage.TabIndex = 2;
            this.vImage.TabStop = false;
            // 
            // ImportCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vImage);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "ImportCard";
            this.Size = new System.Drawing.Size(200, 200);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vImage;
    }
}
