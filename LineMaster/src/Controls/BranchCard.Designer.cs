namespace LineMaster.Controls
{
    partial class BranchCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchCard));
            this.vBottom = new System.Windows.Forms.Panel();
            this.vDetail = new System.Windows.Forms.FlowLayoutPanel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vClean = new System.Windows.Forms.PictureBox();
            this.vTankGroup = new System.Windows.Forms.Label();
            this.vGroup = new System.Windows.Forms.Label();
            this.vTitle = new System.Windows.Forms.Label();
            this.branchItem1 = new LineMaster.Controls.BranchItem();
            this.vDetail.SuspendLayout();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClean)).BeginInit();
            this.SuspendLayout();
            // 
            // vBottom
            // 
            this.vBottom.BackgroundImage = global::LineMaster.Properties.Resources.pbbg2;
            this.vBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vBottom.Location = new System.Drawing.Point(0, 174);
            this.vBottom.Margin = new System.Windows.Forms.Padding(0);
            this.vBottom.Name = "vBottom";
            this.vBottom.Size = new System.Drawing.Size(600, 10);
            this.vBottom.TabIndex = 144;
            // 
            // vDetail
            // 
            this.vDetail.AutoSize = true;
            this.vDetail.BackColor = System.Drawing.Color.Transparent;
            this.vDetail.BackgroundImage = global::LineMaster.Properties.Resources.pcbg2;
            this.vDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDetail.Controls.Add(this.branchItem1);
            this.vDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.vDetail.Location = new System.Drawing.Point(0, 50);
            this.vDetail.Margin = new System.Windows.Forms.Padding(0);
            this.vDetail.Name = "vDetail";
            this.vDetail.Size = new System.Drawing.Size(600, 66);
            this.vDetail.TabIndex = 143;
            // 
            // vTop
            // 
            this.vTop.BackgroundImage = global::LineMaster.Properties.Resources.ptbg3;
            this.vTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTop.Controls.Add(this.vClean);
            this.vTop.Controls.Add(this.vTankGroup);
            this.vTop.Controls.Add(this.vGroup);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(600, 50);
            this.vTop.TabIndex = 0;
            // 
            // vClean
            // 
            this.vClean.BackColor = System.Drawing.Color.Transparent;
            this.vClean.BackgroundImage = global::LineMaster.Properties.Resources.xi;
            this.vClean.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClean.Location = new System.Drawing.Point(294, 9);
            this.vClean.Name = "vClean";
            this.vClean.Size = new System.Drawing.Size(32, 32);
            this.vClean.TabIndex = 12;
            this.vClean.TabStop = false;
            this.vClean.Visible = false;
            // 
            // vTankGroup
            // 
            this.vTankGroup.AutoSize = true;
            this.vTankGroup.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.vTankGroup.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTankGroup.ForeColor = System.Drawing.Color.Transparent;
            this.vTankGroup.Location = new System.Drawing.Point(110, 12);
            this.vTankGroup.Name = "vTankGroup";
            this.vTankGroup.Size = new System.Drawing.Size(96, 27);
            this.vTankGroup.TabIndex = 5;
            this.vTankGroup.Text = "搅拌组99";
            // 
            // vGroup
            // 
            this.vGroup.AutoSize = true;
            this.vGroup.BackColor = System.Drawing.Color.DodgerBlue;
            this.vGroup.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vGroup.ForeColor = System.Drawing.Color.White;
            this.vGroup.Location = new System.Drawing.Point(14, 12);
            this.vGroup.Name = "vGroup";
            this.vGroup.Size = new System.Drawing.Size(96, 27);
            this.vGroup.TabIndex = 3;
            this.vGroup.Text = "分路组99";
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(209, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(76, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "分路99";
            // 
            // branchItem1
            // 
            this.branchItem1.BackColor = System.Drawing.Color.Transparent;
            this.branchItem1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("branchItem1.BackgroundImage")));
            this.branchItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.branchItem1.Location = new System.Drawing.Point(3, 3);
            this.branchItem1.Name = "branchItem1";
            this.branchItem1.Size = new System.Drawing.Size(94, 60);
            this.branchItem1.TabIndex = 0;
            // 
            // BranchCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vBottom);
            this.Controls.Add(this.vDetail);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "BranchCard";
            this.Size = new System.Drawing.Size(600, 184);
            this.Load += new System.EventHandler(this.BranchCard_Load);
            this.vDetail.ResumeLayout(false);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClean)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vGroup;
        private System.Windows.Forms.FlowLayoutPanel vDetail;
        private BranchItem branchItem1;
        private System.Windows.Forms.Panel vBottom;
        private System.Windows.Forms.Label vTankGroup;
        private System.Windows.Forms.PictureBox vClean;
    }
}
