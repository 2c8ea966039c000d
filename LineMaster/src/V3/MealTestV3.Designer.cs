namespace LineMaster.V3
{
    partial class MealTestV3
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.mTimer = new System.Windows.Forms.Timer(this.components);
            this.vTitle = new System.Windows.Forms.Label();
            this.vList = new System.Windows.Forms.DataGridView();
            this.cGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMeal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cImitate = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vList)).BeginInit();
            this.SuspendLayout();
            // 
            // mTimer
            // 
            this.mTimer.Interval = 1000;
            this.mTimer.Tick += new System.EventHandler(this.MTimer_Tick);
            // 
            // vTitle
            // 
            this.vTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.White;
            this.vTitle.Location = new System.Drawing.Point(0, 0);
            this.vTitle.Name = "vTitle";
            this.vTitle.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.vTitle.Size = new System.Drawing.Size(900, 56);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "分餐调试";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vList
            // 
            this.vList.AllowUserToAddRows = false;
            this.vList.BackgroundColor = System.Drawing.Color.White;
            this.vList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.vList.ColumnHeadersHeight = 40;
            this.vList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cGroup,
            this.cMeal,
            this.cStatus,
            this.cImitate});
            this.vList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vList.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vList.Location = new System.Drawing.Point(0, 56);
            this.vList.MultiSelect = false;
            this.vList.Name = "vList";
            this.vList.ReadOnly = true;
            this.vList.RowHeadersVisible = false;
            this.vList.RowTemplate.Height = 40;
            this.vList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vList.Size = new System.Drawing.Size(900, 744);
            this.vList.TabIndex = 1;
            this.vList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vList_CellContentClick);
            // 
            // cGroup
            // 
            this.cGroup.HeaderText = "搅拌组";
            this.cGroup.Name = "cGroup";
            this.cGroup.Width = 150;
            // 
            // cMeal
            // 
            this.cMeal.HeaderText = "分餐";
            this.cMeal.Name = "cMeal";
            // 
            // cStatus
            // 
            this.cStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cStatus.HeaderText = "状态";
            this.cStatus.Name = "cStatus";
            // 
            // cImitate
            // 
            this.cImitate.HeaderText = "模拟";
            this.cImitate.Name = "cImitate";
            this.cImitate.Width = 150;
            // 
            // MealTestV3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.vList);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.Name = "MealTestV3";
            this.Size = new System.Drawing.Size(900, 800);
            this.Load += new System.EventHandler(this.MealTestV3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer mTimer;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.DataGridView vList;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMeal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStatus;
        private System.Windows.Forms.DataGridViewButtonColumn cImitate;
    }
}
