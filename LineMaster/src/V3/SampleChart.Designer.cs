namespace LineMaster.V3
{
    partial class SampleChart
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
            this.vNoLabel = new System.Windows.Forms.Label();
            this.vNo = new System.Windows.Forms.Label();
            this.vPrev = new System.Windows.Forms.Button();
            this.vPage = new System.Windows.Forms.Label();
            this.vNext = new System.Windows.Forms.Button();
            this.vTotal = new System.Windows.Forms.Label();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.vChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vChart)).BeginInit();
            this.SuspendLayout();
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(860, 0);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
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
            this.vTitle.Size = new System.Drawing.Size(900, 50);
            this.vTitle.Text = "采集曲线";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vNoLabel
            // 
            this.vNoLabel.BackColor = System.Drawing.Color.Transparent;
            this.vNoLabel.ForeColor = System.Drawing.Color.White;
            this.vNoLabel.Location = new System.Drawing.Point(20, 60);
            this.vNoLabel.Name = "vNoLabel";
            this.vNoLabel.Size = new System.Drawing.Size(60, 36);
            this.vNoLabel.Text = "编号";
            this.vNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vNo
            // 
            this.vNo.BackColor = System.Drawing.Color.White;
            this.vNo.Location = new System.Drawing.Point(86, 60);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(120, 36);
            this.vNo.Text = "1";
            this.vNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vNo.Click += new System.EventHandler(this.vNo_Click);
            // 
            // vPrev
            // 
            this.vPrev.BackColor = System.Drawing.Color.DodgerBlue;
            this.vPrev.FlatAppearance.BorderSize = 0;
            this.vPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vPrev.ForeColor = System.Drawing.Color.White;
            this.vPrev.Location = new System.Drawing.Point(600, 60);
            this.vPrev.Name = "vPrev";
            this.vPrev.Size = new System.Drawing.Size(100, 36);
            this.vPrev.Text = "上一页";
            this.vPrev.UseVisualStyleBackColor = false;
            this.vPrev.Click += new System.EventHandler(this.vPrev_Click);
            // 
            // vTotal
            // 
            this.vTotal.BackColor = System.Drawing.Color.Transparent;
            this.vTotal.ForeColor = System.Drawing.Color.White;
            this.vTotal.Location = new System.Drawing.Point(220, 60);
            this.vTotal.Name = "vTotal";
            this.vTotal.Size = new System.Drawing.Size(200, 36);
            this.vTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vPage
            // 
            this.vPage.BackColor = System.Drawing.Color.Transparent;
            this.vPage.ForeColor = System.Drawing.Color.White;
            this.vPage.Location = new System.Drawing.Point(700, 60);
            this.vPage.Name = "vPage";
            this.vPage.Size = new System.Drawing.Size(90, 36);
            this.vPage.Text = "1/1";
            this.vPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vNext
            // 
            this.vNext.BackColor = System.Drawing.Color.DodgerBlue;
            this.vNext.FlatAppearance.BorderSize = 0;
            this.vNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vNext.ForeColor = System.Drawing.Color.White;
            this.vNext.Location = new System.Drawing.Point(790, 60);
            this.vNext.Name = "vNext";
            this.vNext.Size = new System.Drawing.Size(100, 36);
            this.vNext.Text = "下一页";
            this.vNext.UseVisualStyleBackColor = false;
            this.vNext.Click += new System.EventHandler(this.vNext_Click);
            // 
            // vChart
            // 
            chartArea1.Name = "vCa";
            this.vChart.ChartAreas.Add(chartArea1);
            this.vChart.Location = new System.Drawing.Point(10, 106);
            this.vChart.Name = "vChart";
            series1.ChartArea = "vCa";
            series1.Name = "vSeries";
            this.vChart.Series.Add(series1);
            this.vChart.Size = new System.Drawing.Size(880, 484);
            // 
            // SampleChart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.vChart);
            this.Controls.Add(this.vNext);
            this.Controls.Add(this.vPage);
            this.Controls.Add(this.vTotal);
            this.Controls.Add(this.vPrev);
            this.Controls.Add(this.vNo);
            this.Controls.Add(this.vNoLabel);
            this.Controls.Add(this.vClose);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SampleChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SampleChart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vChart)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vNoLabel;
        private System.Windows.Forms.Label vNo;
        private System.Windows.Forms.Button vPrev;
        private System.Windows.Forms.Label vPage;
        private System.Windows.Forms.Button vNext;
        private System.Windows.Forms.Label vTotal;
        private System.Windows.Forms.DataVisualization.Charting.Chart vChart;
    }
}
