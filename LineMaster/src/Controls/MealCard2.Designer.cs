namespace LineMaster.Controls
{
    partial class MealCard2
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
            this.vTop = new System.Windows.Forms.Panel();
            this.vFunc = new System.Windows.Forms.PictureBox();
            this.vMealRun = new System.Windows.Forms.Label();
            this.vTitle = new System.Windows.Forms.Label();
            this.vStatus = new System.Windows.Forms.Label();
            this.vStartTime = new System.Windows.Forms.Label();
            this.vScale = new System.Windows.Forms.Label();
            this.vSuspend = new System.Windows.Forms.Label();
            this.vFault = new System.Windows.Forms.Label();
            this.vNum = new System.Windows.Forms.Label();
            this.vPerFerment = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFunc)).BeginInit();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.BackgroundImage = global::LineMaster.Properties.Resources.wtopbg;
            this.vTop.Controls.Add(this.vFunc);
            this.vTop.Controls.Add(this.vMealRun);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(600, 50);
            this.vTop.TabIndex = 0;
            // 
            // vFunc
            // 
            this.vFunc.BackgroundImage = global::LineMaster.Properties.Resources.cc;
            this.vFunc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFunc.Location = new System.Drawing.Point(552, 9);
            this.vFunc.Name = "vFunc";
            this.vFunc.Size = new System.Drawing.Size(36, 36);
            this.vFunc.TabIndex = 5;
            this.vFunc.TabStop = false;
            this.vFunc.Click += new System.EventHandler(this.vFunc_Click);
            // 
            // vMealRun
            // 
            this.vMealRun.BackColor = System.Drawing.Color.LightSeaGreen;
            this.vMealRun.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMealRun.ForeColor = System.Drawing.Color.White;
            this.vMealRun.Location = new System.Drawing.Point(102, 13);
            this.vMealRun.Margin = new System.Windows.Forms.Padding(0);
            this.vMealRun.Name = "vMealRun";
            this.vMealRun.Size = new System.Drawing.Size(52, 27);
            this.vMealRun.TabIndex = 4;
            this.vMealRun.Text = "开启";
            this.vMealRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(64, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "定时1";
            // 
            // vStatus
            // 
            this.vStatus.AutoSize = true;
            this.vStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStatus.ForeColor = System.Drawing.Color.White;
            this.vStatus.Location = new System.Drawing.Point(65, 95);
            this.vStatus.Name = "vStatus";
            this.vStatus.Size = new System.Drawing.Size(112, 27);
            this.vStatus.TabIndex = 4;
            this.vStatus.Text = "状态：结束";
            // 
            // vStartTime
            // 
            this.vStartTime.AutoSize = true;
            this.vStartTime.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStartTime.ForeColor = System.Drawing.Color.White;
            this.vStartTime.Location = new System.Drawing.Point(65, 150);
            this.vStartTime.Name = "vStartTime";
            this.vStartTime.Size = new System.Drawing.Size(165, 27);
            this.vStartTime.TabIndex = 5;
            this.vStartTime.Text = "开始时间：10:00";
            // 
            // vScale
            // 
            this.vScale.AutoSize = true;
            this.vScale.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vScale.ForeColor = System.Drawing.Color.White;
            this.vScale.Location = new System.Drawing.Point(65, 315);
            this.vScale.Name = "vScale";
            this.vScale.Size = new System.Drawing.Size(204, 27);
            this.vScale.TabIndex = 6;
            this.vScale.Text = "清水与发酵水比例：3";
            // 
            // vSuspend
            // 
            this.vSuspend.AutoSize = true;
            this.vSuspend.BackColor = System.Drawing.Color.Orange;
            this.vSuspend.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSuspend.ForeColor = System.Drawing.Color.White;
            this.vSuspend.Location = new System.Drawing.Point(409, 95);
            this.vSuspend.Name = "vSuspend";
            this.vSuspend.Size = new System.Drawing.Size(52, 27);
            this.vSuspend.TabIndex = 5;
            this.vSuspend.Text = "暂停";
            this.vSuspend.Visible = false;
            // 
            // vFault
            // 
            this.vFault.AutoSize = true;
            this.vFault.BackColor = System.Drawing.Color.Red;
            this.vFault.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFault.ForeColor = System.Drawing.Color.White;
            this.vFault.Location = new System.Drawing.Point(492, 95);
            this.vFault.Name = "vFault";
            this.vFault.Size = new System.Drawing.Size(52, 27);
            this.vFault.TabIndex = 8;
            this.vFault.Text = "错误";
            this.vFault.Visible = false;
            // 
            // vNum
            // 
            this.vNum.AutoSize = true;
            this.vNum.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNum.ForeColor = System.Drawing.Color.White;
            this.vNum.Location = new System.Drawing.Point(65, 205);
            this.vNum.Name = "vNum";
            this.vNum.Size = new System.Drawing.Size(128, 27);
            this.vNum.TabIndex = 9;
            this.vNum.Text = "猪数量：100";
            // 
            // vPerFerment
            // 
            this.vPerFerment.AutoSize = true;
            this.vPerFerment.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPerFerment.ForeColor = System.Drawing.Color.White;
            this.vPerFerment.Location = new System.Drawing.Point(65, 260);
            this.vPerFerment.Name = "vPerFerment";
            this.vPerFerment.Size = new System.Drawing.Size(181, 27);
            this.vPerFerment.TabIndex = 10;
            this.vPerFerment.Text = "单头发酵水：100g";
            // 
            // MealCard2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.mealbg1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vPerFerment);
            this.Controls.Add(this.vNum);
            this.Controls.Add(this.vFault);
            this.Controls.Add(this.vScale);
            this.Controls.Add(this.vSuspend);
            this.Controls.Add(this.vStartTime);
            this.Controls.Add(this.vStatus);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "MealCard2";
            this.Size = new System.Drawing.Size(600, 420);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFunc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vStatus;
        private System.Windows.Forms.Label vStartTime;
        private System.Windows.Forms.Label vScale;
        private System.Windows.Forms.Label vMealRun;
        private System.Windows.Forms.Label vSuspend;
        private System.Windows.Forms.PictureBox vFunc;
        private System.Windows.Forms.Label vFault;
        private System.Windows.Forms.Label vNum;
        private System.Windows.Forms.Label vPerFerment;
    }
}
