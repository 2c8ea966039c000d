namespace LineMaster.V3
{
    partial class UserLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLog));
            this.vBack = new System.Windows.Forms.PictureBox();
            this.vTitle = new System.Windows.Forms.Label();
            this.vLog = new HZH_Controls.Controls.UCDataGridView();
            this.vPage = new HZH_Controls.Controls.UCPagerControl2();
            this.vClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).BeginInit();
            this.SuspendLayout();
            // 
            // vBack
            // 
            this.vBack.BackColor = System.Drawing.Color.Transparent;
            this.vBack.Image = global::LineMaster.Properties.Resources.backward;
            this.vBack.Location = new System.Drawing.Point(60, 30);
            this.vBack.Name = "vBack";
            this.vBack.Size = new System.Drawing.Size(65, 50);
            this.vBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vBack.TabIndex = 7;
            this.vBack.TabStop = false;
            this.vBack.Click += new System.EventHandler(this.vBack_Click);
            // 
            // vTitle
            // 
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.vTitle.Location = new System.Drawing.Point(337, 27);
            this.vTitle.Margin = new System.Windows.Forms.Padding(4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(336, 57);
            this.vTitle.TabIndex = 6;
            this.vTitle.Text = "用户日志";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vLog
            // 
            this.vLog.BackColor = System.Drawing.Color.White;
            this.vLog.Columns = null;
            this.vLog.DataSource = null;
            this.vLog.HeadFont = new System.Drawing.Font("微软雅黑", 12F);
            this.vLog.HeadHeight = 40;
            this.vLog.HeadPadingLeft = 0;
            this.vLog.HeadTextColor = System.Drawing.Color.Black;
            this.vLog.IsShowCheckBox = false;
            this.vLog.IsShowHead = true;
            this.vLog.Location = new System.Drawing.Point(60, 91);
            this.vLog.Name = "vLog";
            this.vLog.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.vLog.RowHeight = 40;
            this.vLog.RowType = typeof(HZH_Controls.Controls.UCDataGridViewRow);
            this.vLog.Size = new System.Drawing.Size(904, 596);
            this.vLog.TabIndex = 8;
            // 
            // vPage
            // 
            this.vPage.BackColor = System.Drawing.Color.White;
            this.vPage.DataSource = ((System.Collections.Generic.List<object>)(resources.GetObject("vPage.DataSource")));
            this.vPage.GoPage = 0;
            this.vPage.Location = new System.Drawing.Point(60, 693);
            this.vPage.Name = "vPage";
            this.vPage.PageCount = 0;
            this.vPage.PageIndex = 1;
            this.vPage.PageModel = HZH_Controls.Controls.PageModel.PageCount;
            this.vPage.PageSize = 0;
            this.vPage.Size = new System.Drawing.Size(904, 41);
            this.vPage.StartIndex = 0;
            this.vPage.TabIndex = 9;
            // 
            // vClear
            // 
            this.vClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClear.BackColor = System.Drawing.Color.DodgerBlue;
            this.vClear.FlatAppearance.BorderSize = 0;
            this.vClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vClear.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vClear.ForeColor = System.Drawing.Color.White;
            this.vClear.Location = new System.Drawing.Point(844, 30);
            this.vClear.Name = "vClear";
            this.vClear.Size = new System.Drawing.Size(120, 36);
            this.vClear.TabIndex = 60;
            this.vClear.Text = "清空日志";
            this.vClear.UseVisualStyleBackColor = false;
            this.vClear.Click += new System.EventHandler(this.vClear_Click);
            // 
            // UserLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(67)))));
            this.BackgroundImage = global::LineMaster.Properties.Resources.BgImg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.vClear);
            this.Controls.Add(this.vPage);
            this.Controls.Add(this.vLog);
            this.Controls.Add(this.vBack);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.UserLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vBack)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox vBack;
        private System.Windows.Forms.Label vTitle;
        private HZH_Controls.Controls.UCDataGridView vLog;
        private HZH_Controls.Controls.UCPagerControl2 vPage;
        private System.Windows.Forms.Button vClear;
    }
}
