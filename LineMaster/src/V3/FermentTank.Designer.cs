namespace LineMaster.V3
{
    partial class FermentTank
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
            this.cInNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMinMake = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // cInNum
            // 
            this.cInNum.DataPropertyName = "InNum";
            this.cInNum.HeaderText = "进酵阀";
            this.cInNum.Name = "cInNum";
            // 
            // cMinMake
            // 
            this.cMinMake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cMinMake.DataPropertyName = "MinMake";
            this.cMinMake.HeaderText = "最小制作量(kg)";
            this.cMinMake.Name = "cMinMake";
            // 
            // FermentTank
            // 
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cOutNum,
            this.cInNum,
            this.cMinMake});
            this.Name = "FermentTank";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn cNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOutNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMinMake;
    }
}
