namespace LineMaster.Controls
{
    partial class LinkBox
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel21 = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vFlag = new System.Windows.Forms.PictureBox();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFlag)).BeginInit();
            this.SuspendLayout();
            // 
            // panel21
            // 
            this.panel21.AutoSize = true;
            this.panel21.Controls.Add(this.vFlag);
            this.panel21.Controls.Add(this.vTitle);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(88, 28);
            this.panel21.TabIndex = 194;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.vTitle.ForeColor = System.Drawing.Color.Black;
            this.vTitle.Location = new System.Drawing.Point(41, 4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(42, 21);
            this.vTitle.TabIndex = 180;
            this.vTitle.Text = "标题";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vFlag
            // 
            this.vFlag.BackColor = System.Drawing.Color.Transparent;
            this.vFlag.BackgroundImage = global::LineMaster.Properties.Resources.错误;
            this.vFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFlag.Location = new System.Drawing.Point(14, 3);
            this.vFlag.Name = "vFlag";
            this.vFlag.Size = new System.Drawing.Size(22, 22);
            this.vFlag.TabIndex = 181;
            this.vFlag.TabStop = false;
            // 
            // LinkBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel21);
            this.Name = "LinkBox";
            this.Size = new System.Drawing.Size(88, 28);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFlag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vFlag;
    }
}
