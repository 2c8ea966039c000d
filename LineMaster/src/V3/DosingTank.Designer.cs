namespace LineMaster.V3
{
    partial class DosingTank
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
            this.cOutNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDeliverNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStirNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "No";
            this.cNo.HeaderText = "编号";
            this.cNo.Name = "cNo";
            // 
            // cOutNum
            // 
            this.cOutNum.DataPropertyName = "OutNum";
            this.cOutNum.HeaderText = "出料阀";
            this.cOutNum.Name = "cOutNum";
            // 
            // cDeliverNum
            // 
            this.cDeliverNum.DataPropertyName = "DeliverNum";
            this.cDeliverNum.HeaderText = "输送阀";
            this.cDeliverNum.Name = "cDeliverNum";
            // 
            // cStirNum
            // 
            this.cStirNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cStirNum.DataPropertyName = "StirNum";
            this.cStirNum.HeaderText = "搅拌阀";
            this.cStirNum.Name = "cStirNum";
            // 
            // DosingTank
            // 
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cOutNum,
            this.cDeliverNum,
            this.cStirNum});
            this.Name = "DosingTank";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn cNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOutNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDeliverNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStirNum;
    }
}
