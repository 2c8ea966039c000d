/*
 * Fills the tank with wash water up to WashWeight above the pot weight, then records how far the
 * scale overshot. It then moves to PushState or OutState according to plan.CleanStep. If the tank
 * already holds more than the target when the step begins, no water is added and the step ends at
 * once. Stop ends the operation group that matches the plan's CleanStyle, though Handler itself
 * only starts the Clean group.
 */
using LineData;
using LineData.Models;
using System;

namespace LineMeal.TankStates
{
    public class CleanState : State
    {
        public CleanState(MealContext context,TankJob job)
            : base(context, job)
        {
            // CleanWeight is held in grams and is logged in kilograms.
            Context.SendLog(string.Format("[{0}]:开始洗罐,称重:{1:f2}KG,水量:{2:f2}KG", Context.TankList[job.TankIndex].No, Job.GetWeightKg(), Job.GetPlan().CleanWeight / 1000.0));
            // WashStart is stamped only once, so WashDuration covers the whole wash even if the
            // state is rebuilt.
            if (string.IsNullOrEmpty(Job.GetPlan().WashStart))
            {
                Job.GetPlan().WashStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Clean;
        }

        /// <summary>
        /// Marks the plan as cleaned so PushState's Clean action moves on instead of coming back
        /// here. It stores the overshoot in CleanGap, clamped at zero; for example, a target of
        /// 30000 with a weight of 30400 gives 400, and a weight of 29800 gives 0. PushState adds
        /// CleanGap to its Water target.
        /// </summary>
        private void nextStep()
        {
            FeedingPlan plan = Job.GetPlan();
            plan.IsClean = true;
            plan.CleanGap = Job.GetWeightG() - Job.NextWeight;
            if (plan.CleanGap < 0)
            {
                plan.CleanGap = 0;
            }
            Context.MarkWeight(Job.TankIndex);
            Context.SendLog(string.Format("[{0}]:结束洗罐,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No, Job.GetWeightKg()));
            lock (Context.SaveLock)
            {
                Job.GetPlan().WashDuration = (int)(DateTime.Now - Convert.ToDateTime(Job.GetPlan().WashStart)).TotalSeconds;
                // Any CleanStep other than Push or Out leaves CurrentState unchanged, but the plan
                // is still saved.
                if (plan.CleanStep == CleanScence.Push)
                {
                    Job.CurrentState = new PushState(Context, Job);
                }
                else if (plan.CleanStep == CleanScence.Out)
                {
                    Job.CurrentState = new OutState(Context, Job);
                }
                Context.Save(); 
            }
        }

        public override void Handler()
        {
            FeedingPlan plan = Job.GetPlan();
            if (!IsStart)
            {
                var watWeight = Context.Params.WashWeight + Job.GetPotWeight();
                // The tank is already above the target, so NextWeight is set only so that CleanGap
                // measures the excess.
                if (Job.GetWeightG() > watWeight)
                {
                    Job.NextWeight = watWeight;
                    nextStep();
                }
                else
                {
                    IsStart = true;
                    Context.OptProxy.StartStir(Job.TankIndex,false);
                    Job.NextWeight = watWeight;
                    // The tank's water fly value is in kilograms and is turned into grams to match
                    // NextWeight.
                    Job.FlyWeight = Job.GetTank().WaterFly*1000d;
                    Job.OptGroup = OptGroup.Clean.Code;
                    Job.Speed = Context.Params.ClearSpeed;
                    Job.OptType = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                    Job.GatherOpt("开始清洗");
                    Job.GatherNext(Job.NextWeight);
                    Job.StartAlarm();
                }
            }
            else
            {
                // The wash ends when the scale reaches the target less the fly weight.
                if (Context.IsUp(Job.TankIndex, Job.NextWeight - Job.FlyWeight, true))
                {
                    Stop();
                    nextStep();
                }
                else
                {
                    if (Job.IsAlarm(Context.Params.CleanAlarm))
                    {
                        Job.IsCleanAlarm = true;
                        Job.Suspend();
                        var reason = string.Format("罐[{0}]洗罐报警", Context.TankList[Job.TankIndex].No);
                        LineData.LogData.Add("ALARM", (int)Alarm.Clean, reason);
                        Context.NetProxy.UploadLog(reason);
                    }
                }
            }
        }

        public override bool CanSkip()
        {
            return false;
        }

        public override void Skip()
        {
        }

        public override void Stop()
        {
            Job.GatherOpt("停止洗罐");
            Job.Speed = 0;
            // Only the Clean style also stops the stirrer.
            if (Job.GetPlan().Clean == CleanStyle.Ascent)
            {
                Job.OptGroup = OptGroup.WaterAscent.Code;
            }
            else if (Job.GetPlan().Clean == CleanStyle.Water)
            {
                Job.OptGroup = OptGroup.Water.Code;
            }
            else if (Job.GetPlan().Clean == CleanStyle.Clean)
            {
                Context.OptProxy.StopStir(Job.TankIndex);
                Job.OptGroup = OptGroup.Clean.Code;
            }
            Job.OptType = 1;
            Context.OptProxy.Work(Job.TankIndex);
            IsStart = false;
        }

        public override bool CanSupply()
        {
            return false;
        }
    }
}
