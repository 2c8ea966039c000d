namespace LineMaster.Controls
{
    partial class MealDataItem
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
            this.vTime = new System.Windows.Forms.Label();
            this.vLabel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.vLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // vTime
            // 
            this.vTime.AutoSize = true;
            this.vTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTime.ForeColor = System.Drawing.Color.Blue;
            this.vTime.Location = new System.Drawing.Point(99, 14);
            this.vTime.Name = "vTime";
            this.vTime.Size = new System.Drawing.Size(163, 21);
            this.vTime.TabIndex = 143;
            this.vTime.Text = "2022-09-22 05:00:00";
            // 
            // vLabel
            // 
            this.vLabel.BackgroundImage = global::LineMaster.Properties.Resources.wm;
            this.vLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vLabel.Location = new System.Drawing.Point(35, 13);
            this.vLabel.Name = "vLabel";
            this.vLabel.Size = new System.Drawing.Size(22, 22);
            this.vLabel.TabIndex = 144;
            this.vLabel.TabStop = false;
            // 
            // MealDataItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vLabel);
            this.Controls.Add(this.vTime);
            this.Name = "MealDataItem";
            this.Size = new System.Drawing.Size(380, 48);
            ((System.ComponentModel.ISupportInitialize)(this.vLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox vLabel;
        private System.Windows.Forms.Label vTime;
    }
}
