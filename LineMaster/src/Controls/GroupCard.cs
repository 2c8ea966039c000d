/*
 * Shows one GroupItem row per tank group, each listing the branch groups linked to that tank
 * group, and widens itself in 400-pixel steps. SetDetail disposes the old rows, reloads both lists
 * from TankGroupData and BranchGroupData, builds the rows and sets the empty-state label. Any
 * row's Updated event calls SetDetail again, so a change in one checkbox rebuilds the whole card
 * from fresh data.
 */
using LineData;
using LineData.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public class GroupCard : UserControl
    {
        /// <summary>
        /// Both lists are replaced on every SetDetail call.
        /// </summary>
        List<TankGroupModel> mTankGroup;
        List<BranchGroupModel> mBranchGroup;
        private IContainer components;
        private Panel vLine;
        private Panel vTop;
        private Label vTitle;
        private FlowLayoutPanel vDetail;
        private Label vNo;

        public GroupCard()
        {
            InitializeComponent();
        }

        public void SetDetail()
        {
            int count = 0;
            // The controls are copied out first so they can be disposed after Clear, without
            // changing the collection while it is being iterated.
            Control[] oldItems = new Control[vDetail.Controls.Count];
            vDetail.Controls.CopyTo(oldItems, 0);
            vDetail.Controls.Clear();
            foreach (Control oldItem in oldItems)
                oldItem.Dispose();
            mTankGroup = TankGroupData.GetList();
            mBranchGroup = BranchGroupData.GetList();

            foreach (TankGroupModel model in mTankGroup)
            {
                GroupItem item = new GroupItem();
                // SetData returns rows of two boxes, so count totals box rows rather than tank
                // groups.
                count += item.SetData(model, mBranchGroup);
                // The rebuild disposes every item, including the one whose event is still running.
                item.Updated += delegate
                {
                    SetDetail();
                };
                vDetail.Controls.Add(item);
            }

            // Integer division truncates: for count 0 or 6 the width is 400; for count 7, (6/6 +
            // 1) × 400 = 800; for count 13 it is 1200.
            Width = (1 + (count - 1) / 6) * 400;
            // The label depends on the number of tank groups, not on count.
            if (mTankGroup.Count > 0)
                vNo.Visible = false;
            else
                vNo.Visible = true;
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
            this.vLine = new System.Windows.Forms.Panel();
            this.vTop = new System.Windows.Forms.Panel();
            this.vTitle = new System.Windows.Forms.Label();
            this.vDetail = new System.Windows.Forms.FlowLayoutPanel();
            this.vNo = new System.Windows.Forms.Label();
            this.vTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // vLine
            // 
            this.vLine.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.vLine.Location = new System.Drawing.Point(0, 50);
            this.vLine.Name = "vLine";
            this.vLine.Size = new System.Drawing.Size(400, 1);
            this.vLine.TabIndex = 1;
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(400, 50);
            this.vTop.TabIndex = 0;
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
            this.vTitle.Text = "组连";
            // 
            // vDetail
            // 
            this.vDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vDetail.Location = new System.Drawing.Point(0, 51);
            this.vDetail.Name = "vDetail";
            this.vDetail.Size = new System.Drawing.Size(400, 249);
            this.vDetail.TabIndex = 143;
            // 
            // vNo
            // 
            this.vNo.AutoSize = true;
            this.vNo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vNo.ForeColor = System.Drawing.Color.Black;
            this.vNo.Location = new System.Drawing.Point(154, 155);
            this.vNo.Name = "vNo";
            this.vNo.Size = new System.Drawing.Size(92, 27);
            this.vNo.TabIndex = 146;
            this.vNo.Text = "暂无记录";
            // 
            // GroupCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.vNo);
            this.Controls.Add(this.vDetail);
            this.Controls.Add(this.vLine);
            this.Controls.Add(this.vTop);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "GroupCard";
            this.Size = new System.Drawing.Size(400, 300);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
