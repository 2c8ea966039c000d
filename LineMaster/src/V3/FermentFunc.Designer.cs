namespace LineMaster.V3
{
    partial class FermentFunc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FermentFunc));
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vClose = new System.Windows.Forms.PictureBox();
            this.vLine = new System.Windows.Forms.Panel();
            this.vContent = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vTransportStir = new LineMaster.Controls.CheckButton();
            this.label3 = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.vContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(378, 50);
            this.vTop.TabIndex = 2;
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
            this.vTitle.Size = new System.Drawing.Size(72, 27);
            this.vTitle.TabIndex = 5;
            this.vTitle.Text = "发酵罐";
            // 
            // vClose
            // 
            this.vClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vClose.BackgroundImage = global::LineMaster.Properties.Resources.close;
            this.vClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(335, 8);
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
            this.vLine.Size = new System.Drawing.Size(378, 1);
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
            this.vContent.Size = new System.Drawing.Size(380, 200);
            this.vContent.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vTransportStir);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 147);
            this.panel1.TabIndex = 5;
            // 
            // vTransportStir
            // 
            this.vTransportStir.BackColor = System.Drawing.Color.Transparent;
            this.vTransportStir.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vTransportStir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vTransportStir.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vTransportStir.FlatAppearance.BorderSize = 0;
            this.vTransportStir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vTransportStir.IsChecked = false;
            this.vTransportStir.IsHandle = false;
            this.vTransportStir.Location = new System.Drawing.Point(234, 51);
            this.vTransportStir.Name = "vTransportStir";
            this.vTransportStir.Size = new System.Drawing.Size(36, 36);
            this.vTransportStir.TabIndex = 143;
            this.vTransportStir.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vTransportStir.UseVisualStyleBackColor = false;
            this.vTransportStir.Changed += new System.EventHandler(this.vTransportStir_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(101, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 27);
            this.label3.TabIndex = 142;
            this.label3.Text = "加发酵水搅拌";
            // 
            // FermentFunc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Controls.Add(this.vContent);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FermentFunc";
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.vContent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.PictureBox vClose;
        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vContent;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Panel panel1;
        private LineMaster.Controls.CheckButton vTransportStir;
        private System.Windows.Forms.Label label3;
    }
}
