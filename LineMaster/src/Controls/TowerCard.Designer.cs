namespace LineMaster.Controls
{
    partial class TowerCard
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
            this.vWeight = new System.Windows.Forms.Label();
            this.vOpen = new System.Windows.Forms.Button();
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
            this.vTitle.Text = "料塔99";
            // 
            // vWeight
            // 
            this.vWeight.AutoSize = true;
            this.vWeight.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWeight.ForeColor = System.Drawing.Color.White;
            this.vWeight.Location = new System.Drawing.Point(14, 80);
            this.vWeight.Name = "vWeight";
            this.vWeight.Size = new System.Drawing.Size(52, 27);
            this.vWeight.TabIndex = 15;
            this.vWeight.Text = "0KG";
            // 
            // vOpen
            // 
            this.vOpen.BackColor = System.Drawing.Color.Transparent;
            this.vOpen.BackgroundImage = global::LineMaster.Properties.Resources.bc;
            this.vOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vOpen.FlatAppearance.BorderSize = 0;
            this.vOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vOpen.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOpen.ForeColor = System.Drawing.Color.White;
            this.vOpen.Location = new System.Drawing.Point(15, 147);
            this.vOpen.Name = "vOpen";
            this.vOpen.Size = new System.Drawing.Size(60, 30);
            this.vOpen.TabIndex = 31;
            this.vOpen.Text = "出料";
            this.vOpen.UseVisualStyleBackColor = false;
            this.vOpen.Click += new System.EventHandler(this.vOpen_Click);
            // 
            // TowerCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.tower;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vOpen);
            this.Controls.Add(this.vWeight);
            this.Controls.Add(this.vTitle);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "TowerCard";
            this.Size = new System.Drawing.Size(150, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vWeight;
        private System.Windows.Forms.Button vOpen;
    }
}
