namespace LineMaster.Controls
{
    partial class TankCard3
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
            this.vGroup = new System.Windows.Forms.Label();
            this.vTitle = new System.Windows.Forms.Label();
            this.vStatus = new System.Windows.Forms.Label();
            this.vSuspend = new System.Windows.Forms.Label();
            this.vAlarm = new System.Windows.Forms.Label();
            this.vStart = new System.Windows.Forms.PictureBox();
            this.vWater = new System.Windows.Forms.Label();
            this.vFerment = new System.Windows.Forms.Label();
            this.vTotal = new System.Windows.Forms.Label();
            this.vMix = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vStart)).BeginInit();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.BackgroundImage = global::LineMaster.Properties.Resources.wtopbg;
            this.vTop.Controls.Add(this.vFunc);
            this.vTop.Controls.Add(this.vGroup);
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
            this.vFunc.Location = new System.Drawing.Point(552, 7);
            this.vFunc.Name = "vFunc";
            this.vFunc.Size = new System.Drawing.Size(36, 36);
            this.vFunc.TabIndex = 3;
            this.vFunc.TabStop = false;
            this.vFunc.Click += new System.EventHandler(this.vFunc_Click);
            // 
            // vGroup
            // 
            this.vGroup.AutoSize = true;
            this.vGroup.BackColor = System.Drawing.Color.DodgerBlue;
            this.vGroup.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vGroup.ForeColor = System.Drawing.Color.White;
            this.vGroup.Location = new System.Drawing.Point(124, 12);
            this.vGroup.Name = "vGroup";
            this.vGroup.Size = new System.Drawing.Size(96, 27);
            this.vGroup.TabIndex = 1;
            this.vGroup.Text = "搅拌组99";
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(8, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "搅拌任务";
            // 
            // vStatus
            // 
            this.vStatus.AutoSize = true;
            this.vStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStatus.ForeColor = System.Drawing.Color.White;
            this.vStatus.Location = new System.Drawing.Point(65, 95);
            this.vStatus.Name = "vStatus";
            this.vStatus.Size = new System.Drawing.Size(92, 27);
            this.vStatus.TabIndex = 2;
            this.vStatus.Text = "状态：无";
            // 
            // vSuspend
            // 
            this.vSuspend.AutoSize = true;
            this.vSuspend.BackColor = System.Drawing.Color.Orange;
            this.vSuspend.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSuspend.ForeColor = System.Drawing.Color.White;
            this.vSuspend.Location = new System.Drawing.Point(337, 95);
            this.vSuspend.Name = "vSuspend";
            this.vSuspend.Size = new System.Drawing.Size(52, 27);
            this.vSuspend.TabIndex = 6;
            this.vSuspend.Text = "暂停";
            this.vSuspend.Visible = false;
            // 
            // vAlarm
            // 
            this.vAlarm.AutoSize = true;
            this.vAlarm.BackColor = System.Drawing.Color.Red;
            this.vAlarm.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAlarm.ForeColor = System.Drawing.Color.White;
            this.vAlarm.Location = new System.Drawing.Point(423, 95);
            this.vAlarm.Name = "vAlarm";
            this.vAlarm.Size = new System.Drawing.Size(52, 27);
            this.vAlarm.TabIndex = 7;
            this.vAlarm.Text = "异常";
            this.vAlarm.Visible = false;
            // 
            // vStart
            // 
            this.vStart.BackgroundImage = global::LineMaster.Properties.Resources.运行中;
            this.vStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStart.Location = new System.Drawing.Point(508, 92);
            this.vStart.Name = "vStart";
            this.vStart.Size = new System.Drawing.Size(32, 32);
            this.vStart.TabIndex = 8;
            this.vStart.TabStop = false;
            this.vStart.Visible = false;
            // 
            // vWater
            // 
            this.vWater.AutoSize = true;
            this.vWater.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWater.ForeColor = System.Drawing.Color.White;
            this.vWater.Location = new System.Drawing.Point(65, 260);
            this.vWater.Name = "vWater";
            this.vWater.Size = new System.Drawing.Size(134, 27);
            this.vWater.TabIndex = 9;
            this.vWater.Text = "清水：100Kg";
            // 
            // vFerment
            // 
            this.vFerment.AutoSize = true;
            this.vFerment.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFerment.ForeColor = System.Drawing.Color.White;
            this.vFerment.Location = new System.Drawing.Point(65, 205);
            this.vFerment.Name = "vFerment";
            this.vFerment.Size = new System.Drawing.Size(154, 27);
            this.vFerment.TabIndex = 10;
            this.vFerment.Text = "发酵水：100Kg";
            // 
            // vTotal
            // 
            this.vTotal.AutoSize = true;
            this.vTotal.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTotal.ForeColor = System.Drawing.Color.White;
            this.vTotal.Location = new System.Drawing.Point(65, 315);
            this.vTotal.Name = "vTotal";
            this.vTotal.Size = new System.Drawing.Size(134, 27);
            this.vTotal.TabIndex = 11;
            this.vTotal.Text = "总量：100Kg";
            // 
            // vMix
            // 
            this.vMix.AutoSize = true;
            this.vMix.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vMix.ForeColor = System.Drawing.Color.White;
            this.vMix.Location = new System.Drawing.Point(65, 150);
            this.vMix.Name = "vMix";
            this.vMix.Size = new System.Drawing.Size(176, 27);
            this.vMix.TabIndex = 12;
            this.vMix.Text = "混合时长：15分钟";
            // 
            // TankCard3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.mealbg1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vMix);
            this.Controls.Add(this.vTotal);
            this.Controls.Add(this.vFerment);
            this.Controls.Add(this.vWater);
            this.Controls.Add(this.vStart);
            this.Controls.Add(this.vAlarm);
            this.Controls.Add(this.vSuspend);
            this.Controls.Add(this.vStatus);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "TankCard3";
            this.Size = new System.Drawing.Size(600, 420);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vStart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vGroup;
        private System.Windows.Forms.Label vStatus;
        private System.Windows.Forms.PictureBox vFunc;
        private System.Windows.Forms.Label vSuspend;
        private System.Windows.Forms.Label vAlarm;
        private System.Windows.Forms.PictureBox vStart;
        private System.Windows.Forms.Label vWater;
        private System.Windows.Forms.Label vFerment;
        private System.Windows.Forms.Label vTotal;
        private System.Windows.Forms.Label vMix;
    }
}
