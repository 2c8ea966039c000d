namespace LineMaster.V3
{
    partial class Tank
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
            this.cNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMaxWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "No";
            this.cNo.HeaderText = "编号";
            this.cNo.Name = "cNo";
            // 
            // cGroup
            // 
            this.cGroup.DataPropertyName = "GroupNo";
            this.cGroup.HeaderText = "搅拌组";
            this.cGroup.Name = "cGroup";
            // 
            // cMaxWeight
            // 
            this.cMaxWeight.DataPropertyName = "MaxWeight";
            this.cMaxWeight.HeaderText = "量程(kg)";
            this.cMaxWeight.Name = "cMaxWeight";
            this.cMaxWeight.Width = 140;
            // 
            // cStir
            // 
            this.cStir.DataPropertyName = "StirNum";
            this.cStir.HeaderText = "搅拌阀";
            this.cStir.Name = "cStir";
            // 
            // cTransport
            // 
            this.cTransport.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cTransport.DataPropertyName = "TransportNum";
            this.cTransport.HeaderText = "输料阀";
            this.cTransport.Name = "cTransport";
            // 
            // Tank
            // 
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cGroup,
            this.cMaxWeight,
            this.cStir,
            this.cTransport});
            this.Name = "Tank";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn cNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMaxWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStir;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransport;
    }
}
