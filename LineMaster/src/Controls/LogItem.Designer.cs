namespace LineMaster.Controls
{
    partial class LogItem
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
            this.vLabel = new System.Windows.Forms.PictureBox();
            this.vText = new System.Windows.Forms.Label();
            this.vTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // vLabel
            // 
            this.vLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vLabel.Location = new System.Drawing.Point(14, 13);
            this.vLabel.Name = "vLabel";
            this.vLabel.Size = new System.Drawing.Size(22, 22);
            this.vLabel.TabIndex = 0;
            this.vLabel.TabStop = false;
            // 
            // vText
            // 
            this.vText.AutoSize = true;
            this.vText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vText.ForeColor = System.Drawing.Color.Black;
            this.vText.Location = new System.Drawing.Point(46, 2);
            this.vText.Name = "vText";
            this.vText.Size = new System.Drawing.Size(42, 21);
            this.vText.TabIndex = 1;
            this.vText.Text = "内容";
            // 
            // vTime
            // 
            this.vTime.AutoSize = true;
            this.vTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTime.ForeColor = System.Drawing.Color.Blue;
            this.vTime.Location = new System.Drawing.Point(46, 25);
            this.vTime.Name = "vTime";
            this.vTime.Size = new System.Drawing.Size(140, 20);
            this.vTime.TabIndex = 2;
            this.vTime.Text = "2022-09-22 05:00:00";
            // 
            // LogItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vTime);
            this.Controls.Add(this.vText);
            this.Controls.Add(this.vLabel);
            this.Name = "LogItem";
            this.Size = new System.Drawing.Size(380, 48);
            ((System.ComponentModel.ISupportInitialize)(this.vLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox vLabel;
        private System.Windows.Forms.Label vText;
        private System.Windows.Forms.Label vTime;
    }
}
