namespace LineMaster.V3
{
    partial class Field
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
            this.vPort = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vBranch = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vOneGap = new LineMaster.Controls.CheckButton();
            this.label3 = new System.Windows.Forms.Label();
            this.vSave = new System.Windows.Forms.Button();
            this.vWeight = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vGap = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.vNum = new System.Windows.Forms.Label();
            this.v1 = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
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
            this.vTop.Controls.Add(this.vPort);
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Controls.Add(this.vBranch);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(582, 50);
            this.vTop.TabIndex = 0;
            this.vTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this._MouseDown);
            this.vTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this._MouseMove);
            this.vTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this._MouseUp);
            // 
            // vPort
            // 
            this.vPort.AutoSize = true;
            this.vPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.vPort.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vPort.ForeColor = System.Drawing.Color.White;
            this.vPort.Location = new System.Drawing.Point(90, 12);
            this.vPort.Name = "vPort";
            this.vPort.Size = new System.Drawing.Size(76, 27);
            this.vPort.TabIndex = 115;
            this.vPort.Text = "料口99";
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.close;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(538, 5);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 114;
            this.vClose.TabStop = false;
            this.vClose.Click += new System.EventHandler(this.vClose_Click);
            // 
            // vBranch
            // 
            this.vBranch.AutoSize = true;
            this.vBranch.BackColor = System.Drawing.Color.DodgerBlue;
            this.vBranch.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.ForeColor = System.Drawing.Color.White;
            this.vBranch.Location = new System.Drawing.Point(14, 12);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(76, 27);
            this.vBranch.TabIndex = 0;
            this.vBranch.Text = "分路99";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vOneGap);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.vSave);
            this.panel1.Controls.Add(this.vWeight);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.vGap);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.vNum);
            this.panel1.Controls.Add(this.v1);
            this.panel1.Controls.Add(this.vLine);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 300);
            this.panel1.TabIndex = 3;
            // 
            // vOneGap
            // 
            this.vOneGap.BackColor = System.Drawing.Color.Transparent;
            this.vOneGap.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vOneGap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vOneGap.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vOneGap.FlatAppearance.BorderSize = 0;
            this.vOneGap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOneGap.IsChecked = false;
            this.vOneGap.IsHandle = false;
            this.vOneGap.Location = new System.Drawing.Point(444, 153);
            this.vOneGap.Name = "vOneGap";
            this.vOneGap.Size = new System.Drawing.Size(36, 36);
            this.vOneGap.TabIndex = 141;
            this.vOneGap.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vOneGap.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(320, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 27);
            this.label3.TabIndex = 119;
            this.label3.Text = "单次增减";
            // 
            // vSave
            // 
            this.vSave.BackColor = System.Drawing.Color.Transparent;
            this.vSave.BackgroundImage = global::LineMaster.Properties.Resources.btn;
            this.vSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vSave.FlatAppearance.BorderSize = 0;
            this.vSave.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vSave.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSave.ForeColor = System.Drawing.Color.White;
            this.vSave.Location = new System.Drawing.Point(250, 225);
            this.vSave.Margin = new System.Windows.Forms.Padding(4);
            this.vSave.Name = "vSave";
            this.vSave.Size = new System.Drawing.Size(80, 36);
            this.vSave.TabIndex = 118;
            this.vSave.Text = "更改";
            this.vSave.UseVisualStyleBackColor = false;
            this.vSave.Click += new System.EventHandler(this.vSave_Click);
            // 
            // vWeight
            // 
            this.vWeight.AutoSize = true;
            this.vWeight.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWeight.ForeColor = System.Drawing.Color.Black;
            this.vWeight.Location = new System.Drawing.Point(159, 97);
            this.vWeight.Name = "vWeight";
            this.vWeight.Size = new System.Drawing.Size(44, 27);
            this.vWeight.TabIndex = 102;
            this.vWeight.Text = "0克";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(68, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 27);
            this.label2.TabIndex = 101;
            this.label2.Text = "日料量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(245, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 27);
            this.label1.TabIndex = 100;
            this.label1.Text = "克";
            // 
            // vGap
            // 
            this.vGap.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vGap.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vGap.ForeColor = System.Drawing.Color.White;
            this.vGap.Location = new System.Drawing.Point(139, 155);
            this.vGap.Name = "vGap";
            this.vGap.Size = new System.Drawing.Size(100, 33);
            this.vGap.TabIndex = 99;
            this.vGap.Text = "0";
            this.vGap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vGap.Click += new System.EventHandler(this.vGap_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(66, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 27);
            this.label4.TabIndex = 98;
            this.label4.Text = "增减量";
            // 
            // vNum
            // 
            this.vNum.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNum.ForeColor = System.Drawing.Color.White;
            this.vNum.Location = new System.Drawing.Point(413, 91);
            this.vNum.Name = "vNum";
            this.vNum.Size = new System.Drawing.Size(100, 33);
            this.vNum.TabIndex = 96;
            this.vNum.Text = "0";
            this.vNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNum.Click += new System.EventHandler(this.vNum_Click);
            // 
            // v1
            // 
            this.v1.AutoSize = true;
            this.v1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.v1.ForeColor = System.Drawing.Color.Black;
            this.v1.Location = new System.Drawing.Point(360, 94);
            this.v1.Name = "v1";
            this.v1.Size = new System.Drawing.Size(52, 27);
            this.v1.TabIndex = 95;
            this.v1.Text = "头数";
            // 
            // Field
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 300);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "Field";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Field_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vBranch;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label vGap;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label vNum;
        private System.Windows.Forms.Label v1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label vWeight;
        private System.Windows.Forms.Button vSave;
        private System.Windows.Forms.Label vPort;
        private System.Windows.Forms.Label label3;
        private LineMaster.Controls.CheckButton vOneGap;
    }
}
