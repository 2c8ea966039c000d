namespace LineMaster.V3
{
    partial class ItemSave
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vDetail = new System.Windows.Forms.FlowLayoutPanel();
            this.vSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.SuspendLayout();
            // 
            // vClose
            // 
            this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(680, 0);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 0;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vTitle.Location = new System.Drawing.Point(0, 0);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(720, 55);
            this.vTitle.TabIndex = 1;
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vDetail
            // 
            this.vDetail.AutoScroll = true;
            this.vDetail.BackColor = System.Drawing.Color.Transparent;
            this.vDetail.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDetail.Location = new System.Drawing.Point(10, 60);
            this.vDetail.Name = "vDetail";
            this.vDetail.Size = new System.Drawing.Size(700, 470);
            this.vDetail.TabIndex = 2;
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(237, 542);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(245, 42);
            this.vSave.TabIndex = 3;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // ItemSave
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(720, 600);
            this.Controls.Add(this.vSave);
            this.Controls.Add(this.vDetail);
            this.Controls.Add(this.vClose);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ItemSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.FlowLayoutPanel vDetail;
        private System.Windows.Forms.Button vSave;
    }
}
