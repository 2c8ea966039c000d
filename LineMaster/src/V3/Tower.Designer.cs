namespace LineMaster.V3
{
    partial class Tower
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
            this.cGroupNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOutNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "No";
            this.cNo.HeaderText = "编号";
            this.cNo.Name = "cNo";
            // 
            // cGroupNo
            // 
            this.cGroupNo.DataPropertyName = "GroupNo";
            this.cGroupNo.HeaderText = "分组";
            this.cGroupNo.Name = "cGroupNo";
            // 
            // cAddr
            // 
            this.cAddr.DataPropertyName = "Addr";
            this.cAddr.HeaderText = "485地址";
            this.cAddr.Name = "cAddr";
            // 
            // cOutNum
            // 
            this.cOutNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cOutNum.DataPropertyName = "OutNum";
            this.cOutNum.HeaderText = "输出阀";
            this.cOutNum.Name = "cOutNum";
            // 
            // Tower
            // 
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cGroupNo,
            this.cAddr,
            this.cOutNum});
            this.Name = "Tower";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn cNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGroupNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOutNum;
    }
}
