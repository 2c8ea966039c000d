namespace LineMaster.Controls
{
    partial class GroupCheckBox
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel21 = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vChecked = new LineMaster.Controls.CheckButton();
            this.panel21.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel21
            // 
            this.panel21.AutoSize = true;
            this.panel21.Controls.Add(this.vTitle);
            this.panel21.Controls.Add(this.vChecked);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(88, 30);
            this.panel21.TabIndex = 194;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.BackColor = System.Drawing.Color.Transparent;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.vTitle.ForeColor = System.Drawing.Color.Black;
            this.vTitle.Location = new System.Drawing.Point(41, 4);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(42, 21);
            this.vTitle.TabIndex = 180;
            this.vTitle.Text = "标题";
            this.vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vChecked
            // 
            this.vChecked.BackColor = System.Drawing.Color.Transparent;
            this.vChecked.BackgroundImage = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vChecked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vChecked.CheckedImg = global::LineMaster.Properties.Resources.check_box_outline;
            this.vChecked.FlatAppearance.BorderSize = 0;
            this.vChecked.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vChecked.IsChecked = false;
            this.vChecked.IsHandle = false;
            this.vChecked.Location = new System.Drawing.Point(12, 2);
            this.vChecked.Margin = new System.Windows.Forms.Padding(2);
            this.vChecked.Name = "vChecked";
            this.vChecked.Size = new System.Drawing.Size(26, 26);
            this.vChecked.TabIndex = 179;
            this.vChecked.UncheckedImg = global::LineMaster.Properties.Resources.check_box_outline_blank;
            this.vChecked.UseVisualStyleBackColor = false;
            this.vChecked.Changed += new System.EventHandler(this.vChecked_Changed);
            this.vChecked.Changing += new System.EventHandler(this.vChecked_Changing);
            // 
            // GroupCheckBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel21);
            this.Name = "CheckBox";
            this.Size = new System.Drawing.Size(88, 30);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label vTitle;
        private CheckButton vChecked;
    }
}
