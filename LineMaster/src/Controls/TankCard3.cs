/*
 * Shows one tank's stirring job on a card, built from the group's MealManager context and the job
 * keyed by tank id. UpdateView stores the tank and fills status, weights, pause, alarm and
 * running-icon labels, or placeholders when the context has no tanks. Clicking the gear icon
 * raises OpenFunc with the stored tank, so the host decides what opens.
 */
using LineData.Models;
using LineMeal;
using LineUI;
using LineMaster.V3;
using System;
using System.Windows.Forms;
using LineCore;

namespace LineMaster.Controls
{
    public partial class TankCard3 : UserControl
    {
        #region 事件
        /// <summary>
        /// Raised with the tank from the last UpdateView; null if UpdateView has not run yet.
        /// </summary>
        public event Action<TankModel> OpenFunc;
        #endregion

        #region 私有字段
        private TankModel mTankModel;
        #endregion

        #region 构造方法
        public TankCard3()
        {
            InitializeComponent();

        }
        #endregion

        #region 视图更新
        public void UpdateView(TankModel tank)
        {
            mTankModel = tank;
            vGroup.Text = string.Format("搅拌组{0}", tank.GroupNo);
            vTitle.Text = string.Format("搅拌任务{0}", tank.No);
            vSuspend.Visible = false;
            var context = MealManager.Contexts[tank.GroupId];
            // This label is set before the tank check, so the empty-tank path keeps its value.
            vMix.Text = string.Format("混合时长：{0}", context.CurrentMeal != null ? context.CurrentMeal.Stir.ToString() + "分钟" : "-");
            // Jobs is read only when the context has tanks; otherwise the labels below get
            // placeholders.
            if (context.TankList.Count > 0)
            {
                var job = context.Jobs[tank.Id];
                string strStatus = LineMeal.Utils.GetTankStatus(job.Status);
                // Status suffix: Mix and PreStir add NextTime; Water adds a tag for the plan's
                // WaterStyle, and other styles add none; Charge adds a tag only while IsSwitch is
                // set.
                if (job.Status == TankStatus.Mix || job.Status == TankStatus.PreStir)
                {
                    strStatus += job.NextTime.ToString("[HH:mm:ss]");
                }
                else if (job.Status == TankStatus.Water)
                {
                    switch (job.GetPlan().Water)
                    {
                        case WaterStyle.Ascent:
                          strStatus += "[回水]";
                            break;
                        case WaterStyle.Hot:
                            strStatus += "[热水]";
                            break;
                        case WaterStyle.Rinsing:
                            strStatus += "[清水]";
                            break;
                    }
                }
                else if (job.Status == TankStatus.Charge && job.IsSwitch)
                {
                    strStatus += "[切换]";
                }
                var plan = job.GetPlan();
                vStatus.Text = string.Format("状态：{0}", strStatus);
                // Weights are divided by 1000 into KG with two decimals; clear water is
                // WaterWeight minus FermentWeight, so 150000 and 50000 show 100.00 and 50.00.
                vWater.Text = string.Format("清水：{0:f2}KG", (plan.WaterWeight - plan.FermentWeight) / 1000.0);
                vFerment.Text = string.Format("发酵水：{0:f2}KG", plan.FermentWeight / 1000.0);
                vTotal.Text = string.Format("总量：{0:f2}KG", plan.TotalWeight / 1000.0);

                vSuspend.Visible = job.IsSuspend;
                // Alarm text priority: any of these eleven flags wins, then the scale flag, then
                // the signal flag, else empty text.
                if (job.IsWaterAlarm || job.IsChargeAlarm || job.IsCleanAlarm || job.IsDrainAlarm || job.IsPushAlarm || job.IsDosingAlarm || job.IsFermentAlarm || job.IsFillAlarm || job.IsOutAlarm || job.IsWaterOutAlarm || job.IsStateAlarm)
                {
                    vAlarm.Text = "异常";
                }
                else if (job.IsScaleAlarm)
                {
                    vAlarm.Text = "称重";
                }
                else if (job.IsSignalAlarm)
                {
                    vAlarm.Text = "信号";
                }
                else
                {
                    vAlarm.Text = string.Empty;
                }
                vAlarm.Visible = true;
                // Running icon needs a non-null CurrentState with IsStart set.
                vStart.Visible = job.CurrentState != null && job.CurrentState.IsStart;
                return;
            }
            vStatus.Text = string.Format("状态：{0}", "无");
            vWater.Text = string.Format("清水：{0}", "-");
            vFerment.Text = string.Format("发酵水：{0}", "-");
            vTotal.Text = string.Format("总量：{0}", "-");
            vSuspend.Visible = false;
            vAlarm.Visible = false;
            vStart.Visible = false;
        }
        #endregion

        private void vFunc_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            if (OpenFunc != null)
            {
                OpenFunc(mTankModel);
            }

        }
    }
}
