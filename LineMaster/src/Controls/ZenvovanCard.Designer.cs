using System;
using System.Windows.Forms;
using LineCore;
using LineData;
using System.Drawing;
using System.ComponentModel;

namespace LineMaster.Controls
{
    partial class ZenvovanCard
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenvovanCard));
            this.vLine = new Panel();
            this.vTop = new Panel();
            this.vZenvovan = new PictureBox();
            this.vTitle = new Label();
            panel1 = new Panel();
            vZenvovanUp = new CheckButton();
            label2 = new Label();
            panel2 = new Panel();
            label1 = new Label();
            vZenvovanNum = new Label();
            this.vTop.SuspendLayout();
            ((ISupportInitialize)(this.vZenvovan)).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = SystemColors.GradientActiveCaption;
            this.vLine.Dock = DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(200, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vZenvovan);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(200, 50);
            this.vTop.TabIndex = 0;
            // 
            // vZenvovan
            // 
            this.vZenvovan.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.vZenvovan.BackColor = Color.Transparent;
            this.vZenvovan.BackgroundImage = (Image)Properties.Resources.disconnect;
            this.vZenvovan.BackgroundImageLayout = ImageLayout.Stretch;
            this.vZenvovan.Location = new System.Drawing.Point(161, 12);
            this.vZenvovan.Name = "vZenvovan";
            this.vZenvovan.Size = new System.Drawing.Size(26, 26);
            this.vZenvovan.TabIndex = 11;
            this.vZenvovan.TabStop = false;
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "温氏模块";
            // 
            // panel1
            // 
            panel1.Controls.Add(this.vZenvovanUp);
            panel1.Controls.Add(this.label2);
            panel1.Location = new System.Drawing.Point(4, 70);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(192, 60);
            panel1.TabIndex = 132;
            // 
            // vZenvovanUp
            // 
            this.vZenvovanUp.BackColor = Color.Transparent;
            this.vZenvovanUp.BackgroundImage = (Image)(resources.GetObject("vZenvovanUp.BackgroundImage"));
            this.vZenvovanUp.BackgroundImageLayout = ImageLayout.Stretch;
            this.vZenvovanUp.CheckedImg = Properties.Resources.check_box_outline;
            this.vZenvovanUp.FlatAppearance.BorderSize = 0;
            this.vZenvovanUp.FlatStyle = FlatStyle.Flat;
            this.vZenvovanUp.IsChecked = false;
            this.vZenvovanUp.IsHandle = false;
            this.vZenvovanUp.Location = new System.Drawing.Point(12, 11);
            this.vZenvovanUp.Margin = new Padding(4);
            this.vZenvovanUp.Name = "vZenvovanUp";
            this.vZenvovanUp.Size = new System.Drawing.Size(36, 36);
            this.vZenvovanUp.TabIndex = 129;
            this.vZenvovanUp.UncheckedImg = (Image)(resources.GetObject("vZenvovanUp.UncheckedImg"));
            this.vZenvovanUp.UseVisualStyleBackColor = false;
            this.vZenvovanUp.Changed += new EventHandler(this.vZenvovanUp_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new System.Drawing.Point(62, 16);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 27);
            this.label2.TabIndex = 128;
            this.label2.Text = "上传数据";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vZenvovanNum);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(4, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(192, 60);
            this.panel2.TabIndex = 133;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new System.Drawing.Point(13, 16);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 27);
            this.label1.TabIndex = 128;
            this.label1.Text = "编号";
            // 
            // vZenvovanNum
            // 
            this.vZenvovanNum.BackColor = Color.CornflowerBlue;
            this.vZenvovanNum.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vZenvovanNum.ForeColor = Color.Black;
            this.vZenvovanNum.Location = new System.Drawing.Point(72, 11);
            this.vZenvovanNum.Name = "vZenvovanNum";
            this.vZenvovanNum.Size = new System.Drawing.Size(80, 36);
            this.vZenvovanNum.TabIndex = 177;
            this.vZenvovanNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vZenvovanNum.Click += new EventHandler(this.vZenvovanNum_Click);
            // 
            // ZenvovanCard
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(panel1);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new Padding(10);
            this.Name = "ZenvovanCard";
            this.Size = new System.Drawing.Size(200, 200);
            this.Load += new EventHandler(this.ZenvovanCard_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((ISupportInitialize)(this.vZenvovan)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion 组件设计器生成

        private IContainer components = null;
        private Panel vLine;
        private Panel vTop;
        private Label vTitle;
        private Panel panel1;
        private CheckButton vZenvovanUp;
        private Label label2;
        private Panel panel2;
        private Label label1;
        private PictureBox vZenvovan;
        private Label vZenvovanNum;
    }
}
