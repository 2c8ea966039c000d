namespace LineMaster.V2
{
    partial class HistoryV2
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
            this.vHead = new System.Windows.Forms.Panel();
            this.vUp = new System.Windows.Forms.Button();
            this.vExport = new System.Windows.Forms.Button();
            this.vList = new HZH_Controls.Controls.UCDataGridView();
            this.vPage = new HZH_Controls.Controls.UCPagerControl2();
            this.SuspendLayout();
            // 
            // vHead
            // 
            this.vHead.BackColor = System.Drawing.Color.Transparent;
            this.vHead.Controls.Add(this.vExport);
            this.vHead.Controls.Add(this.vUp);
            this.vHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.vHead.Size = new System.Drawing.Size(1024, 56);
            this.vHead.Name = "vHead";
            // 
            // vUp
            // 
            this.vUp.BackColor = System.Drawing.Color.DodgerBlue;
            this.vUp.FlatAppearance.BorderSize = 0;
            this.vUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vUp.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vUp.ForeColor = System.Drawing.Color.White;
            this.vUp.Location = new System.Drawing.Point(747, 10);
            this.vUp.Size = new System.Drawing.Size(120, 36);
            this.vUp.Text = "同步";
            this.vUp.UseVisualStyleBackColor = false;
            this.vUp.Click += new System.EventHandler(this.vUp_Click);
            this.vUp.Name = "vUp";
            // 
            // vExport
            // 
            this.vExport.BackColor = System.Drawing.Color.DodgerBlue;
            this.vExport.FlatAppearance.BorderSize = 0;
            this.vExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vExport.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vExport.ForeColor = System.Drawing.Color.White;
            this.vExport.Location = new System.Drawing.Point(887, 10);
            this.vExport.Size = new System.Drawing.Size(120, 36);
            this.vExport.Text = "导出";
            this.vExport.UseVisualStyleBackColor = false;
            this.vExport.Click += new System.EventHandler(this.vExport_Click);
            this.vExport.Name = "vExport";
            // 
            // vList
            // 
            this.vList.BackColor = System.Drawing.Color.White;
            this.vList.HeadFont = new System.Drawing.Font("微软雅黑", 12F);
            this.vList.HeadHeight = 40;
            this.vList.Location = new System.Drawing.Point(10, 62);
            this.vList.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.vList.RowHeight = 40;
            this.vList.Size = new System.Drawing.Size(1004, 560);
            this.vList.Name = "vList";
            // 
            // vPage
            // 
            this.vPage.BackColor = System.Drawing.Color.White;
            this.vPage.Location = new System.Drawing.Point(10, 626);
            this.vPage.PageIndex = 1;
            this.vPage.PageModel = HZH_Controls.Controls.PageModel.PageCount;
            this.vPage.Size = new System.Drawing.Size(1004, 41);
            this.vPage.Name = "vPage";
            // 
            // HistoryV2
            // 
            this.Controls.Add(this.vPage);
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vHead);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Size = new System.Drawing.Size(1024, 676);
            this.Load += new System.EventHandler(this.HistoryV2_Load);
            this.Name = "HistoryV2";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel vHead;
        private System.Windows.Forms.Button vUp;
        private System.Windows.Forms.Button vExport;
        private HZH_Controls.Controls.UCDataGridView vList;
        private HZH_Controls.Controls.UCPagerControl2 vPage;
    }
}
