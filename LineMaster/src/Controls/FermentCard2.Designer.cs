namespace LineMaster.Controls
{
    partial class FermentCard2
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
            this.vTitle = new System.Windows.Forms.Label();
            this.vPic = new System.Windows.Forms.PictureBox();
            this.vStir = new System.Windows.Forms.Button();
            this.vFunc = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.vPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vFunc)).BeginInit();
            this.SuspendLayout();
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(12, 13);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(96, 27);
            this.vTitle.TabIndex = 1;
            this.vTitle.Text = "发酵罐99";
            // 
            // vPic
            // 
            this.vPic.BackColor = System.Drawing.Color.Transparent;
            this.vPic.BackgroundImage = global::LineMaster.Properties.Resources.细菌;
            this.vPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vPic.Location = new System.Drawing.Point(13, 63);
            this.vPic.Name = "vPic";
            this.vPic.Size = new System.Drawing.Size(64, 64);
            this.vPic.TabIndex = 14;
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
            this.vStir.Location = new System.Drawing.Point(79, 82);
            this.vStir.Name = "vStir";
            this.vStir.Size = new System.Drawing.Size(60, 30);
            this.vStir.TabIndex = 31;
            this.vStir.Text = "搅拌";
            this.vStir.UseVisualStyleBackColor = false;
            this.vStir.Click += new System.EventHandler(this.vStir_Click);
            // 
            // vFunc
            // 
            this.vFunc.BackgroundImage = global::LineMaster.Properties.Resources.cc;
            this.vFunc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFunc.Location = new System.Drawing.Point(106, 8);
            this.vFunc.Name = "vFunc";
            this.vFunc.Size = new System.Drawing.Size(36, 36);
            this.vFunc.TabIndex = 32;
            this.vFunc.TabStop = false;
            this.vFunc.Click += new System.EventHandler(this.vFunc_Click);
            // 
            // FermentCard2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.tower;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vFunc);
            this.Controls.Add(this.vStir);
            this.Controls.Add(this.vPic);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "FermentCard2";
            this.Size = new System.Drawing.Size(150, 200);
            ((System.ComponentModel.ISupportInitialize)(this.vPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vFunc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.PictureBox vPic;
        private System.Windows.Forms.Button vStir;
        private System.Windows.Forms.PictureBox vFunc;
    }
}
