namespace LineMaster.V2
{
    partial class MainV2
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vTop = new System.Windows.Forms.Panel();
            this.vErrorClose = new System.Windows.Forms.Button();
            this.vMain = new System.Windows.Forms.PictureBox();
            this.vErrorFlag = new System.Windows.Forms.PictureBox();
            this.vTime = new System.Windows.Forms.Label();
            this.vLogo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vBottom = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.vWorkMode = new System.Windows.Forms.Label();
            this.vNet = new System.Windows.Forms.PictureBox();
            this.vVersion = new System.Windows.Forms.Label();
            this.vContent = new System.Windows.Forms.Panel();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vErrorFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLogo)).BeginInit();
            this.vBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vNet)).BeginInit();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(67)))));
            this.vTop.Controls.Add(this.vErrorClose);
            this.vTop.Controls.Add(this.vMain);
            this.vTop.Controls.Add(this.vErrorFlag);
            this.vTop.Controls.Add(this.vTime);
            this.vTop.Controls.Add(this.vLogo);
            this.vTop.Controls.Add(this.label1);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(1024, 56);
            this.vTop.TabIndex = 0;
            // 
            // vErrorClose
            // 
            this.vErrorClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vErrorClose.BackColor = System.Drawing.Color.Transparent;
            this.vErrorClose.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vErrorClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vErrorClose.FlatAppearance.BorderSize = 0;
            this.vErrorClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vErrorClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vErrorClose.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vErrorClose.ForeColor = System.Drawing.Color.White;
            this.vErrorClose.Location = new System.Drawing.Point(765, 11);
            this.vErrorClose.Margin = new System.Windows.Forms.Padding(4);
            this.vErrorClose.Name = "vErrorClose";
            this.vErrorClose.Size = new System.Drawing.Size(108, 36);
            this.vErrorClose.TabIndex = 118;
            this.vErrorClose.Text = "关闭警报";
            this.vErrorClose.UseVisualStyleBackColor = false;
            this.vErrorClose.Visible = false;
            this.vErrorClose.Click += new System.EventHandler(this.vErrorClose_Click);
            // 
            // vMain
            // 
            this.vMain.BackgroundImage = global::LineMaster.Properties.Resources.主页;
            this.vMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMain.Location = new System.Drawing.Point(11, 7);
            this.vMain.Name = "vMain";
            this.vMain.Size = new System.Drawing.Size(42, 42);
            this.vMain.TabIndex = 12;
            this.vMain.TabStop = false;
            this.vMain.Click += new System.EventHandler(this.vMain_Click);
            // 
            // vErrorFlag
            // 
            this.vErrorFlag.BackColor = System.Drawing.Color.Transparent;
            this.vErrorFlag.BackgroundImage = global::LineMaster.Properties.Resources.设备报警;
            this.vErrorFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vErrorFlag.Location = new System.Drawing.Point(307, 13);
            this.vErrorFlag.Name = "vErrorFlag";
            this.vErrorFlag.Size = new System.Drawing.Size(32, 32);
            this.vErrorFlag.TabIndex = 11;
            this.vErrorFlag.TabStop = false;
            this.vErrorFlag.Click += new System.EventHandler(this.vErrorFlag_Click);
            // 
            // vTime
            // 
            this.vTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vTime.AutoSize = true;
            this.vTime.BackColor = System.Drawing.Color.Transparent;
            this.vTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTime.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTime.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.vTime.Location = new System.Drawing.Point(886, 9);
            this.vTime.Name = "vTime";
            this.vTime.Size = new System.Drawing.Size(133, 38);
            this.vTime.TabIndex = 2;
            this.vTime.Text = "10:00:00";
            this.vTime.Click += new System.EventHandler(this.vTime_Click);
            // 
            // vLogo
            // 
            this.vLogo.BackgroundImage = global::LineMaster.Properties.Resources.logo;
            this.vLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.vLogo.Location = new System.Drawing.Point(66, 3);
            this.vLogo.Name = "vLogo";
            this.vLogo.Size = new System.Drawing.Size(100, 50);
            this.vLogo.TabIndex = 1;
            this.vLogo.TabStop = false;
            this.vLogo.Click += new System.EventHandler(this.vLogo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(168, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "发酵水系统";
            // 
            // vBottom
            // 
            this.vBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(67)))));
            this.vBottom.Controls.Add(this.label2);
            this.vBottom.Controls.Add(this.vWorkMode);
            this.vBottom.Controls.Add(this.vNet);
            this.vBottom.Controls.Add(this.vVersion);
            this.vBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vBottom.Location = new System.Drawing.Point(0, 732);
            this.vBottom.Name = "vBottom";
            this.vBottom.Size = new System.Drawing.Size(1024, 36);
            this.vBottom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(9, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 25);
            this.label2.TabIndex = 14;
            this.label2.Text = "德明农牧发酵水系统";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vWorkMode
            // 
            this.vWorkMode.AutoSize = true;
            this.vWorkMode.BackColor = System.Drawing.Color.Transparent;
            this.vWorkMode.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWorkMode.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.vWorkMode.Location = new System.Drawing.Point(210, 4);
            this.vWorkMode.Name = "vWorkMode";
            this.vWorkMode.Size = new System.Drawing.Size(188, 25);
            this.vWorkMode.TabIndex = 13;
            this.vWorkMode.Text = "[试水模式][调试模式]";
            this.vWorkMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vNet
            // 
            this.vNet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vNet.BackColor = System.Drawing.Color.Transparent;
            this.vNet.BackgroundImage = global::LineMaster.Properties.Resources.disconnect;
            this.vNet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vNet.Location = new System.Drawing.Point(907, 5);
            this.vNet.Name = "vNet";
            this.vNet.Size = new System.Drawing.Size(26, 26);
            this.vNet.TabIndex = 10;
            this.vNet.TabStop = false;
            this.vNet.Visible = false;
            // 
            // vVersion
            // 
            this.vVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vVersion.AutoSize = true;
            this.vVersion.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vVersion.ForeColor = System.Drawing.Color.White;
            this.vVersion.Location = new System.Drawing.Point(949, 6);
            this.vVersion.Name = "vVersion";
            this.vVersion.Size = new System.Drawing.Size(52, 25);
            this.vVersion.TabIndex = 9;
            this.vVersion.Text = "V3.1";
            // 
            // vContent
            // 
            this.vContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.vContent.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.vContent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 56);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(1024, 676);
            this.vContent.TabIndex = 3;
            // 
            // MainV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.vContent);
            this.Controls.Add(this.vBottom);
            this.Controls.Add(this.vTop);
            this.IsFullSize = false;
            this.Name = "MainV2";
            this.Text = "液态料线";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vErrorFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vLogo)).EndInit();
            this.vBottom.ResumeLayout(false);
            this.vBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vNet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel vBottom;
        private System.Windows.Forms.Panel vContent;
        private System.Windows.Forms.PictureBox vLogo;
        private System.Windows.Forms.Label vTime;
        private System.Windows.Forms.Label vVersion;
        private System.Windows.Forms.PictureBox vNet;
        private System.Windows.Forms.Label vWorkMode;
        private System.Windows.Forms.PictureBox vErrorFlag;
        private System.Windows.Forms.PictureBox vMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button vErrorClose;
    }
}
