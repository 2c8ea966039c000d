/*
 * Shows one meal group's timer on a card, reading its task flags and runtime context from
 * LineCore.MealManager by group id. UpdateView stores the group id and number, then refreshes
 * every label; the gear icon's click handler opens MealFunc with those stored values, so
 * UpdateView has to run first.
 */
using LineMeal;
using LineUI;
using LineMaster.V3;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class MealCard2 : UserControl
    {
        #region 私有字段
        /// <summary>
        /// Index into MealManager.Tasks and MealManager.Contexts; it stays 0 until UpdateView sets
        /// it.
        /// </summary>
        private int mGroupId;
        private int mGroupNo;
        #endregion

        #region 构造方法
        public MealCard2()
        {
            InitializeComponent();


        }
        #endregion

        #region 视图更新
        public void UpdateView(int groupId, int groupNo)
        {
            mGroupId = groupId;
            mGroupNo = groupNo;
            vTitle.Text = string.Format("定时{0}", groupNo);
            vSuspend.Visible = LineCore.MealManager.Tasks[mGroupId].IsSuspend;
            vFault.Visible = LineCore.MealManager.Tasks[mGroupId].IsFault;
            if (LineCore.MealManager.Tasks[mGroupId].IsMeal)
            {
                vMealRun.Text = "开启";
                vMealRun.BackColor = Color.LightSeaGreen;
            }
            else
            {
                vMealRun.Text = "关闭";
                vMealRun.BackColor = Color.Red;
            }
            vStatus.Text = string.Format("状态：{0}", ViewHelper.GetMealStatus(LineCore.MealManager.Contexts[mGroupId].Status));
            if (LineCore.MealManager.Contexts[mGroupId].Status == MealStatus.Wait)
            {
                // Countdown to TargetTime: whole TotalMinutes plus the seconds part, unpadded, so
                // 125 s left shows [2:5].
                var space = LineCore.MealManager.Contexts[mGroupId].TargetTime - DateTime.Now;
                vStatus.Text += string.Format("[{0}:{1}]", (int)space.TotalMinutes, space.Seconds);
            }
            // With no current meal the detail labels show placeholders and the method returns
            // before reading meal fields.
            if (LineCore.MealManager.Contexts[mGroupId].CurrentMeal == null)
            {
                vStartTime.Text = "开始时间：-:-";
                vScale.Text = string.Format("清水与发酵水比：-");
                vNum.Text = string.Format("猪头数：-");
                vPerFerment.Text = string.Format("单头发酵水：-");
                return;
            }
            var meal = LineCore.MealManager.Contexts[mGroupId].CurrentMeal;
            // StartTime is split as minutes of the day, e.g. 605 gives 10:05.
            vStartTime.Text = string.Format("开始时间：{0:D2}:{1:D2}", meal.StartTime / 60, meal.StartTime % 60);
            vScale.Text = string.Format("清水与发酵水比：{0}", meal.Scale);
            // Head count adds Num over every field of branches whose IsMeal is set; branches with
            // IsMeal unset add nothing.
            vNum.Text = "猪头数："+LineCore.MealManager.Contexts[mGroupId].BranchList.Where(b => b.IsMeal).Sum(b => b.FieldList.Sum(f => f.Num)).ToString();
            vPerFerment.Text = "单头发酵水："+meal.PerFermentWeight.ToString()+"g";
        }
        #endregion

        /// <summary>
        /// Opens the dialog modally for the group last passed to UpdateView.
        /// </summary>
        private void vFunc_Click(object sender, EventArgs e)
        {
            var func = new MealFunc(mGroupId, mGroupNo);
            func.ShowDialog();
        }
    }


}
