namespace LineMaster.V3
{
    partial class BranchV3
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
            this.vField = new System.Windows.Forms.Button();
            this.vDevice = new System.Windows.Forms.Button();
            this.vSpeed = new System.Windows.Forms.Button();
            this.cNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFieldNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMainLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // vField
            // 
            this.vField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vField.BackColor = System.Drawing.Color.DodgerBlue;
            this.vField.FlatAppearance.BorderSize = 0;
            this.vField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vField.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vField.ForeColor = System.Drawing.Color.White;
            this.vField.Location = new System.Drawing.Point(527, 12);
            this.vField.Name = "vField";
            this.vField.Size = new System.Drawing.Size(110, 36);
            this.vField.TabIndex = 4;
            this.vField.Text = "料口";
            this.vField.UseVisualStyleBackColor = false;
            this.vField.Click += new System.EventHandler(this.vField_Click);
            // 
            // vDevice
            // 
            this.vDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vDevice.BackColor = System.Drawing.Color.DodgerBlue;
            this.vDevice.FlatAppearance.BorderSize = 0;
            this.vDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDevice.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDevice.ForeColor = System.Drawing.Color.White;
            this.vDevice.Location = new System.Drawing.Point(652, 12);
            this.vDevice.Name = "vDevice";
            this.vDevice.Size = new System.Drawing.Size(110, 36);
            this.vDevice.TabIndex = 5;
            this.vDevice.Text = "分机";
            this.vDevice.UseVisualStyleBackColor = false;
            this.vDevice.Click += new System.EventHandler(this.vDevice_Click);
            // 
            // vSpeed
            // 
            this.vSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vSpeed.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSpeed.FlatAppearance.BorderSize = 0;
            this.vSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSpeed.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSpeed.ForeColor = System.Drawing.Color.White;
            this.vSpeed.Location = new System.Drawing.Point(777, 12);
            this.vSpeed.Name = "vSpeed";
            this.vSpeed.Size = new System.Drawing.Size(110, 36);
            this.vSpeed.TabIndex = 6;
            this.vSpeed.Text = "速度";
            this.vSpeed.UseVisualStyleBackColor = false;
            this.vSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "No";
            this.cNo.HeaderText = "编号";
            this.cNo.Name = "cNo";
            // 
            // cGroupId
            // 
            this.cGroupId.DataPropertyName = "GroupId";
            this.cGroupId.HeaderText = "分路组";
            this.cGroupId.Name = "cGroupId";
            this.cGroupId.Width = 120;
            // 
            // cMold
            // 
            this.cMold.DataPropertyName = "Mold";
            this.cMold.HeaderText = "猪舍种类";
            this.cMold.Name = "cMold";
            this.cMold.Width = 140;
            // 
            // cFieldNum
            // 
            this.cFieldNum.DataPropertyName = "FieldNum";
            this.cFieldNum.HeaderText = "料口数量";
            this.cFieldNum.Name = "cFieldNum";
            this.cFieldNum.Width = 120;
            // 
            // cMainLen
            // 
            this.cMainLen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cMainLen.DataPropertyName = "MainLen";
            this.cMainLen.HeaderText = "主管长度";
            this.cMainLen.Name = "cMainLen";
            // 
            // BranchV3
            // 
            this.vHead.Controls.Add(this.vField);
            this.vHead.Controls.Add(this.vDevice);
            this.vHead.Controls.Add(this.vSpeed);
            this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cGroupId,
            this.cMold,
            this.cFieldNum,
            this.cMainLen});
            this.Name = "BranchV3";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button vField;
        private System.Windows.Forms.Button vDevice;
        private System.Windows.Forms.Button vSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMold;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFieldNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMainLen;
    }
}
