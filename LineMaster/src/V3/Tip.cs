/*
 * Shows a borderless dialog, centered on screen, that lists current alarms. On load it checks a
 * device-fault flag and collects branch and ascent alarm numbers from every task. It adds one
 * docked-top TipItem row for each alarm kind that has entries, so there are at most three rows.
 * The form grows 50 pixels per row from a base height of 100. A picture button closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace LineMaster.V3
{
    /// <summary>
    /// 提示框
    /// </summary>
    public class Tip : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel vLine;
        private Panel vTop;
        private Label vTitle;
        private Panel vContent;
        private PictureBox vClose;
        private Panel panel1;

        public Tip()
        {
            InitializeComponent();
        }
        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Tip_Load(object sender, EventArgs e)
        {
            // Base height before any rows. With a device fault and both alarm kinds present, h
            // ends at 250.
            int h = 100;
            if (LineCore.DeviceManager.IsFault)
            {
                var content = $"设备连接错误，确保通讯无误。";
                var item = new Controls.TipItem() { ShowContent = content };
                item.Dock = DockStyle.Top;
                vContent.Controls.Add(item);
                h += 50;
            }
            try
            {
                var branchAlarms = new List<int>();
                var ascentAlarms = new List<int>();
                // Numbers from all tasks are merged into one list per kind, and duplicates across
                // tasks are kept.
                foreach (var task in LineCore.MealManager.Tasks)
                {
                    if (task.Value.BranchAlarms.Count > 0)
                    {
                        branchAlarms.AddRange(task.Value.BranchAlarms);
                    }
                    if (task.Value.AscentAlarms.Count > 0)
                    {
                        ascentAlarms.AddRange(task.Value.AscentAlarms);
                    }
                }
                if (branchAlarms.Count > 0)
                {
                    // For example, branch alarms 2 and 5 are joined as "2、5".
                    var branchContent = $"无响应分路：" + string.Join("、", branchAlarms) + "，确保分路电源正常。";

                    var item = new Controls.TipItem() { ShowContent = branchContent };
                    item.Dock = DockStyle.Top;
                    vContent.Controls.Add(item);
                    h += 50;
                }
                if (ascentAlarms.Count > 0)
                {
                    var ascentContent = $"回水罐：" + string.Join("、", ascentAlarms) + "超量，请排水。";

                    var item = new Controls.TipItem() { ShowContent = ascentContent };
                    item.Dock = DockStyle.Top;
                    vContent.Controls.Add(item);
                    h += 50;
                }
            }
            catch (Exception)
            {
            }
            // The height is applied even if the try block exits early. Rows added before the
            // exception stay, and h counts only those rows.
            this.Height = h;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// vContent fills the space left below vTop and vLine, so the height set in Tip_Load
        /// changes only the content area.
        /// </summary>
        private void InitializeComponent()
        {
            this.vLine = new Panel();
            this.vTop = new Panel();
            this.vClose = new PictureBox();
            this.vTitle = new Label();
            this.vContent = new Panel();
            this.panel1 = new Panel();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(582, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vClose);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(582, 50);
            this.vTop.TabIndex = 0;
            // 
            // vClose
            // 
            this.vClose.BackColor = System.Drawing.Color.Transparent;
            this.vClose.BackgroundImage = LineMaster.Properties.Resources.关闭;
            this.vClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.vClose.Location = new System.Drawing.Point(538, 5);
            this.vClose.Name = "vClose";
            this.vClose.Size = new System.Drawing.Size(40, 40);
            this.vClose.TabIndex = 114;
            this.vClose.TabStop = false;
            this.vClose.Click += new EventHandler(this.vClose_Click);
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(14, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(52, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "提示";
            // 
            // vContent
            // 
            this.vContent.Dock = DockStyle.Fill;
            this.vContent.Location = new System.Drawing.Point(0, 51);
            this.vContent.Name = "vContent";
            this.vContent.Size = new System.Drawing.Size(582, 108);
            this.vContent.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vContent);
            this.panel1.Controls.Add(this.vLine);
            this.panel1.Controls.Add(this.vTop);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 161);
            this.panel1.TabIndex = 3;
            // 
            // Tip
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 161);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(10);
            this.Name = "Tip";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Tip_Load);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
