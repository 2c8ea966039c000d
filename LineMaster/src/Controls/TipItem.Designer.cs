namespace LineMaster.Controls
{
    partial class TipItem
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vContent = new System.Windows.Forms.Label();
            this.vErrorFlag = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.vErrorFlag)).BeginInit();
            this.SuspendLayout();
            // 
            // vContent
            // 
            this.vContent.AutoSize = true;
            this.vContent.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vContent.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.vContent.Location = new System.Drawing.Point(67, 13);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(312, 27);
            this.vContent.TabIndex = 140;
            this.vContent.Text = "这是一个错误提示要很长很长很长";
            // 
            // vErrorFlag
            // 
            this.vErrorFlag.BackColor = System.Drawing.Color.Transparent;
            this.vErrorFlag.BackgroundImage = global::LineMaster.Properties.Resources.color_protect_error;
            this.vErrorFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vErrorFlag.Location = new System.Drawing.Point(16, 1);
            this.vErrorFlag.Name = "vErrorFlag";
            this.vErrorFlag.Size = new System.Drawing.Size(48, 48);
            this.vErrorFlag.TabIndex = 141;
            this.vErrorFlag.TabStop = false;
            // 
            // TipItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vErrorFlag);
            this.Controls.Add(this.vContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TipItem";
            this.Size = new System.Drawing.Size(580, 50);
            ((System.ComponentModel.ISupportInitialize)(this.vErrorFlag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label vContent;
        private System.Windows.Forms.PictureBox vErrorFlag;
    }
}
