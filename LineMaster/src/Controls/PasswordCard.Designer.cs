namespace LineMaster.Controls
{
    partial class PasswordCard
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
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vUpdate = new System.Windows.Forms.Button();
            this.vTitle = new System.Windows.Forms.Label();
            this.vOld = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vNew = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(322, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vUpdate);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(322, 50);
            this.vTop.TabIndex = 0;
            // 
            // vUpdate
            // 
            this.vUpdate.BackColor = System.Drawing.Color.DodgerBlue;
            this.vUpdate.FlatAppearance.BorderSize = 0;
            this.vUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vUpdate.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vUpdate.ForeColor = System.Drawing.Color.White;
            this.vUpdate.Location = new System.Drawing.Point(233, 7);
            this.vUpdate.Name = "vUpdate";
            this.vUpdate.Size = new System.Drawing.Size(80, 36);
            this.vUpdate.TabIndex = 122;
            this.vUpdate.Text = "更新";
            this.vUpdate.UseVisualStyleBackColor = false;
            this.vUpdate.Click += new System.EventHandler(this.vUpdate_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "修改密码";
            // 
            // vOld
            // 
            this.vOld.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vOld.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vOld.ForeColor = System.Drawing.Color.Black;
            this.vOld.Location = new System.Drawing.Point(127, 75);
            this.vOld.Name = "vOld";
            this.vOld.Size = new System.Drawing.Size(140, 36);
            this.vOld.TabIndex = 169;
            this.vOld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vOld.Click += new System.EventHandler(this.vOld_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(46, 80);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 27);
            this.label2.TabIndex = 168;
            this.label2.Text = "原密码";
            // 
            // vNew
            // 
            this.vNew.BackColor = System.Drawing.Color.CornflowerBlue;
            this.vNew.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNew.ForeColor = System.Drawing.Color.Black;
            this.vNew.Location = new System.Drawing.Point(127, 130);
            this.vNew.Name = "vNew";
            this.vNew.Size = new System.Drawing.Size(140, 36);
            this.vNew.TabIndex = 172;
            this.vNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vNew.Click += new System.EventHandler(this.vNew_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(46, 135);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 27);
            this.label7.TabIndex = 171;
            this.label7.Text = "新密码";
            // 
            // PasswordCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vNew);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.vOld);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "PasswordCard";
            this.Size = new System.Drawing.Size(322, 200);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel vLine;
        private System.Windows.Forms.Panel vTop;
        private System.Windows.Forms.Label vTitle;
        private System.Windows.Forms.Label vOld;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label vNew;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button vUpdate;
    }
}
