/*
 * Adds fermentation water between charging and dosing. The step is skipped straight to DosingState
 * when the meal has fermentation off or the plan's FermentWeight is zero. Tanks share the ferment
 * lock named on the tank's ferment unit. A plan proceeds only when GetLock passes, it is next in
 * the group's ferment order or already holds the slot, and Lock succeeds. Otherwise Handler just
 * calls Delay and tries again on a later call. The lock is released once the target weight is
 * reached.
 */
using LineData;
using LineData.Models;
using System;

namespace LineMeal.TankStates
{
    public class FermentState : State
    {
        public FermentState(MealContext context,TankJob job)
            : base(context, job)
        {
            Context.SendLog(string.Format("[{0}]:开始加发酵水,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No, Job.GetWeightKg()));
            if (string.IsNullOrEmpty(Job.GetPlan().FermentStart))
            {
                Job.GetPlan().FermentStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Ferment;
        }

        private void nextStep()
        {
            Context.SendLog(string.Format("[{0}]:结束加发酵水,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No, Job.GetWeightKg()));
            lock (Context.SaveLock)
            {
                Job.GetPlan().FermentDuration = (int)(DateTime.Now - Convert.ToDateTime(Job.GetPlan().FermentStart)).TotalSeconds;
                Job.CurrentState = new DosingState(Context, Job);
                Context.Save(); 
            }
        }

        /// <summary>
        /// True when this plan's OrderNum is the group's current ferment number, or when this tank
        /// already holds lock slot no.
        /// </summary>
        private bool canFerment(int no)
        {
            return Job.GetPlan().OrderNum == Job.GetGroup().PlanFermentNum || LockManager.OptLocks[no].TankId == Job.GetTank().Id;
        }

        /// <summary>
        /// Runs on every call that holds the lock, and advances the group's ferment number only
        /// once per order number.
        /// </summary>
        private void nextFerment()
        {
            if (Job.GetPlan().OrderNum == Job.GetGroup().PlanFermentNum)
            {
                Job.GetGroup().PlanFermentNum++;
            }
        }

        public override void Handler()
        {
            if (Context.CurrentMeal.Ferment == 0 || Job.GetPlan().FermentWeight == 0)
            {
                nextStep();
            }
            else
            {
                var fermentLock = Job.GetTank().Ferment.FermentLock;
                // The && chain only tries Lock after GetLock and the order check have both passed.
                if (Job.GetLock(fermentLock) && canFerment(fermentLock) && Job.Lock(fermentLock))
                {
                    nextFerment();
                    if (!IsStart)
                    {
                        IsStart = true;
                        // Target is the water still due after dosing and charge-clean water, above
                        // the pot weight. For example, water 40000, dosing 5000, charge-clean 2000
                        // and pot 3000 give 36000.
                        Job.NextWeight = Job.GetPlan().WaterWeight - Job.GetPlan().DosingWeight - Job.GetPlan().ChargeCleanWeight + Job.GetPotWeight();
                        // Fly weight is the ferment tank's fly value, kilograms in grams, to allow
                        // for flow that continues after the stop.
                        Job.FlyWeight = Job.GetTank().Ferment.Fly*1000.0;
                        Job.OptGroup = OptGroup.Ferment.Code;
                        Job.OptType = 0;
                        // Speed comes from the tank's ferment unit, not from the global
                        // parameters.
                        Job.Speed = Context.TankList[Job.TankIndex].Ferment.Speed;
                        Context.OptProxy.Work(Job.TankIndex);
                        Job.GatherOpt("开始加发酵水");
                        Job.GatherNext(Job.NextWeight);
                        Job.StartAlarm();
                    }
                    else
                    {
                        // Stop, mark, unlock, then move on, so the lock is freed only after the
                        // pump is off and the weight is marked.
                        if (Context.IsUp(Job.TankIndex, Job.NextWeight - Job.FlyWeight, true))
                        {
                            Stop();
                            Context.MarkWeight(Job.TankIndex);
                            Job.Unlock(fermentLock);
                            nextStep();
                        }
                        else
                        {
                            if (Job.IsAlarm(Context.Params.FermentAlarm))
                            {
                                Job.IsFermentAlarm = true;
                                Job.Suspend();
                                var reason = string.Format("罐[{0}]加发酵水报警", Context.TankList[Job.TankIndex].No);
                                LogData.Add("ALARM", (int)Alarm.Ferment, reason);
                                Context.NetProxy.UploadLog(reason);
                            }
                        }
                    }
                }
                else
                {
                    Delay();
                }
            }
        }

        public override void Skip()
        {
        }

        public override bool CanSkip()
        {
            return false;
        }

        public override void Stop()
        {
            Job.GatherOpt("停止加发酵水");
            Job.Speed = 0;
            Job.OptGroup = OptGroup.Ferment.Code;
            Job.OptType = 1;
            Context.OptProxy.Work(Job.TankIndex);
            IsStart = false;
        }

        public override bool CanSupply()
        {
            return true;
        }
    }
}
