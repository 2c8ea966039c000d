namespace LineMaster.Controls
{
    partial class DosingCard2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            this.vTitle = new System.Windows.Forms.Label();
            this.vPic = new System.Windows.Forms.PictureBox();
            this.vStir = new System.Windows.Forms.Button();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vPic)).BeginInit();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(150, 50);
            this.vTop.TabIndex = 0;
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
            this.vTitle.Text = "加药罐";
            // 
            // vPic
            // 
            this.vPic.BackColor = System.Drawing.Color.Transparent;
            this.vPic.BackgroundImage = global::LineMaster.Properties.Resources.yg;
            this.vPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vPic.Location = new System.Drawing.Point(13, 63);
            this.vPic.Name = "vPic";
            this.vPic.Size = new System.Drawing.Size(64, 64);
            this.vPic.TabIndex = 16;
            this.vPic.TabStop = false;
            // 
            // vStir
            // 
            this.vStir.BackColor = System.Drawing.Color.Transparent;
            this.vStir.BackgroundImage = global::LineMaster.Properties.Resources.bc;
            this.vStir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStir.FlatAppearance.BorderSize = 0;
            this.vStir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vStir.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStir.ForeColor = System.Drawing.Color.White;
            this.vStir.Location = new System.Drawing.Point(15, 147);
            this.vStir.Name = "vStir";
            this.vStir.Size = new System.Drawing.Size(60, 30);
            this.vStir.TabIndex = 33;
            this.vStir.Text = "搅拌";
            this.vStir.UseVisualStyleBackColor = false;
            this.vStir.Click += new System.EventHandler(this.vStir_Click);
            // 
            // DosingCard2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.tower;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vStir);
            this.Controls.Add(this.vPic);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "DosingCard2";
            this.Size = new System.Drawing.Size(150, 200);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vPic)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vPic;
        private System.Windows.Forms.Button vStir;
    }
}
