namespace LineMaster.V3
{
    partial class GroupConfig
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
            this.vTank = new LineMaster.V3.ItemPage();
            this.vBranch = new LineMaster.V3.ItemPage();
            this.vBottom = new System.Windows.Forms.Panel();
            this.vCard = new LineMaster.Controls.GroupCard();
            this.cTankNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBranchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMainGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cReserveGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cTankNo
            // 
            this.cTankNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cTankNo.DataPropertyName = "No";
            this.cTankNo.HeaderText = "编号";
            this.cTankNo.Name = "cTankNo";
            // 
            // cBranchNo
            // 
            this.cBranchNo.DataPropertyName = "No";
            this.cBranchNo.HeaderText = "编号";
            this.cBranchNo.Name = "cBranchNo";
            // 
            // cMainGroup
            // 
            this.cMainGroup.DataPropertyName = "MainGroupId";
            this.cMainGroup.HeaderText = "主搅拌组";
            this.cMainGroup.Name = "cMainGroup";
            this.cMainGroup.Width = 150;
            // 
            // cReserveGroup
            // 
            this.cReserveGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cReserveGroup.DataPropertyName = "ReserveGroupId";
            this.cReserveGroup.HeaderText = "备用搅拌组";
            this.cReserveGroup.Name = "cReserveGroup";
            // 
            // vTank
            // 
            this.vTank.Dock = System.Windows.Forms.DockStyle.Left;
            this.vTank.Location = new System.Drawing.Point(0, 0);
            this.vTank.Name = "vTank";
            this.vTank.Size = new System.Drawing.Size(280, 470);
            this.vTank.TabIndex = 0;
            this.vTank.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cTankNo});
            // 
            // vBranch
            // 
            this.vBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vBranch.Location = new System.Drawing.Point(280, 0);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(620, 470);
            this.vBranch.TabIndex = 1;
            this.vBranch.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cBranchNo,
            this.cMainGroup,
            this.cReserveGroup});
            // 
            // vBottom
            // 
            this.vBottom.AutoScroll = true;
            this.vBottom.Controls.Add(this.vCard);
            this.vBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vBottom.Location = new System.Drawing.Point(0, 470);
            this.vBottom.Name = "vBottom";
            this.vBottom.Size = new System.Drawing.Size(900, 330);
            this.vBottom.TabIndex = 2;
            // 
            // vCard
            // 
            this.vCard.Location = new System.Drawing.Point(10, 10);
            this.vCard.Name = "vCard";
            this.vCard.Size = new System.Drawing.Size(400, 300);
            this.vCard.TabIndex = 0;
            // 
            // GroupConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.vBranch);
            this.Controls.Add(this.vTank);
            this.Controls.Add(this.vBottom);
            this.DoubleBuffered = true;
            this.Name = "GroupConfig";
            this.Size = new System.Drawing.Size(900, 800);
            this.Load += new System.EventHandler(this.GroupConfig_Load);
            this.vBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LineMaster.V3.ItemPage vTank;
        private LineMaster.V3.ItemPage vBranch;
        private System.Windows.Forms.Panel vBottom;
        private LineMaster.Controls.GroupCard vCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTankNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBranchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMainGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn cReserveGroup;
    }
}
