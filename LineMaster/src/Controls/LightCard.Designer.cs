namespace LineMaster.Controls
{
    partial class LightCard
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
            this.vSave = new System.Windows.Forms.Button();
            this.vTitle = new System.Windows.Forms.Label();
            this.vErrorPort = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vErrorMain = new System.Windows.Forms.ComboBox();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(320, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vSave);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(320, 50);
            this.vTop.TabIndex = 0;
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(228, 7);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(80, 36);
            this.vSave.TabIndex = 123;
            this.vSave.Text = "保存";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(72, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "报警灯";
            // 
            // vErrorPort
            // 
            this.vErrorPort.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vErrorPort.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vErrorPort.ForeColor = System.Drawing.Color.Black;
            this.vErrorPort.Location = new System.Drawing.Point(128, 131);
            this.vErrorPort.Name = "vErrorPort";
            this.vErrorPort.Size = new System.Drawing.Size(120, 36);
            this.vErrorPort.TabIndex = 176;
            this.vErrorPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vErrorPort.Click += new System.EventHandler(this.vErrorPort_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(67, 136);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 27);
            this.label7.TabIndex = 175;
            this.label7.Text = "端口";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(67, 81);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 27);
            this.label2.TabIndex = 173;
            this.label2.Text = "主板";
            // 
            // vErrorMain
            // 
            this.vErrorMain.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vErrorMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vErrorMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vErrorMain.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vErrorMain.ForeColor = System.Drawing.Color.White;
            this.vErrorMain.FormattingEnabled = true;
            this.vErrorMain.Location = new System.Drawing.Point(128, 76);
            this.vErrorMain.Name = "vErrorMain";
            this.vErrorMain.Size = new System.Drawing.Size(122, 36);
            this.vErrorMain.TabIndex = 177;
            // 
            // LightCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vErrorMain);
            this.Controls.Add(this.vErrorPort);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "ErrorCard";
            this.Size = new System.Drawing.Size(320, 200);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.Label vErrorPort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox vErrorMain;
    }
}
