/*
 * Shows one branch as a card with three parts: a header with the group, branch and tank-group
 * labels and a clean icon, a flow panel holding one BranchItem per field, and a bottom strip.
 * UpdateView refreshes the labels and then the items. It swaps the background images by column
 * count and resizes the card to fit its rows. Any exception thrown during an update is caught and
 * ignored, so the card keeps whatever was set before the throw.
 */
using LineData.Models;
using LineMeal;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class BranchCard : UserControl
    {
        /// <summary>
        /// Pixel heights of the header, of each item row and of the bottom strip, used to size the
        /// card.
        /// </summary>
        const int HEAD = 52;
        const int ROW = 66;
        const int BOTTOM = 8;

        public BranchCard()
        {
            InitializeComponent();
        }

        private void BranchCard_Load(object sender, EventArgs e)
        {
        }

        public void UpdateView(BranchModel branch)
        {
            try
            {
                // 如果是重建，需要清空
                bool IsRebuild = false;
                // Items are recreated only when the field count changes; otherwise the existing
                // BranchItems are reused and only refreshed.
                if (vDetail.Controls.Count != branch.FieldList.Count)
                {
                    IsRebuild = true;
                    vDetail.Controls.Clear();
                }

                // 动态生成界面
                vGroup.Text = $"分路组{branch.Group.No}";
                vTitle.Text = $"分路{branch.No}";
                vTankGroup.Text = $"搅拌组{branch.Group.TankGroupNo}";
                MealContext mealContext = LineCore.MealManager.Contexts[branch.Group.TankGroupId];
                if (mealContext.BranchAdvanceList.Count > 0 && mealContext.BranchAdvances.ContainsKey(branch.Id))
                {
                    BranchAdvance advance = mealContext.BranchAdvances[branch.Id];

                    // The clean icon shows only when a second push entry exists and its style is
                    // Clean.
                    if (advance.Push.Count > 1 && advance.Push[1].Style == PushStyle.Clean)
                    {
                        vClean.Visible = true;
                    }
                    else
                    {
                        vClean.Visible = false;
                    }
                }
                else
                {
                    vClean.Visible = false;
                }

                for (int i = 0; i < branch.FieldList.Count; i++)
                {
                    if (IsRebuild)
                    {
                        vDetail.Controls.Add(new BranchItem());
                    }

                    (vDetail.Controls[i] as BranchItem).UpdateView(branch, branch.FieldList[i], i);
                }

                // Thresholds are checked from the highest down; with 6 or fewer columns the
                // current images stay unchanged.
                if (branch.ViewColumn > 12)
                {
                    vTop.BackgroundImage = Properties.Resources.p31;
                    vDetail.BackgroundImage = Properties.Resources.p32;
                    vBottom.BackgroundImage = Properties.Resources.p33;
                }
                else if (branch.ViewColumn > 9)
                {
                    vTop.BackgroundImage = Properties.Resources.p41;
                    vDetail.BackgroundImage = Properties.Resources.p42;
                    vBottom.BackgroundImage = Properties.Resources.p43;
                }
                else if (branch.ViewColumn > 6)
                {
                    vTop.BackgroundImage = Properties.Resources.p21;
                    vDetail.BackgroundImage = Properties.Resources.p22;
                    vBottom.BackgroundImage = Properties.Resources.p23;
                }

                // 设置自己的高度和宽度
                this.Width = branch.ViewColumn * 100;
                // The row count is the item count divided by the column count, rounded up. For
                // example, 14 items in 6 columns gives 13/6+1 = 3 rows, so the height is 52+198+8
                // = 258.
                this.Height = HEAD + (((vDetail.Controls.Count - 1) / branch.ViewColumn) + 1) * ROW + BOTTOM;
            }
            catch (Exception)
            {
            }
        }
    }
}
