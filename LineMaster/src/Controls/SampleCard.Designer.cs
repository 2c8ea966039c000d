namespace LineMaster.Controls
{
    partial class SampleCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleCard));
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.vChart = new System.Windows.Forms.Button();
            this.vDataGather = new LineMaster.Controls.CheckButton();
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
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "数据采集";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(33, 83);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 27);
            this.label4.TabIndex = 124;
            this.label4.Text = "采集模式";
            // 
            // vChart
            // 
            this.vChart.BackColor = System.Drawing.Color.DodgerBlue;
            this.vChart.FlatAppearance.BorderSize = 0;
            this.vChart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vChart.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vChart.ForeColor = System.Drawing.Color.White;
            this.vChart.Location = new System.Drawing.Point(40, 136);
            this.vChart.Name = "vChart";
            this.vChart.Size = new System.Drawing.Size(120, 36);
            this.vChart.TabIndex = 126;
            this.vChart.Text = "曲线图";
            this.vChart.UseVisualStyleBackColor = false;
            this.vChart.Click += new System.EventHandler(this.vChart_Click);
            // 
            // vDataGather
            // 
            this.vDataGather.BackColor = System.Drawing.Color.Transparent;
            this.vDataGather.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vDataGather.BackgroundImage")));
            this.vDataGather.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vDataGather.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vDataGather.FlatAppearance.BorderSize = 0;
            this.vDataGather.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDataGather.IsChecked = false;
            this.vDataGather.IsHandle = false;
            this.vDataGather.Location = new System.Drawing.Point(133, 78);
            this.vDataGather.Margin = new System.Windows.Forms.Padding(4);
            this.vDataGather.Name = "vDataGather";
            this.vDataGather.Size = new System.Drawing.Size(36, 36);
            this.vDataGather.TabIndex = 125;
            this.vDataGather.UncheckedImg = ((System.Drawing.Image)(resources.GetObject("vDataGather.UncheckedImg")));
            this.vDataGather.UseVisualStyleBackColor = false;
            this.vDataGather.Changed += new System.EventHandler(this.vDataGather_Changed);
            // 
            // SampleCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vChart);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.vDataGather);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "SampleCard";
            this.Size = new System.Drawing.Size(200, 200);
            this.Load += new System.EventHandler(this.SampleCard_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label label4;
        private CheckButton vDataGather;
        private System.Windows.Forms.Button vChart;
    }
}
