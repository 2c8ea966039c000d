namespace LineMaster.Controls
{
    partial class SwitchSelect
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
            this.vTitle = new System.Windows.Forms.Label();
            this.vGroup = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // vTitle
            // 
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.Blue;
            this.vTitle.Location = new System.Drawing.Point(2, 14);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(70, 30);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "分路1";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vGroup
            // 
            this.vGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vGroup.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vGroup.Location = new System.Drawing.Point(76, 14);
            this.vGroup.Name = "vGroup";
            this.vGroup.Size = new System.Drawing.Size(110, 29);
            this.vGroup.TabIndex = 1;
            // 
            // SwitchSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vGroup);
            this.Controls.Add(this.vTitle);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SwitchSelect";
            this.Size = new System.Drawing.Size(195, 60);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.ComboBox vGroup;
    }
}
