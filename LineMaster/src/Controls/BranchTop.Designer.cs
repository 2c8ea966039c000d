namespace LineMaster.Controls
{
    partial class BranchTop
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchTop));
            this.vContent = new System.Windows.Forms.FlowLayoutPanel();
            this.branchHead1 = new LineMaster.Controls.BranchHead();
            this.vContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // vContent
            // 
            this.vContent.Controls.Add(this.branchHead1);
            this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 0);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(1800, 66);
            this.vContent.TabIndex = 0;
            // 
            // branchHead1
            // 
            this.branchHead1.BackColor = System.Drawing.Color.Transparent;
            this.branchHead1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("branchHead1.BackgroundImage")));
            this.branchHead1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.branchHead1.Index = 0;
            this.branchHead1.IsChecked = false;
            this.branchHead1.Location = new System.Drawing.Point(12, 8);
            this.branchHead1.Margin = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.branchHead1.Name = "branchHead1";
            this.branchHead1.Size = new System.Drawing.Size(150, 50);
            this.branchHead1.TabIndex = 0;
            // 
            // BranchTop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.btop;
            this.Controls.Add(this.vContent);
            this.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.Name = "BranchTop";
            this.Size = new System.Drawing.Size(1800, 66);
            this.vContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel vContent;
        private BranchHead branchHead1;
    }
}
