namespace LineMaster.V3
{
    partial class MealFunc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MealFunc));
            this.vTop = new System.Windows.Forms.Panel();
            this.vMealRun = new LineMaster.Controls.CheckButton();
            this.vMealRunStatus = new System.Windows.Forms.Label();
            this.vTitle = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vLine = new System.Windows.Forms.Panel();
            this.vContent = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vMealSuspend = new System.Windows.Forms.Button();
            this.vMealSuspendStatus = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.vContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vMealRun);
            this.vTop.Controls.Add(this.vMealRunStatus);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(518, 50);
            this.vTop.TabIndex = 2;
            this.vTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this._MouseDown);
            this.vTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this._MouseMove);
            this.vTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this._MouseUp);
            // 
            // vMealRun
            // 
            this.vMealRun.BackColor = System.Drawing.Color.Transparent;
            this.vMealRun.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vMealRun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMealRun.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vMealRun.FlatAppearance.BorderSize = 0;
            this.vMealRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMealRun.IsChecked = false;
            this.vMealRun.IsHandle = false;
            this.vMealRun.Location = new System.Drawing.Point(160, 7);
            this.vMealRun.Name = "vMealRun";
            this.vMealRun.Size = new System.Drawing.Size(36, 36);
            this.vMealRun.TabIndex = 139;
            this.vMealRun.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vMealRun.UseVisualStyleBackColor = false;
            this.vMealRun.Changed += new System.EventHandler(this.vMealRun_Changed);
            this.vMealRun.Changing += new System.EventHandler(this.vMealRun_Changing);
            // 
            // vMealRunStatus
            // 
            this.vMealRunStatus.AutoSize = true;
            this.vMealRunStatus.BackColor = System.Drawing.Color.LightSeaGreen;
            this.vMealRunStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMealRunStatus.ForeColor = System.Drawing.Color.White;
            this.vMealRunStatus.Location = new System.Drawing.Point(90, 12);
            this.vMealRunStatus.Name = "vMealRunStatus";
            this.vMealRunStatus.Size = new System.Drawing.Size(52, 27);
            this.vMealRunStatus.TabIndex = 6;
            this.vMealRunStatus.Text = "开启";
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(52, 27);
            this.vTitle.TabIndex = 5;
            this.vTitle.Text = "分餐";
            // 
            // vClose
            // 
            this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.close;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(475, 8);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(36, 36);
            this.vClose.TabIndex = 3;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(518, 1);
            this.vLine.TabIndex = 4;
            // 
            // vContent
            // 
            this.vContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vContent.Controls.Add(this.panel1);
            this.vContent.Controls.Add(this.vLine);
            this.vContent.Controls.Add(this.vTop);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(520, 280);
            this.vContent.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vMealSuspend);
            this.panel1.Controls.Add(this.vMealSuspendStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(518, 120);
            this.panel1.TabIndex = 5;
            // 
            // vMealSuspend
            // 
            this.vMealSuspend.BackColor = System.Drawing.Color.Transparent;
            this.vMealSuspend.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vMealSuspend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vMealSuspend.FlatAppearance.BorderSize = 0;
            this.vMealSuspend.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vMealSuspend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vMealSuspend.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMealSuspend.ForeColor = System.Drawing.Color.White;
            this.vMealSuspend.Location = new System.Drawing.Point(274, 42);
            this.vMealSuspend.Margin = new System.Windows.Forms.Padding(4);
            this.vMealSuspend.Name = "vMealSuspend";
            this.vMealSuspend.Size = new System.Drawing.Size(80, 36);
            this.vMealSuspend.TabIndex = 112;
            this.vMealSuspend.Text = "暂停";
            this.vMealSuspend.UseVisualStyleBackColor = false;
            this.vMealSuspend.Click += new System.EventHandler(this.vMealSuspend_Click);
            // 
            // vMealSuspendStatus
            // 
            this.vMealSuspendStatus.AutoSize = true;
            this.vMealSuspendStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMealSuspendStatus.ForeColor = System.Drawing.Color.Black;
            this.vMealSuspendStatus.Location = new System.Drawing.Point(88, 47);
            this.vMealSuspendStatus.Name = "vMealSuspendStatus";
            this.vMealSuspendStatus.Size = new System.Drawing.Size(172, 27);
            this.vMealSuspendStatus.TabIndex = 3;
            this.vMealSuspendStatus.Text = "分餐任务：未暂停";
            // 
            // MealFunc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(520, 280);
            this.Controls.Add(this.vContent);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MealFunc";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MealFunc_FormClosed);
            this.Load += new System.EventHandler(this.MealFunc_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.vContent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vContent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button vMealSuspend;
        private System.Windows.Forms.Label vMealSuspendStatus;
        private System.Windows.Forms.Label vMealRunStatus;
        private System.Windows.Forms.Label vTitle;
        private Controls.CheckButton vMealRun;
    }
}
