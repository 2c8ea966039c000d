namespace LineMaster.V3
{
    partial class DeviceMain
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
            this.vBack = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vTop = new System.Windows.Forms.Panel();
            this.vTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.vOpen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.vNum = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.Button();
            this.vOrderOpen = new System.Windows.Forms.Button();
            this.vOrderClose = new System.Windows.Forms.Button();
            this.vAllOpen = new System.Windows.Forms.Button();
            this.vAllClose = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.vLog = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vLogDetail = new System.Windows.Forms.Button();
            this.vClearLog = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.vAHigh = new System.Windows.Forms.PictureBox();
            this.vALow = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.vBHigh = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.vBLow = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.vHighLow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            this.vTop.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vAHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vALow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBLow)).BeginInit();
            this.SuspendLayout();
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new System.Drawing.Point(20, 5);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 7;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vTitle.Location = new System.Drawing.Point(100, 16);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(110, 31);
            this.vTitle.TabIndex = 6;
            this.vTitle.Text = "主板调试";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vTop
            // 
            this.vTop.BackColor = System.Drawing.Color.Transparent;
            this.vTop.Controls.Add(this.vBack);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(800, 60);
            this.vTop.TabIndex = 11;
            // 
            // vTotal
            // 
            this.vTotal.BackColor = System.Drawing.Color.White;
            this.vTotal.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTotal.Location = new System.Drawing.Point(146, 82);
            this.vTotal.Name = "vTotal";
            this.vTotal.Size = new System.Drawing.Size(80, 36);
            this.vTotal.TabIndex = 168;
            this.vTotal.Text = "30";
            this.vTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vTotal.Click += new System.EventHandler(this.vTotal_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(45, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 28);
            this.label3.TabIndex = 167;
            this.label3.Text = "端口数量";
            // 
            // vOpen
            // 
            this.vOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vOpen.BackColor = System.Drawing.Color.DodgerBlue;
            this.vOpen.FlatAppearance.BorderSize = 0;
            this.vOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOpen.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOpen.ForeColor = System.Drawing.Color.White;
            this.vOpen.Location = new System.Drawing.Point(535, 82);
            this.vOpen.Name = "vOpen";
            this.vOpen.Size = new System.Drawing.Size(80, 36);
            this.vOpen.TabIndex = 169;
            this.vOpen.Text = "打开";
            this.vOpen.UseVisualStyleBackColor = false;
            this.vOpen.Click += new System.EventHandler(this.vOpen_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(301, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 28);
            this.label1.TabIndex = 170;
            this.label1.Text = "端口号";
            // 
            // vNum
            // 
            this.vNum.BackColor = System.Drawing.Color.White;
            this.vNum.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNum.Location = new System.Drawing.Point(382, 82);
            this.vNum.Name = "vNum";
            this.vNum.Size = new System.Drawing.Size(80, 36);
            this.vNum.TabIndex = 171;
            this.vNum.Text = "1";
            this.vNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNum.Click += new System.EventHandler(this.vNum_Click);
            // 
            // vClose
            // 
            this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClose.BackColor = System.Drawing.Color.DodgerBlue;
            this.vClose.FlatAppearance.BorderSize = 0;
            this.vClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClose.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vClose.ForeColor = System.Drawing.Color.White;
            this.vClose.Location = new System.Drawing.Point(659, 82);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(80, 36);
            this.vClose.TabIndex = 172;
            this.vClose.Text = "关闭";
            this.vClose.UseVisualStyleBackColor = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vOrderOpen
            // 
            this.vOrderOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vOrderOpen.BackColor = System.Drawing.Color.DodgerBlue;
            this.vOrderOpen.FlatAppearance.BorderSize = 0;
            this.vOrderOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOrderOpen.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOrderOpen.ForeColor = System.Drawing.Color.White;
            this.vOrderOpen.Location = new System.Drawing.Point(50, 151);
            this.vOrderOpen.Name = "vOrderOpen";
            this.vOrderOpen.Size = new System.Drawing.Size(180, 36);
            this.vOrderOpen.TabIndex = 173;
            this.vOrderOpen.Text = "依次打开所有阀门";
            this.vOrderOpen.UseVisualStyleBackColor = false;
            this.vOrderOpen.Click += new System.EventHandler(this.vOrderOpen_Click);
            // 
            // vOrderClose
            // 
            this.vOrderClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vOrderClose.BackColor = System.Drawing.Color.DodgerBlue;
            this.vOrderClose.FlatAppearance.BorderSize = 0;
            this.vOrderClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOrderClose.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOrderClose.ForeColor = System.Drawing.Color.White;
            this.vOrderClose.Location = new System.Drawing.Point(278, 151);
            this.vOrderClose.Name = "vOrderClose";
            this.vOrderClose.Size = new System.Drawing.Size(180, 36);
            this.vOrderClose.TabIndex = 174;
            this.vOrderClose.Text = "依次关闭所有阀门";
            this.vOrderClose.UseVisualStyleBackColor = false;
            this.vOrderClose.Click += new System.EventHandler(this.vOrderClose_Click);
            // 
            // vAllOpen
            // 
            this.vAllOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vAllOpen.BackColor = System.Drawing.Color.DodgerBlue;
            this.vAllOpen.FlatAppearance.BorderSize = 0;
            this.vAllOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAllOpen.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAllOpen.ForeColor = System.Drawing.Color.White;
            this.vAllOpen.Location = new System.Drawing.Point(506, 151);
            this.vAllOpen.Name = "vAllOpen";
            this.vAllOpen.Size = new System.Drawing.Size(100, 36);
            this.vAllOpen.TabIndex = 175;
            this.vAllOpen.Text = "全部打开";
            this.vAllOpen.UseVisualStyleBackColor = false;
            this.vAllOpen.Click += new System.EventHandler(this.vAllOpen_Click);
            // 
            // vAllClose
            // 
            this.vAllClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vAllClose.BackColor = System.Drawing.Color.DodgerBlue;
            this.vAllClose.FlatAppearance.BorderSize = 0;
            this.vAllClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vAllClose.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAllClose.ForeColor = System.Drawing.Color.White;
            this.vAllClose.Location = new System.Drawing.Point(654, 151);
            this.vAllClose.Name = "vAllClose";
            this.vAllClose.Size = new System.Drawing.Size(100, 36);
            this.vAllClose.TabIndex = 176;
            this.vAllClose.Text = "全部关闭";
            this.vAllClose.UseVisualStyleBackColor = false;
            this.vAllClose.Click += new System.EventHandler(this.vAllClose_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.vLog);
            this.groupBox6.Controls.Add(this.panel1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox6.Location = new System.Drawing.Point(0, 266);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(800, 334);
            this.groupBox6.TabIndex = 177;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "日志";
            // 
            // vLog
            // 
            this.vLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vLog.Location = new System.Drawing.Point(4, 31);
            this.vLog.Margin = new System.Windows.Forms.Padding(4);
            this.vLog.Name = "vLog";
            this.vLog.Size = new System.Drawing.Size(723, 299);
            this.vLog.TabIndex = 0;
            this.vLog.Text = "";
            this.vLog.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.vLog_ContentsResized);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vLogDetail);
            this.panel1.Controls.Add(this.vClearLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(727, 31);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(69, 299);
            this.panel1.TabIndex = 1;
            // 
            // vLogDetail
            // 
            this.vLogDetail.BackColor = System.Drawing.Color.DodgerBlue;
            this.vLogDetail.FlatAppearance.BorderSize = 0;
            this.vLogDetail.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vLogDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vLogDetail.ForeColor = System.Drawing.Color.White;
            this.vLogDetail.Location = new System.Drawing.Point(20, 4);
            this.vLogDetail.Margin = new System.Windows.Forms.Padding(4);
            this.vLogDetail.Name = "vLogDetail";
            this.vLogDetail.Size = new System.Drawing.Size(32, 32);
            this.vLogDetail.TabIndex = 89;
            this.vLogDetail.Text = "?";
            this.vLogDetail.UseVisualStyleBackColor = false;
            this.vLogDetail.Click += new System.EventHandler(this.vLogDetail_Click);
            // 
            // vClearLog
            // 
            this.vClearLog.BackColor = System.Drawing.Color.DodgerBlue;
            this.vClearLog.BackgroundImage = global::LineMaster.Properties.Resources.clear;
            this.vClearLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClearLog.FlatAppearance.BorderSize = 0;
            this.vClearLog.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClearLog.ForeColor = System.Drawing.Color.White;
            this.vClearLog.Location = new System.Drawing.Point(19, 70);
            this.vClearLog.Margin = new System.Windows.Forms.Padding(4);
            this.vClearLog.Name = "vClearLog";
            this.vClearLog.Size = new System.Drawing.Size(32, 32);
            this.vClearLog.TabIndex = 90;
            this.vClearLog.Text = "x";
            this.vClearLog.UseVisualStyleBackColor = false;
            this.vClearLog.Click += new System.EventHandler(this.vClearLog_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(45, 223);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 28);
            this.label2.TabIndex = 178;
            this.label2.Text = "A高";
            // 
            // vAHigh
            // 
            this.vAHigh.BackColor = System.Drawing.Color.Transparent;
            this.vAHigh.BackgroundImage = global::LineMaster.Properties.Resources.错误;
            this.vAHigh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.vAHigh.Location = new System.Drawing.Point(106, 221);
            this.vAHigh.Name = "vAHigh";
            this.vAHigh.Size = new System.Drawing.Size(32, 32);
            this.vAHigh.TabIndex = 179;
            this.vAHigh.TabStop = false;
            // 
            // vALow
            // 
            this.vALow.BackColor = System.Drawing.Color.Transparent;
            this.vALow.BackgroundImage = global::LineMaster.Properties.Resources.错误;
            this.vALow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.vALow.Location = new System.Drawing.Point(242, 221);
            this.vALow.Name = "vALow";
            this.vALow.Size = new System.Drawing.Size(32, 32);
            this.vALow.TabIndex = 181;
            this.vALow.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(181, 223);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 28);
            this.label4.TabIndex = 180;
            this.label4.Text = "A低";
            // 
            // vBHigh
            // 
            this.vBHigh.BackColor = System.Drawing.Color.Transparent;
            this.vBHigh.BackgroundImage = global::LineMaster.Properties.Resources.错误;
            this.vBHigh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.vBHigh.Location = new System.Drawing.Point(383, 221);
            this.vBHigh.Name = "vBHigh";
            this.vBHigh.Size = new System.Drawing.Size(32, 32);
            this.vBHigh.TabIndex = 183;
            this.vBHigh.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(322, 223);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 28);
            this.label5.TabIndex = 182;
            this.label5.Text = "B高";
            // 
            // vBLow
            // 
            this.vBLow.BackColor = System.Drawing.Color.Transparent;
            this.vBLow.BackgroundImage = global::LineMaster.Properties.Resources.错误;
            this.vBLow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.vBLow.Location = new System.Drawing.Point(530, 221);
            this.vBLow.Name = "vBLow";
            this.vBLow.Size = new System.Drawing.Size(32, 32);
            this.vBLow.TabIndex = 185;
            this.vBLow.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(469, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 28);
            this.label6.TabIndex = 184;
            this.label6.Text = "B低";
            // 
            // vHighLow
            // 
            this.vHighLow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vHighLow.BackColor = System.Drawing.Color.DodgerBlue;
            this.vHighLow.FlatAppearance.BorderSize = 0;
            this.vHighLow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vHighLow.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vHighLow.ForeColor = System.Drawing.Color.White;
            this.vHighLow.Location = new System.Drawing.Point(654, 219);
            this.vHighLow.Name = "vHighLow";
            this.vHighLow.Size = new System.Drawing.Size(100, 36);
            this.vHighLow.TabIndex = 186;
            this.vHighLow.Text = "高低位";
            this.vHighLow.UseVisualStyleBackColor = false;
            this.vHighLow.Click += new System.EventHandler(this.vHighLow_Click);
            // 
            // DeviceMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.vHighLow);
            this.Controls.Add(this.vBLow);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.vBHigh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.vALow);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.vAHigh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.vAllClose);
            this.Controls.Add(this.vAllOpen);
            this.Controls.Add(this.vOrderClose);
            this.Controls.Add(this.vOrderOpen);
            this.Controls.Add(this.vClose);
            this.Controls.Add(this.vNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vOpen);
            this.Controls.Add(this.vTotal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceMain_FormClosed);
            this.Load += new System.EventHandler(this.DeviceMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vAHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vALow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBLow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button vOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label vNum;
        private System.Windows.Forms.Button vClose;
        private System.Windows.Forms.Button vOrderOpen;
        private System.Windows.Forms.Button vOrderClose;
        private System.Windows.Forms.Button vAllOpen;
        private System.Windows.Forms.Button vAllClose;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RichTextBox vLog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button vLogDetail;
        private System.Windows.Forms.Button vClearLog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox vAHigh;
        private System.Windows.Forms.PictureBox vALow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox vBHigh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox vBLow;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button vHighLow;
    }
}
