namespace LineMaster.V3
{
    partial class TankFunc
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

        private void InitializeComponent()
        {
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vLine = new System.Windows.Forms.Panel();
            this.vTaskBox = new System.Windows.Forms.Panel();
            this.vTask = new System.Windows.Forms.Label();
            this.vSuspend = new System.Windows.Forms.Button();
            this.vSkip = new System.Windows.Forms.Button();
            this.vSupply = new System.Windows.Forms.Button();
            this.vLine2 = new System.Windows.Forms.Panel();
            this.vManualBox = new System.Windows.Forms.Panel();
            this.vManual = new System.Windows.Forms.Label();
            this.vOptTitle = new System.Windows.Forms.Label();
            this.vOpt = new System.Windows.Forms.ComboBox();
            this.vSpeedTitle = new System.Windows.Forms.Label();
            this.vSpeed = new System.Windows.Forms.Label();
            this.vBranchTitle = new System.Windows.Forms.Label();
            this.vBranch = new System.Windows.Forms.ComboBox();
            this.vFieldTitle = new System.Windows.Forms.Label();
            this.vField = new System.Windows.Forms.Label();
            this.vFermentTitle = new System.Windows.Forms.Label();
            this.vFerment = new System.Windows.Forms.Label();
            this.vStart = new System.Windows.Forms.Button();
            this.vStop = new System.Windows.Forms.Button();
            this.vLine3 = new System.Windows.Forms.Panel();
            this.vStirBox = new System.Windows.Forms.Panel();
            this.vStirStart = new System.Windows.Forms.Button();
            this.vStirStop = new System.Windows.Forms.Button();
            this.vContent = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(518, 50);
            this.vTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this._MouseDown);
            this.vTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this._MouseMove);
            this.vTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this._MouseUp);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Text = "搅拌罐";
            // 
            // vClose
            // 
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.close;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(475, 8);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(36, 36);
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(518, 1);
            // 
            // vTaskBox
            // 
            this.vTaskBox.Controls.Add(this.vTask);
            this.vTaskBox.Controls.Add(this.vSuspend);
            this.vTaskBox.Controls.Add(this.vSkip);
            this.vTaskBox.Controls.Add(this.vSupply);
            this.vTaskBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTaskBox.Name = "vTaskBox";
            this.vTaskBox.Size = new System.Drawing.Size(518, 110);
            // 
            // vTask
            // 
            this.vTask.AutoSize = true;
            this.vTask.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTask.ForeColor = System.Drawing.Color.Black;
            this.vTask.Location = new System.Drawing.Point(14, 12);
            this.vTask.Name = "vTask";
            this.vTask.Text = "任务：无";
            // 
            // vSuspend
            // 
            this.vSuspend.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSuspend.FlatAppearance.BorderSize = 0;
            this.vSuspend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSuspend.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSuspend.ForeColor = System.Drawing.Color.White;
            this.vSuspend.Location = new System.Drawing.Point(14, 60);
            this.vSuspend.Name = "vSuspend";
            this.vSuspend.Size = new System.Drawing.Size(100, 36);
            this.vSuspend.Text = "暂停";
            this.vSuspend.UseVisualStyleBackColor = false;
            this.vSuspend.Click += new System.EventHandler(this.vSuspend_Click);
            // 
            // vSkip
            // 
            this.vSkip.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSkip.FlatAppearance.BorderSize = 0;
            this.vSkip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSkip.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSkip.ForeColor = System.Drawing.Color.White;
            this.vSkip.Location = new System.Drawing.Point(130, 60);
            this.vSkip.Name = "vSkip";
            this.vSkip.Size = new System.Drawing.Size(100, 36);
            this.vSkip.Text = "跳过";
            this.vSkip.UseVisualStyleBackColor = false;
            this.vSkip.Click += new System.EventHandler(this.vSkip_Click);
            // 
            // vSupply
            // 
            this.vSupply.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSupply.FlatAppearance.BorderSize = 0;
            this.vSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSupply.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSupply.ForeColor = System.Drawing.Color.White;
            this.vSupply.Location = new System.Drawing.Point(246, 60);
            this.vSupply.Name = "vSupply";
            this.vSupply.Size = new System.Drawing.Size(120, 36);
            this.vSupply.Text = "补水";
            this.vSupply.UseVisualStyleBackColor = false;
            this.vSupply.Click += new System.EventHandler(this.vSupply_Click);
            // 
            // vLine2
            // 
            this.vLine2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine2.Name = "vLine2";
            this.vLine2.Size = new System.Drawing.Size(518, 1);
            // 
            // vManualBox
            // 
            this.vManualBox.Controls.Add(this.vManual);
            this.vManualBox.Controls.Add(this.vOptTitle);
            this.vManualBox.Controls.Add(this.vOpt);
            this.vManualBox.Controls.Add(this.vSpeedTitle);
            this.vManualBox.Controls.Add(this.vSpeed);
            this.vManualBox.Controls.Add(this.vBranchTitle);
            this.vManualBox.Controls.Add(this.vBranch);
            this.vManualBox.Controls.Add(this.vFieldTitle);
            this.vManualBox.Controls.Add(this.vField);
            this.vManualBox.Controls.Add(this.vFermentTitle);
            this.vManualBox.Controls.Add(this.vFerment);
            this.vManualBox.Controls.Add(this.vStart);
            this.vManualBox.Controls.Add(this.vStop);
            this.vManualBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.vManualBox.Name = "vManualBox";
            this.vManualBox.Size = new System.Drawing.Size(518, 190);
            // 
            // vManual
            // 
            this.vManual.AutoSize = true;
            this.vManual.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vManual.ForeColor = System.Drawing.Color.Black;
            this.vManual.Location = new System.Drawing.Point(14, 10);
            this.vManual.Name = "vManual";
            this.vManual.Text = "手动：无";
            // 
            // vOptTitle
            // 
            this.vOptTitle.AutoSize = true;
            this.vOptTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOptTitle.ForeColor = System.Drawing.Color.Black;
            this.vOptTitle.Location = new System.Drawing.Point(14, 52);
            this.vOptTitle.Name = "vOptTitle";
            this.vOptTitle.Text = "操作";
            // 
            // vOpt
            // 
            this.vOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vOpt.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOpt.Location = new System.Drawing.Point(70, 48);
            this.vOpt.Name = "vOpt";
            this.vOpt.Size = new System.Drawing.Size(220, 35);
            // 
            // vSpeedTitle
            // 
            this.vSpeedTitle.AutoSize = true;
            this.vSpeedTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSpeedTitle.ForeColor = System.Drawing.Color.Black;
            this.vSpeedTitle.Location = new System.Drawing.Point(310, 52);
            this.vSpeedTitle.Name = "vSpeedTitle";
            this.vSpeedTitle.Text = "转速";
            // 
            // vSpeed
            // 
            this.vSpeed.BackColor = System.Drawing.Color.White;
            this.vSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vSpeed.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSpeed.ForeColor = System.Drawing.Color.Black;
            this.vSpeed.Location = new System.Drawing.Point(366, 50);
            this.vSpeed.Name = "vSpeed";
            this.vSpeed.Size = new System.Drawing.Size(80, 32);
            this.vSpeed.Text = "30";
            this.vSpeed.Click += new System.EventHandler(this.vSpeed_Click);
            // 
            // vBranchTitle
            // 
            this.vBranchTitle.AutoSize = true;
            this.vBranchTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranchTitle.ForeColor = System.Drawing.Color.Black;
            this.vBranchTitle.Location = new System.Drawing.Point(14, 98);
            this.vBranchTitle.Name = "vBranchTitle";
            this.vBranchTitle.Text = "分路";
            // 
            // vBranch
            // 
            this.vBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vBranch.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.Location = new System.Drawing.Point(70, 94);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(100, 35);
            // 
            // vFieldTitle
            // 
            this.vFieldTitle.AutoSize = true;
            this.vFieldTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFieldTitle.ForeColor = System.Drawing.Color.Black;
            this.vFieldTitle.Location = new System.Drawing.Point(190, 98);
            this.vFieldTitle.Name = "vFieldTitle";
            this.vFieldTitle.Text = "料口";
            // 
            // vField
            // 
            this.vField.BackColor = System.Drawing.Color.White;
            this.vField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vField.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vField.ForeColor = System.Drawing.Color.Black;
            this.vField.Location = new System.Drawing.Point(246, 96);
            this.vField.Name = "vField";
            this.vField.Size = new System.Drawing.Size(80, 32);
            this.vField.Text = "0";
            this.vField.Click += new System.EventHandler(this.vField_Click);
            // 
            // vFermentTitle
            // 
            this.vFermentTitle.AutoSize = true;
            this.vFermentTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFermentTitle.ForeColor = System.Drawing.Color.Black;
            this.vFermentTitle.Location = new System.Drawing.Point(346, 98);
            this.vFermentTitle.Name = "vFermentTitle";
            this.vFermentTitle.Text = "酵罐";
            // 
            // vFerment
            // 
            this.vFerment.BackColor = System.Drawing.Color.White;
            this.vFerment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vFerment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vFerment.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFerment.ForeColor = System.Drawing.Color.Black;
            this.vFerment.Location = new System.Drawing.Point(402, 96);
            this.vFerment.Name = "vFerment";
            this.vFerment.Size = new System.Drawing.Size(80, 32);
            this.vFerment.Text = "0";
            this.vFerment.Click += new System.EventHandler(this.vFerment_Click);
            // 
            // vStart
            // 
            this.vStart.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStart.FlatAppearance.BorderSize = 0;
            this.vStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStart.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStart.ForeColor = System.Drawing.Color.White;
            this.vStart.Location = new System.Drawing.Point(14, 142);
            this.vStart.Name = "vStart";
            this.vStart.Size = new System.Drawing.Size(100, 36);
            this.vStart.Text = "开始";
            this.vStart.UseVisualStyleBackColor = false;
            this.vStart.Click += new System.EventHandler(this.vStart_Click);
            // 
            // vStop
            // 
            this.vStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStop.FlatAppearance.BorderSize = 0;
            this.vStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStop.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStop.ForeColor = System.Drawing.Color.White;
            this.vStop.Location = new System.Drawing.Point(130, 142);
            this.vStop.Name = "vStop";
            this.vStop.Size = new System.Drawing.Size(100, 36);
            this.vStop.Text = "停止";
            this.vStop.UseVisualStyleBackColor = false;
            this.vStop.Click += new System.EventHandler(this.vStop_Click);
            // 
            // vLine3
            // 
            this.vLine3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine3.Name = "vLine3";
            this.vLine3.Size = new System.Drawing.Size(518, 1);
            // 
            // vStirBox
            // 
            this.vStirBox.Controls.Add(this.vStirStart);
            this.vStirBox.Controls.Add(this.vStirStop);
            this.vStirBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.vStirBox.Name = "vStirBox";
            this.vStirBox.Size = new System.Drawing.Size(518, 70);
            // 
            // vStirStart
            // 
            this.vStirStart.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStirStart.FlatAppearance.BorderSize = 0;
            this.vStirStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStirStart.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStirStart.ForeColor = System.Drawing.Color.White;
            this.vStirStart.Location = new System.Drawing.Point(14, 17);
            this.vStirStart.Name = "vStirStart";
            this.vStirStart.Size = new System.Drawing.Size(120, 36);
            this.vStirStart.Text = "开始搅拌";
            this.vStirStart.UseVisualStyleBackColor = false;
            this.vStirStart.Click += new System.EventHandler(this.vStirStart_Click);
            // 
            // vStirStop
            // 
            this.vStirStop.BackColor = System.Drawing.Color.DodgerBlue;
            this.vStirStop.FlatAppearance.BorderSize = 0;
            this.vStirStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStirStop.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStirStop.ForeColor = System.Drawing.Color.White;
            this.vStirStop.Location = new System.Drawing.Point(150, 17);
            this.vStirStop.Name = "vStirStop";
            this.vStirStop.Size = new System.Drawing.Size(120, 36);
            this.vStirStop.Text = "停止搅拌";
            this.vStirStop.UseVisualStyleBackColor = false;
            this.vStirStop.Click += new System.EventHandler(this.vStirStop_Click);
            // 
            // vContent
            // 
            this.vContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vContent.Controls.Add(this.vStirBox);
            this.vContent.Controls.Add(this.vLine3);
            this.vContent.Controls.Add(this.vManualBox);
            this.vContent.Controls.Add(this.vLine2);
            this.vContent.Controls.Add(this.vTaskBox);
            this.vContent.Controls.Add(this.vLine);
            this.vContent.Controls.Add(this.vTop);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Name = "vContent";
            // 
            // TankFunc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 425);
            this.Controls.Add(this.vContent);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TankFunc";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TankFunc_FormClosed);
            this.Load += new System.EventHandler(this.TankFunc_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTaskBox;
        private System.Windows.Forms.Label vTask;
        private System.Windows.Forms.Button vSuspend;
        private System.Windows.Forms.Button vSkip;
        private System.Windows.Forms.Button vSupply;
        private System.Windows.Forms.Panel vLine2;
        private System.Windows.Forms.Panel vManualBox;
        private System.Windows.Forms.Label vManual;
        private System.Windows.Forms.Label vOptTitle;
        private System.Windows.Forms.ComboBox vOpt;
        private System.Windows.Forms.Label vSpeedTitle;
        private System.Windows.Forms.Label vSpeed;
        private System.Windows.Forms.Label vBranchTitle;
        private System.Windows.Forms.ComboBox vBranch;
        private System.Windows.Forms.Label vFieldTitle;
        private System.Windows.Forms.Label vField;
        private System.Windows.Forms.Label vFermentTitle;
        private System.Windows.Forms.Label vFerment;
        private System.Windows.Forms.Button vStart;
        private System.Windows.Forms.Button vStop;
        private System.Windows.Forms.Panel vLine3;
        private System.Windows.Forms.Panel vStirBox;
        private System.Windows.Forms.Button vStirStart;
        private System.Windows.Forms.Button vStirStop;
        private System.Windows.Forms.Panel vContent;
    }
}
