namespace LineMaster
{
    partial class ComSave
    {
        /// <summary>
        /// Designer的必需变量。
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// Designer支持所需的方法 - 不要修改使用
        /// 代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComSave));
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vComType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vCom = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.vSave = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.vNo = new System.Windows.Forms.Label();
            this.vDeviceBrand = new System.Windows.Forms.ComboBox();
            this.vDeviceBrandLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vComBox = new System.Windows.Forms.Panel();
            this.vBrand = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.vComStyle = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.vIpBox = new System.Windows.Forms.Panel();
            this.vIp = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.vPortBox = new System.Windows.Forms.Panel();
            this.vPort = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.vRateBox = new System.Windows.Forms.Panel();
            this.vBaudRate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.panel1.SuspendLayout();
            this.vComBox.SuspendLayout();
            this.vBrand.SuspendLayout();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.vIpBox.SuspendLayout();
            this.vPortBox.SuspendLayout();
            this.vRateBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // vClose
            // 
            this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(680, 0);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 113;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vTitle.Location = new System.Drawing.Point(0, 0);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(720, 55);
            this.vTitle.TabIndex = 114;
            this.vTitle.Text = "新增通讯";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vComType
            // 
            this.vComType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vComType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vComType.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vComType.FormattingEnabled = true;
            this.vComType.Location = new System.Drawing.Point(97, 12);
            this.vComType.Name = "vComType";
            this.vComType.Size = new System.Drawing.Size(150, 36);
            this.vComType.TabIndex = 116;
            this.vComType.SelectedIndexChanged += new System.EventHandler(this.vComType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 28);
            this.label1.TabIndex = 115;
            this.label1.Text = "类别";
            // 
            // vCom
            // 
            this.vCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vCom.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vCom.FormattingEnabled = true;
            this.vCom.Location = new System.Drawing.Point(97, 12);
            this.vCom.Name = "vCom";
            this.vCom.Size = new System.Drawing.Size(150, 36);
            this.vCom.TabIndex = 118;
            this.vCom.DropDown += new System.EventHandler(this.vCom_DropDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(17, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 28);
            this.label2.TabIndex = 117;
            this.label2.Text = "串口";
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(231, 341);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(245, 42);
            this.vSave.TabIndex = 119;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(17, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 28);
            this.label3.TabIndex = 120;
            this.label3.Text = "编号";
            // 
            // vNo
            // 
            this.vNo.BackColor = System.Drawing.Color.White;
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.Location = new System.Drawing.Point(97, 12);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(150, 36);
            this.vNo.TabIndex = 166;
            this.vNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNo.Click += new System.EventHandler(this.vNo_Click);
            // 
            // vDeviceBrand
            // 
            this.vDeviceBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vDeviceBrand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDeviceBrand.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDeviceBrand.FormattingEnabled = true;
            this.vDeviceBrand.Location = new System.Drawing.Point(97, 12);
            this.vDeviceBrand.Name = "vDeviceBrand";
            this.vDeviceBrand.Size = new System.Drawing.Size(150, 36);
            this.vDeviceBrand.TabIndex = 168;
            // 
            // vDeviceBrandLabel
            // 
            this.vDeviceBrandLabel.AutoSize = true;
            this.vDeviceBrandLabel.BackColor = System.Drawing.Color.Transparent;
            this.vDeviceBrandLabel.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDeviceBrandLabel.ForeColor = System.Drawing.Color.White;
            this.vDeviceBrandLabel.Location = new System.Drawing.Point(17, 16);
            this.vDeviceBrandLabel.Name = "vDeviceBrandLabel";
            this.vDeviceBrandLabel.Size = new System.Drawing.Size(54, 28);
            this.vDeviceBrandLabel.TabIndex = 167;
            this.vDeviceBrandLabel.Text = "品牌";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.vNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 60);
            this.panel1.TabIndex = 169;
            // 
            // vComBox
            // 
            this.vComBox.BackColor = System.Drawing.Color.Transparent;
            this.vComBox.Controls.Add(this.vCom);
            this.vComBox.Controls.Add(this.label2);
            this.vComBox.Location = new System.Drawing.Point(3, 135);
            this.vComBox.Name = "vComBox";
            this.vComBox.Size = new System.Drawing.Size(300, 60);
            this.vComBox.TabIndex = 170;
            // 
            // vBrand
            // 
            this.vBrand.BackColor = System.Drawing.Color.Transparent;
            this.vBrand.Controls.Add(this.vDeviceBrand);
            this.vBrand.Controls.Add(this.vDeviceBrandLabel);
            this.vBrand.Location = new System.Drawing.Point(3, 69);
            this.vBrand.Name = "vBrand";
            this.vBrand.Size = new System.Drawing.Size(300, 60);
            this.vBrand.TabIndex = 171;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.vComType);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Location = new System.Drawing.Point(309, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(300, 60);
            this.panel4.TabIndex = 172;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.vBrand);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.vComBox);
            this.flowLayoutPanel1.Controls.Add(this.vIpBox);
            this.flowLayoutPanel1.Controls.Add(this.vPortBox);
            this.flowLayoutPanel1.Controls.Add(this.vRateBox);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(60, 80);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(612, 255);
            this.flowLayoutPanel1.TabIndex = 173;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.vComStyle);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(309, 69);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(300, 60);
            this.panel3.TabIndex = 173;
            // 
            // vComStyle
            // 
            this.vComStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vComStyle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vComStyle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vComStyle.FormattingEnabled = true;
            this.vComStyle.Location = new System.Drawing.Point(97, 12);
            this.vComStyle.Name = "vComStyle";
            this.vComStyle.Size = new System.Drawing.Size(150, 36);
            this.vComStyle.TabIndex = 116;
            this.vComStyle.SelectedIndexChanged += new System.EventHandler(this.vComStyle_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(17, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 28);
            this.label4.TabIndex = 115;
            this.label4.Text = "方式";
            // 
            // vIpBox
            // 
            this.vIpBox.BackColor = System.Drawing.Color.Transparent;
            this.vIpBox.Controls.Add(this.vIp);
            this.vIpBox.Controls.Add(this.label6);
            this.vIpBox.Location = new System.Drawing.Point(309, 135);
            this.vIpBox.Name = "vIpBox";
            this.vIpBox.Size = new System.Drawing.Size(300, 60);
            this.vIpBox.TabIndex = 174;
            // 
            // vIp
            // 
            this.vIp.BackColor = System.Drawing.Color.White;
            this.vIp.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vIp.Location = new System.Drawing.Point(97, 12);
            this.vIp.Name = "vIp";
            this.vIp.Size = new System.Drawing.Size(150, 36);
            this.vIp.TabIndex = 166;
            this.vIp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vIp.Click += new System.EventHandler(this.vIp_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(17, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 28);
            this.label6.TabIndex = 120;
            this.label6.Text = "网络IP";
            // 
            // vPortBox
            // 
            this.vPortBox.BackColor = System.Drawing.Color.Transparent;
            this.vPortBox.Controls.Add(this.vPort);
            this.vPortBox.Controls.Add(this.label8);
            this.vPortBox.Location = new System.Drawing.Point(3, 201);
            this.vPortBox.Name = "vPortBox";
            this.vPortBox.Size = new System.Drawing.Size(300, 60);
            this.vPortBox.TabIndex = 175;
            // 
            // vPort
            // 
            this.vPort.BackColor = System.Drawing.Color.White;
            this.vPort.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPort.Location = new System.Drawing.Point(97, 12);
            this.vPort.Name = "vPort";
            this.vPort.Size = new System.Drawing.Size(150, 36);
            this.vPort.TabIndex = 166;
            this.vPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vPort.Click += new System.EventHandler(this.vPort_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(17, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 28);
            this.label8.TabIndex = 120;
            this.label8.Text = "端口";
            // 
            // vRateBox
            // 
            this.vRateBox.BackColor = System.Drawing.Color.Transparent;
            this.vRateBox.Controls.Add(this.vBaudRate);
            this.vRateBox.Controls.Add(this.label7);
            this.vRateBox.Location = new System.Drawing.Point(309, 201);
            this.vRateBox.Name = "vRateBox";
            this.vRateBox.Size = new System.Drawing.Size(300, 60);
            this.vRateBox.TabIndex = 176;
            this.vRateBox.Visible = false;
            // 
            // vBaudRate
            // 
            this.vBaudRate.BackColor = System.Drawing.Color.White;
            this.vBaudRate.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBaudRate.Location = new System.Drawing.Point(97, 12);
            this.vBaudRate.Name = "vBaudRate";
            this.vBaudRate.Size = new System.Drawing.Size(150, 36);
            this.vBaudRate.TabIndex = 166;
            this.vBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vBaudRate.Click += new System.EventHandler(this.vBaudRate_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(17, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 28);
            this.label7.TabIndex = 120;
            this.label7.Text = "波特率";
            // 
            // ComSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(80)))), ((int)(((byte)(141)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.vSave);
            this.Controls.Add(this.vClose);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ComSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ComSave_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.vComBox.ResumeLayout(false);
            this.vComBox.PerformLayout();
            this.vBrand.ResumeLayout(false);
            this.vBrand.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.vIpBox.ResumeLayout(false);
            this.vIpBox.PerformLayout();
            this.vPortBox.ResumeLayout(false);
            this.vPortBox.PerformLayout();
            this.vRateBox.ResumeLayout(false);
            this.vRateBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.ComboBox vComType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox vCom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label vNo;
        private System.Windows.Forms.ComboBox vDeviceBrand;
        private System.Windows.Forms.Label vDeviceBrandLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel vComBox;
        private System.Windows.Forms.Panel vBrand;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox vComStyle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel vIpBox;
        private System.Windows.Forms.Label vIp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel vPortBox;
        private System.Windows.Forms.Label vPort;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel vRateBox;
        private System.Windows.Forms.Label vBaudRate;
        private System.Windows.Forms.Label label7;
    }
}
