namespace LineMaster.Controls
{
    partial class SysCard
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
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vDbVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vUpdate = new System.Windows.Forms.PictureBox();
            this.vSub = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(200, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vSub);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(200, 50);
            this.vTop.TabIndex = 0;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "系统功能";
            // 
            // vDbVersion
            // 
            this.vDbVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vDbVersion.AutoSize = true;
            this.vDbVersion.BackColor = System.Drawing.Color.Transparent;
            this.vDbVersion.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDbVersion.ForeColor = System.Drawing.Color.Black;
            this.vDbVersion.Location = new System.Drawing.Point(123, 76);
            this.vDbVersion.Name = "vDbVersion";
            this.vDbVersion.Size = new System.Drawing.Size(54, 21);
            this.vDbVersion.TabIndex = 74;
            this.vDbVersion.Text = "DB.10";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(22, 73);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 27);
            this.label2.TabIndex = 169;
            this.label2.Text = "数据版本";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(22, 132);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 27);
            this.label1.TabIndex = 170;
            this.label1.Text = "下载更新";
            // 
            // vUpdate
            // 
            this.vUpdate.BackgroundImage = global::LineMaster.Properties.Resources.下载;
            this.vUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vUpdate.Location = new System.Drawing.Point(129, 130);
            this.vUpdate.Name = "vUpdate";
            this.vUpdate.Size = new System.Drawing.Size(36, 36);
            this.vUpdate.TabIndex = 2;
            this.vUpdate.TabStop = false;
            this.vUpdate.Click += new System.EventHandler(this.vUpdate_Click);
            // 
            // vSub
            // 
            this.vSub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vSub.AutoSize = true;
            this.vSub.BackColor = System.Drawing.Color.Transparent;
            this.vSub.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSub.ForeColor = System.Drawing.Color.Black;
            this.vSub.Location = new System.Drawing.Point(135, 16);
            this.vSub.Name = "vSub";
            this.vSub.Size = new System.Drawing.Size(50, 21);
            this.vSub.TabIndex = 75;
            this.vSub.Text = "sub.1";
            // 
            // SysCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vUpdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vDbVersion);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "SysCard";
            this.Size = new System.Drawing.Size(200, 200);
            this.Load += new System.EventHandler(this.SysCard_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vUpdate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vDbVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox vUpdate;
        private System.Windows.Forms.Label vSub;
    }
}
