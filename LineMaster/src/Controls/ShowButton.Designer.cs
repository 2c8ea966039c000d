using System.ComponentModel;

namespace LineMaster.Controls
{
    partial class ShowButton
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vShow = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // vShow
            // 
            this.vShow.BackColor = System.Drawing.Color.Transparent;
            this.vShow.BackgroundImage = global::LineMaster.Properties.Resources.show1;
            this.vShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vShow.FlatAppearance.BorderSize = 0;
            this.vShow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.vShow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.vShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vShow.Location = new System.Drawing.Point(0, 0);
            this.vShow.Name = "vShow";
            this.vShow.Size = new System.Drawing.Size(30, 30);
            this.vShow.TabIndex = 0;
            this.vShow.UseVisualStyleBackColor = false;
            this.vShow.Click += new System.EventHandler(this.vShow_Click);
            // 
            // ShowButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vShow);
            this.Name = "ShowButton";
            this.Size = new System.Drawing.Size(30, 30);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button vShow;
    }
}
