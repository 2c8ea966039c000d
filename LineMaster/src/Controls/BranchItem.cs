/*
 * Shows one field of a branch: its number, its head count and the weight already fed this meal.
 * The weight is read from the running meal context and shown in kilograms. Clicking any label or
 * the control itself opens the field dialog, then redraws from the branch the dialog edited.
 */
using LineData.Models;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 分路料口：编号、头数、本餐已下料量，点击打开料口设置
    /// </summary>
    public partial class BranchItem : UserControl
    {
        BranchModel mBranch;
        int mIndex;

        public BranchItem()
        {
            InitializeComponent();
        }

        public void UpdateView(BranchModel branch, FieldInfo field, int index)
        {
            mBranch = branch;
            mIndex = index;
            vNo.Text = $"料口{field.No}";
            vNum.Text = $"{field.Num}头";
            double weight = 0;
            try
            {
                // 已下料量来自运行中分餐的料口计划，没有计划时为0
                var context = LineCore.MealManager.Contexts[branch.Group.TankGroupId];
                // Each check guards the lookup. An empty plan, a branch not in the plan, or an
                // index past its field list leaves weight at 0. A missing context throws and is
                // swallowed.
                if (context.BranchAdvanceList.Count > 0 && context.BranchAdvances.ContainsKey(branch.Id) && context.BranchAdvances[branch.Id].FieldList.Count > index)
                {
                    weight = context.BranchAdvances[branch.Id].FieldList[index].Weight;
                }
            }
            catch (Exception)
            {
            }
            // Example: 12500 g is shown as 12.5KG.
            vWeight.Text = $"{weight / 1000.0:f1}KG";
        }

        private void vItem_Click(object sender, EventArgs e)
        {
            if (mBranch == null)
            {
                return;
            }
            // 对话框期间主页刷新会换掉 mBranch，显示以对话框改过的分路为准
            var branch = mBranch;
            int index = mIndex;
            var form = new V3.Field();
            form.SetData(branch, index);
            form.ShowDialog();
            UpdateView(branch, branch.FieldList[index], index);
        }
    }
}
