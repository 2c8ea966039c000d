namespace LineMaster.Controls
{
    partial class NumCard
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
            this.vMore = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vDetail = new System.Windows.Forms.FlowLayoutPanel();
            this.vNo = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vMore)).BeginInit();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(400, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vMore);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(400, 50);
            this.vTop.TabIndex = 0;
            // 
            // vMore
            // 
            this.vMore.BackgroundImage = global::LineMaster.Properties.Resources.more;
            this.vMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMore.Location = new System.Drawing.Point(356, 7);
            this.vMore.Name = "vMore";
            this.vMore.Size = new System.Drawing.Size(36, 36);
            this.vMore.TabIndex = 1;
            this.vMore.TabStop = false;
            this.vMore.Click += new System.EventHandler(this.vMore_Click);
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
            this.vTitle.Text = "猪只数量变动";
            // 
            // vDetail
            // 
            this.vDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vDetail.Location = new System.Drawing.Point(0, 51);
            this.vDetail.Name = "vDetail";
            this.vDetail.Size = new System.Drawing.Size(400, 249);
            this.vDetail.TabIndex = 143;
            // 
            // vNo
            // 
            this.vNo.AutoSize = true;
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.ForeColor = System.Drawing.Color.Black;
            this.vNo.Location = new System.Drawing.Point(154, 155);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(92, 27);
            this.vNo.TabIndex = 146;
            this.vNo.Text = "暂无记录";
            // 
            // NumCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vNo);
            this.Controls.Add(this.vDetail);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "NumCard";
            this.Size = new System.Drawing.Size(400, 300);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vMore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vMore;
        private System.Windows.Forms.FlowLayoutPanel vDetail;
        private System.Windows.Forms.Label vNo;
    }
}
