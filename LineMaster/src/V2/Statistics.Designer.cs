namespace LineMaster.V2
{
    partial class Statistics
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

        private void InitializeComponent()
        {
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.vDosing = new LineMaster.Controls.DosingCard();
            this.vFerment = new LineMaster.Controls.FermentCard();
            this.vNum = new LineMaster.Controls.NumCard();
            this.vMealData = new LineMaster.Controls.MealDataCard();
            this.SuspendLayout();
            // 
            // vContent
            // 
            this.vContent.Padding = new System.Windows.Forms.Padding(92, 8, 92, 0);
            this.vContent.Controls.Add(this.vDosing);
            this.vContent.Controls.Add(this.vFerment);
            this.vContent.Controls.Add(this.vNum);
            this.vContent.Controls.Add(this.vMealData);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Size = new System.Drawing.Size(1024, 676);
            this.vContent.Name = "vContent";
            // 
            // vDosing
            // 
            this.vDosing.Margin = new System.Windows.Forms.Padding(10);
            this.vDosing.Size = new System.Drawing.Size(400, 300);
            this.vDosing.Name = "vDosing";
            // 
            // vFerment
            // 
            this.vFerment.Margin = new System.Windows.Forms.Padding(10);
            this.vFerment.Size = new System.Drawing.Size(400, 300);
            this.vFerment.Name = "vFerment";
            // 
            // vNum
            // 
            this.vNum.Margin = new System.Windows.Forms.Padding(10);
            this.vNum.Size = new System.Drawing.Size(400, 300);
            this.vNum.Name = "vNum";
            // 
            // vMealData
            // 
            this.vMealData.Margin = new System.Windows.Forms.Padding(10);
            this.vMealData.Size = new System.Drawing.Size(400, 300);
            this.vMealData.Name = "vMealData";
            // 
            // Statistics
            // 
            this.Controls.Add(this.vContent);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Size = new System.Drawing.Size(1024, 676);
            this.Load += new System.EventHandler(this.Statistics_Load);
            this.Name = "Statistics";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel vContent;
        private LineMaster.Controls.DosingCard vDosing;
        private LineMaster.Controls.FermentCard vFerment;
        private LineMaster.Controls.NumCard vNum;
        private LineMaster.Controls.MealDataCard vMealData;
    }
}
