/*
 * A row for one tank group: a label built from its No, and a right-docked flow panel with one box
 * per branch group that names this group as its main group (LinkBox) or as its reserve group
 * (GroupCheckBox). Updated events from the checkboxes are passed on through this row's own Updated
 * event. SetData returns the number of two-box rows and sets Height to 40 pixels per row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LineData.Models;
using LineData;

namespace LineMaster.Controls
{
    public class GroupItem : UserControl
    {
        private IContainer components;
        private Label vTankGroup;
        private FlowLayoutPanel vDetail;

        public GroupItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only when a reserve-group checkbox reports an update.
        /// </summary>
        public event Action Updated;

        public int SetData(TankGroupModel data, List<BranchGroupModel> list)
        {
            int count = 0;
            vTankGroup.Text = string.Format("搅拌组{0}", data.No);
            vDetail.Controls.Clear();

            foreach (BranchGroupModel model in list)
            {
                if (model.MainGroupId == data.Id)
                {
                    LinkBox box = new LinkBox();
                    box.SetData(model, data.Id);
                    vDetail.Controls.Add(box);
                    count++;
                }
                else if (model.ReserveGroupId == data.Id)
                {
                    GroupCheckBox check = new GroupCheckBox();
                    check.SetData(model, data.Id);
                    check.Updated += delegate
                    {
                        Updated?.Invoke();
                    };
                    vDetail.Controls.Add(check);
                    count++;
                }
            }

            // Rows of two, rounded up: count 0 gives 1 row (40 px), count 3 gives 2 rows (80 px),
            // and count 4 gives 2 rows.
            int height = (count - 1) / 2 + 1;
            Height = height * 40;
            return height;
        }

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
            this.vTankGroup = new System.Windows.Forms.Label();
            this.vDetail = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // vTankGroup
            // 
            this.vTankGroup.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTankGroup.ForeColor = System.Drawing.Color.Blue;
            this.vTankGroup.Location = new System.Drawing.Point(2, 4);
            this.vTankGroup.Name = "vTankGroup";
            this.vTankGroup.Size = new System.Drawing.Size(100, 21);
            this.vTankGroup.TabIndex = 140;
            this.vTankGroup.Text = "搅拌组1";
            this.vTankGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vDetail
            // 
            this.vDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.vDetail.Location = new System.Drawing.Point(100, 0);
            this.vDetail.Name = "vDetail";
            this.vDetail.Size = new System.Drawing.Size(280, 80);
            this.vDetail.TabIndex = 141;
            // 
            // GroupItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vDetail);
            this.Controls.Add(this.vTankGroup);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GroupItem";
            this.Size = new System.Drawing.Size(380, 80);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
