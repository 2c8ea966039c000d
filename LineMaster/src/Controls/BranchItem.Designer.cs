namespace LineMaster.Controls
{
    partial class BranchItem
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
            this.vNo = new System.Windows.Forms.Label();
            this.vNum = new System.Windows.Forms.Label();
            this.vWeight = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // vNo
            // 
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vNo.Location = new System.Drawing.Point(0, 0);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(92, 20);
            this.vNo.TabIndex = 0;
            this.vNo.Text = "料口1";
            this.vNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNo.Click += new System.EventHandler(this.vItem_Click);
            // 
            // vNum
            // 
            this.vNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNum.ForeColor = System.Drawing.Color.White;
            this.vNum.Location = new System.Drawing.Point(0, 19);
            this.vNum.Name = "vNum";
            this.vNum.Size = new System.Drawing.Size(92, 20);
            this.vNum.TabIndex = 1;
            this.vNum.Text = "0头";
            this.vNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNum.Click += new System.EventHandler(this.vItem_Click);
            // 
            // vWeight
            // 
            this.vWeight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vWeight.ForeColor = System.Drawing.Color.White;
            this.vWeight.Location = new System.Drawing.Point(0, 38);
            this.vWeight.Name = "vWeight";
            this.vWeight.Size = new System.Drawing.Size(92, 20);
            this.vWeight.TabIndex = 2;
            this.vWeight.Text = "0.0KG";
            this.vWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vWeight.Click += new System.EventHandler(this.vItem_Click);
            // 
            // BranchItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.vWeight);
            this.Controls.Add(this.vNum);
            this.Controls.Add(this.vNo);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "BranchItem";
            this.Size = new System.Drawing.Size(94, 60);
            this.Click += new System.EventHandler(this.vItem_Click);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label vNo;
        private System.Windows.Forms.Label vNum;
        private System.Windows.Forms.Label vWeight;
    }
}
