namespace LineMaster.V3 {
    partial class DeviceInterver {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RichTextBox vLog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button vLogDetail;
        private System.Windows.Forms.Button vClearLog;
        private System.Windows.Forms.Button vStop;
        private System.Windows.Forms.Label vSpeed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button vRun;
        private System.Windows.Forms.Label label2;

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
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.vLog = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vLogDetail = new System.Windows.Forms.Button();
            this.vClearLog = new System.Windows.Forms.Button();
            this.vStop = new System.Windows.Forms.Button();
            this.vSpeed = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vRun = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            this.vTop.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.vTitle.Size = new System.Drawing.Size(134, 31);
            this.vTitle.TabIndex = 6;
            this.vTitle.Text = "变频器调试";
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
            this.vTop.Size = new System.Drawing.Size(600, 60);
            this.vTop.TabIndex = 11;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.vLog);
            this.groupBox6.Controls.Add(this.panel1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox6.Location = new System.Drawing.Point(0, 153);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(600, 247);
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
            this.vLog.Size = new System.Drawing.Size(521, 212);
            this.vLog.TabIndex = 0;
            this.vLog.Text = "";
            this.vLog.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.vLog_ContentsResized);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vLogDetail);
            this.panel1.Controls.Add(this.vClearLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(525, 31);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(71, 212);
            this.panel1.TabIndex = 1;
            // 
            // vLogDetail
            // 
            this.vLogDetail.BackColor = System.Drawing.Color.DodgerBlue;
            this.vLogDetail.FlatAppearance.BorderSize = 0;
            this.vLogDetail.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vLogDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vLogDetail.ForeColor = System.Drawing.Color.White;
            this.vLogDetail.Location = new System.Drawing.Point(21, 8);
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
            this.vClearLog.Location = new System.Drawing.Point(21, 68);
            this.vClearLog.Margin = new System.Windows.Forms.Padding(4);
            this.vClearLog.Name = "vClearLog";
            this.vClearLog.Size = new System.Drawing.Size(32, 32);
            this.vClearLog.TabIndex = 90;
            this.vClearLog.Text = "x";
            this.vClearLog.UseVisualStyleBackColor = false;
            this.vClearLog.Click += new System.EventHandler(this.vClearLog_Click);
            // 
            // vStop
            // 
            this.vStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStop.FlatAppearance.BorderSize = 0;
            this.vStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStop.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStop.ForeColor = System.Drawing.Color.White;
            this.vStop.Location = new System.Drawing.Point(428, 91);
            this.vStop.Name = "vStop";
            this.vStop.Size = new System.Drawing.Size(80, 36);
            this.vStop.TabIndex = 181;
            this.vStop.Text = "停止";
            this.vStop.UseVisualStyleBackColor = false;
            this.vStop.Click += new System.EventHandler(this.vStop_Click);
            // 
            // vSpeed
            // 
            this.vSpeed.BackColor = System.Drawing.Color.White;
            this.vSpeed.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSpeed.Location = new System.Drawing.Point(128, 91);
            this.vSpeed.Name = "vSpeed";
            this.vSpeed.Size = new System.Drawing.Size(80, 36);
            this.vSpeed.TabIndex = 180;
            this.vSpeed.Text = "30";
            this.vSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(65, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 28);
            this.label1.TabIndex = 179;
            this.label1.Text = "频率";
            // 
            // vRun
            // 
            this.vRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vRun.BackColor = System.Drawing.Color.DodgerBlue;
            this.vRun.FlatAppearance.BorderSize = 0;
            this.vRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vRun.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vRun.ForeColor = System.Drawing.Color.White;
            this.vRun.Location = new System.Drawing.Point(295, 91);
            this.vRun.Name = "vRun";
            this.vRun.Size = new System.Drawing.Size(80, 36);
            this.vRun.TabIndex = 178;
            this.vRun.Text = "运行";
            this.vRun.UseVisualStyleBackColor = false;
            this.vRun.Click += new System.EventHandler(this.vRun_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(214, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 28);
            this.label2.TabIndex = 182;
            this.label2.Text = "HZ";
            // 
            // DeviceInterver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vStop);
            this.Controls.Add(this.vSpeed);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vRun);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceInterver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceInterver_FormClosed);
            this.Load += new System.EventHandler(this.DeviceInterver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
