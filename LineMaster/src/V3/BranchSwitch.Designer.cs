namespace LineMaster.V3
{
    partial class BranchSwitch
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
            this.vTop = new System.Windows.Forms.Panel();
            this.vCard = new LineMaster.Controls.SwitchCard();
            this.vSwitch = new LineMaster.V3.ItemPage();
            this.cBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMainLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInLenGap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.AutoScroll = true;
            this.vTop.Controls.Add(this.vCard);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(900, 330);
            this.vTop.TabIndex = 0;
            // 
            // vCard
            // 
            this.vCard.Location = new System.Drawing.Point(10, 10);
            this.vCard.Name = "vCard";
            this.vCard.Size = new System.Drawing.Size(400, 300);
            this.vCard.TabIndex = 0;
            // 
            // cBranch
            // 
            this.cBranch.DataPropertyName = "BranchId";
            this.cBranch.HeaderText = "分路";
            this.cBranch.Name = "cBranch";
            // 
            // cGroup
            // 
            this.cGroup.DataPropertyName = "BranchGroupId";
            this.cGroup.HeaderText = "分路组";
            this.cGroup.Name = "cGroup";
            this.cGroup.Width = 120;
            // 
            // cInPort
            // 
            this.cInPort.DataPropertyName = "MainInPort";
            this.cInPort.HeaderText = "主板进舍阀";
            this.cInPort.Name = "cInPort";
            this.cInPort.Width = 150;
            // 
            // cMainLen
            // 
            this.cMainLen.DataPropertyName = "MainLen";
            this.cMainLen.HeaderText = "主管长度";
            this.cMainLen.Name = "cMainLen";
            this.cMainLen.Width = 120;
            // 
            // cInLenGap
            // 
            this.cInLenGap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cInLenGap.DataPropertyName = "InLenGap";
            this.cInLenGap.HeaderText = "进舍长度差";
            this.cInLenGap.Name = "cInLenGap";
            // 
            // vSwitch
            // 
            this.vSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vSwitch.Location = new System.Drawing.Point(0, 330);
            this.vSwitch.Name = "vSwitch";
            this.vSwitch.Size = new System.Drawing.Size(900, 470);
            this.vSwitch.TabIndex = 1;
            this.vSwitch.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cBranch,
            this.cGroup,
            this.cInPort,
            this.cMainLen,
            this.cInLenGap});
            // 
            // BranchSwitch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.vSwitch);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.Name = "BranchSwitch";
            this.Size = new System.Drawing.Size(900, 800);
            this.Load += new System.EventHandler(this.BranchSwitch_Load);
            this.vTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel vTop;
        private LineMaster.Controls.SwitchCard vCard;
        private LineMaster.V3.ItemPage vSwitch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMainLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInLenGap;
    }
}
