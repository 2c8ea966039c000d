namespace LineMaster.V3
{
    partial class Export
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

        private void InitializeComponent()
        {
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vContent = new System.Windows.Forms.Panel();
            this.vOut = new System.Windows.Forms.Button();
            this.vEndDate = new HZH_Controls.Controls.UCDatePickerExt();
            this.vStartDate = new HZH_Controls.Controls.UCDatePickerExt();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.vContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(582, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(582, 50);
            this.vTop.TabIndex = 0;
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(538, 5);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 114;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(132, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "分餐历史导出";
            // 
            // vContent
            // 
            this.vContent.Controls.Add(this.vOut);
            this.vContent.Controls.Add(this.vEndDate);
            this.vContent.Controls.Add(this.vStartDate);
            this.vContent.Controls.Add(this.label9);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 51);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(582, 167);
            this.vContent.TabIndex = 2;
            // 
            // vOut
            // 
            this.vOut.BackColor = System.Drawing.Color.DodgerBlue;
            this.vOut.FlatAppearance.BorderSize = 0;
            this.vOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOut.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOut.ForeColor = System.Drawing.Color.White;
            this.vOut.Location = new System.Drawing.Point(188, 97);
            this.vOut.Name = "vOut";
            this.vOut.Size = new System.Drawing.Size(200, 42);
            this.vOut.TabIndex = 176;
            this.vOut.Text = "导出";
            this.vOut.UseVisualStyleBackColor = false;
            this.vOut.Click += new System.EventHandler(this.vOut_Click);
            // 
            // vEndDate
            // 
            this.vEndDate.BackColor = System.Drawing.Color.White;
            this.vEndDate.ConerRadius = 5;
            this.vEndDate.CurrentTime = new System.DateTime(2023, 4, 11, 19, 3, 44, 0);
            this.vEndDate.FillColor = System.Drawing.Color.Transparent;
            this.vEndDate.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.vEndDate.IsRadius = true;
            this.vEndDate.IsShowRect = true;
            this.vEndDate.Location = new System.Drawing.Point(316, 23);
            this.vEndDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vEndDate.Name = "vEndDate";
            this.vEndDate.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.vEndDate.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.vEndDate.RectWidth = 1;
            this.vEndDate.Size = new System.Drawing.Size(225, 39);
            this.vEndDate.TabIndex = 175;
            this.vEndDate.TimeFontSize = 20;
            this.vEndDate.TimeType = HZH_Controls.Controls.DateTimePickerType.Date;
            // 
            // vStartDate
            // 
            this.vStartDate.BackColor = System.Drawing.Color.White;
            this.vStartDate.ConerRadius = 5;
            this.vStartDate.CurrentTime = new System.DateTime(2023, 4, 11, 19, 3, 44, 0);
            this.vStartDate.FillColor = System.Drawing.Color.Transparent;
            this.vStartDate.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.vStartDate.IsRadius = true;
            this.vStartDate.IsShowRect = true;
            this.vStartDate.Location = new System.Drawing.Point(43, 23);
            this.vStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vStartDate.Name = "vStartDate";
            this.vStartDate.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.vStartDate.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.vStartDate.RectWidth = 1;
            this.vStartDate.Size = new System.Drawing.Size(225, 39);
            this.vStartDate.TabIndex = 174;
            this.vStartDate.TimeFontSize = 20;
            this.vStartDate.TimeType = HZH_Controls.Controls.DateTimePickerType.Date;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(275, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 27);
            this.label9.TabIndex = 173;
            this.label9.Text = "—";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vContent);
            this.panel1.Controls.Add(this.vLine);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 220);
            this.panel1.TabIndex = 3;
            // 
            // Export
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 220);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "Export";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Export_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.vContent.ResumeLayout(false);
            this.vContent.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Panel vContent;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private HZH_Controls.Controls.UCDatePickerExt vStartDate;
        private HZH_Controls.Controls.UCDatePickerExt vEndDate;
        private System.Windows.Forms.Button vOut;
    }
}
