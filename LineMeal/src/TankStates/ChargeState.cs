/*
 * Runs one tank's charge step. The first Handler call of a leg starts the stirrer and picks a
 * target weight. It can also start reflux, and it starts either the charge operation or the
 * test-water operation. Later calls wait until the scale reaches the target less the fly weight,
 * then stop and hand the job to ChargeCleanState. When the meal and the parameters both enable
 * switching, switchTower spreads the feed over the towers by their percentages, so one charge can
 * run as several legs: each leg stops at its own target, and toStop clears IsStart so the next
 * call opens the next tower. IsStart, Job.IsSwitch and the fields below carry this progress from
 * one call to the next.
 */
using LineData;
using LineData.Models;
using System;
using System.Linq;

namespace LineMeal.TankStates
{
    public class ChargeState : State
    {
        /// <summary>
        /// Set when the back-no-stop parameter is on and the tank is not creaming; while set,
        /// toStop leaves reflux running.
        /// </summary>
        private bool mIsNoStop;
        /// <summary>
        /// Deadline for opening a deferred tower, set to now plus SwitchDelay seconds when a tower
        /// close returned true.
        /// </summary>
        private DateTime mSwtichTime;
        /// <summary>
        /// Index into Context.TowerList of the tower to open once mSwtichTime has passed.
        /// </summary>
        private int mToSwtichIndex;
        /// <summary>
        /// Becomes true once switchTower picks the tower that completes the feed; until then,
        /// reaching a leg's target returns without finishing the charge.
        /// </summary>
        private bool mSwtichEnd;
        /// <summary>
        /// Scale weight in grams recorded when the previous leg reached its target; it stays zero
        /// before the first leg, so switchTower then uses the pot weight as its threshold.
        /// </summary>
        private double mPreWeight;
        public ChargeState(MealContext context,TankJob job)
            : base(context, job)
        {
            Context.SendLog(string.Format("[{0}]:开始加料,称重:{1:f2}KG", Context.TankList[job.TankIndex].No, Job.GetWeightKg()));
            // ChargeStart is stamped only when empty, so a state rebuilt for the same plan keeps
            // the first start time that ChargeDuration is measured from.
            if (string.IsNullOrEmpty(Job.GetPlan().ChargeStart))
            {
                Job.GetPlan().ChargeStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Charge;
        }

        /// <summary>
        /// True when this plan's OrderNum is the group's current charge number, or when lock slot
        /// no is already held by this tank.
        /// </summary>
        private bool canCharge(int no)
        {
            return Job.GetPlan().OrderNum == Job.GetGroup().PlanChargeNum || LockManager.OptLocks[no].TankId == Job.GetTank().Id;
        }

        /// <summary>
        /// Runs on every Handler call; the equality check makes it advance at most once per order
        /// number. For example, OrderNum 3 with PlanChargeNum 3 moves the group to 4, and later
        /// calls see 4 and do nothing.
        /// </summary>
        private void nextCharge()
        {
            if (Job.GetPlan().OrderNum == Job.GetGroup().PlanChargeNum)
            {
                Job.GetGroup().PlanChargeNum++;
            }
        }

        /// <summary>
        /// Switching needs both the meal's ChargeSwitch equal to 1 and the ChargeSwitch parameter;
        /// the same test appears inline at the end of a leg.
        /// </summary>
        private bool needSwitch()
        {
            return Context.CurrentMeal.ChargeSwitch == 1 && Context.Params.ChargeSwitch;
        }

        /// <summary>
        /// Picks the next tower and returns its target weight. Each tower's target is the base
        /// weight all plus its cumulative percentage of FeedWeight. The first tower whose target is
        /// above gap is chosen; the feed ends when the total reaches 100 or the list ends. Towers
        /// before the choice and all later ones are closed. For example, with all 50000, FeedWeight
        /// 10000, A at 30% and B at 70%: the first leg picks A at 53000. A second leg with
        /// mPreWeight 52800 and ChargeFly 200 gives a gap of 53000, so A is closed and B ends the
        /// feed at 60000.
        /// </summary>
        private double switchTower()
        {
            double gap = Job.GetPotWeight();
            if (mPreWeight > 0)
            {
                gap = mPreWeight + Context.Params.ChargeFly;
            }
            double next = 0;
            // Base weight at which the feed begins: pot weight plus water weight, less the
            // charge-clean water.
            double all = Job.GetPotWeight() - Job.GetPlan().ChargeCleanWeight + Job.GetPlan().WaterWeight;
            int totalPercent = 0; 
            bool isError = false; 
            int toIndex = -1;
            for (int i = 0; i < Context.TowerList.Count; i++)
            {
                var item = Context.TowerList[i];
                // With no switch list, tower 0 takes the whole feed and every other tower is
                // closed.
                if (Context.CurrentMeal.SwitchList.Count == 0)
                {
                    if (i == 0)
                    {
                        next = all + Job.GetPlan().FeedWeight;
                        toIndex = i;
                        mSwtichEnd = true;
                    }
                    else
                    {
                        // The call is written before the || so every tower is still closed after
                        // an earlier close returned true.
                        isError = Context.DeviceProxy.CloseTower(item) || isError;
                    }
                }
                else if (toIndex == -1)
                {
                    // Towers missing from the switch list count as 0% and are closed without being
                    // chosen.
                    var percent = Context.CurrentMeal.SwitchList.Where(t => t.TowerId == item.Id).FirstOrDefault()?.Percent ?? 0;
                    if (percent != 0)
                    {
                        totalPercent += percent;
                        if (totalPercent >= 100 || i == Context.TowerList.Count - 1)
                        {
                            next = all + Job.GetPlan().FeedWeight;
                            mSwtichEnd = true;
                            toIndex = i;
                        }
                        else
                        {
                            var all2 = all + totalPercent * Job.GetPlan().FeedWeight / 100;
                            if (all2 > gap)
                            {
                                next = all2;
                                toIndex = i;
                            }
                        }
                    }
                    // A tower whose cumulative target is not above gap has already been fed in an
                    // earlier leg, so it is closed.
                    if (toIndex == -1)
                    {
                        isError = Context.DeviceProxy.CloseTower(item) || isError;
                    }
                }
                else
                {
                    isError = Context.DeviceProxy.CloseTower(item) || isError;
                }
            }
            if (!isError)
            {
                // The chosen tower is opened at once only when no CloseTower call returned true.
                Context.DeviceProxy.OpenTower(Context.TowerList[toIndex]);
            }
            else
            {
                // Otherwise the opening waits SwitchDelay seconds. IsSwitch also holds back the
                // start of the charge operation in Handler until the delayed tower is opened.
                Job.IsSwitch = true;
                mToSwtichIndex = toIndex;
                mSwtichTime = DateTime.Now.AddSeconds(Context.Params.SwitchDelay);
            }
            return next;
        }

        public override void Handler()
        {
            var tankLock = Context.TankList[Job.TankIndex].ChargeLock;
            // Must run before the IsStart check so the group's charge number advances on the first
            // call of this state.
            nextCharge();

            if (!IsStart)
            {
                IsStart = true;
                Context.OptProxy.StartStir(Job.TankIndex, false);
                if (needSwitch())
                {
                    Job.NextWeight = switchTower();
                }
                else
                {
                    // Without switching, the single target is the plan's total weight less the
                    // charge-clean water, above the pot weight.
                    Job.NextWeight = Job.GetPlan().TotalWeight - Job.GetPlan().ChargeCleanWeight + Job.GetPotWeight();
                }
                // IsUp checks NextWeight minus FlyWeight, so the pump is stopped this much early
                // to allow for what still flows in.
                Job.FlyWeight = Context.Params.ChargeFly;
                if (Context.Params.IsChargeBack&&!Context.OptProxy.IsTestWater())
                {
                    Job.Speed = Context.Params.BackSpeed;
                    Job.OptGroup = OptGroup.Reflux.Code;
                    Job.OptType = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                }
                // When a tower opening is deferred, the charge operation is started later in the
                // else branch, once the tower opens.
                if (!Job.IsSwitch)
                {
                    if (Context.OptProxy.IsTestWater())
                    {
                        Job.OptGroup = OptGroup.Water.Code;
                        Job.Speed = Context.Params.WaterSpeed; 
                    }
                    else
                    {
                        Job.OptGroup = OptGroup.Charge.Code;
                    }
                    Job.OptType = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                }
                Job.GatherOpt("开始加料");
                Job.GatherNext(Job.NextWeight);
                Job.StartAlarm();
            }
            else
            {
                if (needSwitch() && Job.IsSwitch)
                {
                    // In imitated mode the switch delay is replaced by a fixed sleep, and the
                    // deadline is set so that the tower opens straight after it.
                    if (Context.IsImitated)
                    {
                        mSwtichTime = DateTime.Now;
                        System.Threading.Thread.Sleep(MealContext.IMITATE_SECOND);
                    }
                    if (mSwtichTime < DateTime.Now)
                    {
                        Context.DeviceProxy.OpenTower(Context.TowerList[mToSwtichIndex]);
                        if (Context.OptProxy.IsTestWater())
                        {
                            Job.OptGroup = OptGroup.Water.Code;
                            Job.Speed = Context.Params.WaterSpeed; 
                        }
                        else
                        {
                            Job.OptGroup = OptGroup.Charge.Code; 
                        }
                        Job.OptType = 0;
                        Context.OptProxy.Work(Job.TankIndex);
                        // The valve is opened only when a tower is registered for this tank's
                        // cage.
                        var tower = TowerData.GetByCage(Job.TankId);
                        if (tower != null)
                        {
                            Context.DeviceProxy.OpenValve(tower.MainId, (ushort)tower.CageNum);
                        }
                        Job.IsSwitch = false;
                    }
                    else
                    {
                        Job.StartAlarm();
                    }
                }
                if (Context.IsUp(Job.TankIndex, Job.NextWeight - Job.FlyWeight, true))
                {
                    // Taken before toStop so the next leg's gap is based on the weight at which
                    // this leg stopped.
                    mPreWeight = Job.GetWeightG();
                    if (Context.Params.IsBackNoStop&&Job.GetTank().IsCreaming==0)
                    {
                        mIsNoStop = true;
                    }
                    // toStop clears IsStart and IsSwitch, so a leg that returns below begins again
                    // from the start branch on the next call.
                    toStop();
                    // More towers remain, so the charge is not finished yet.
                    if (Context.CurrentMeal.ChargeSwitch == 1 && Context.Params.ChargeSwitch && !mSwtichEnd)
                    {
                        return;
                    }
                    // With charge-clean water planned, reflux that toStop left running under
                    // back-no-stop is stopped here; reflux is not stopped in test-water mode.
                    if (Job.GetPlan().ChargeCleanWeight > 0 && Context.Params.IsChargeBack && Context.Params.IsBackNoStop)
                    {
                        if (!Context.OptProxy.IsTestWater())
                        {
                            Job.Speed = 0;
                            Job.OptGroup = OptGroup.Reflux.Code;
                            Job.OptType = 1;
                            Context.OptProxy.Work(Job.TankIndex);
                        }
                    }
                    // MarkWeight's result is in grams: it is divided by 1000 for ForageData and
                    // stored as the plan's real feed weight.
                    var changeWeight = Context.MarkWeight(Job.TankIndex);
                    ForageData.AddOne(changeWeight / 1000d);
                    Job.GetPlan().RealFeedWeight = changeWeight;
                    Job.Unlock(tankLock);
                    Context.SendLog(string.Format("[{0}]:结束加料,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No, Job.GetWeightKg()));
                    // The duration, the new state and the save are done under SaveLock so a saved
                    // snapshot has all three together.
                    lock (Context.SaveLock)
                    {
                        Job.GetPlan().ChargeDuration = (int)(DateTime.Now - Convert.ToDateTime(Job.GetPlan().ChargeStart)).TotalSeconds;
                        Job.CurrentState = new ChargeCleanState(Context, Job);
                        Context.Save(); 
                    }
                }
                else
                {
                    // A leg that does not reach its target within the ChargeAlram limit flags the
                    // job, suspends it, logs the alarm and uploads the reason.
                    if (Job.IsAlarm(Context.Params.ChargeAlram))
                    {
                        Job.IsChargeAlarm = true;
                        Job.Suspend();
                        var reason = string.Format("罐[{0}]加料报警", Context.TankList[Job.TankIndex].No);
                        LineData.LogData.Add("ALARM", (int)Alarm.Charge, reason);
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

        /// <summary>
        /// Clearing mIsNoStop first makes an external stop always end reflux as well.
        /// </summary>
        public override void Stop()
        {
            mIsNoStop = false;
            toStop();
        }

        /// <summary>
        /// Stops the charge or water operation with speed 0 and OptType 1, and closes the tank's
        /// cage valve. It stops reflux unless mIsNoStop is set, then resets the flags so the next
        /// Handler call starts a fresh leg.
        /// </summary>
        private void toStop()
        {
            Job.GatherOpt("停止加料");
            if (Context.OptProxy.IsTestWater())
            {
                Job.OptGroup = OptGroup.Water.Code;
                Job.Speed = 0; 
            }
            else
            {
                Job.OptGroup = OptGroup.Charge.Code;
                Job.Speed = 0;
            }
            Job.OptType = 1;
            Context.OptProxy.Work(Job.TankIndex);
            var tower = TowerData.GetByCage(Job.TankId);
            if (tower != null)
            {
                Context.DeviceProxy.CloseValve(tower.MainId, (ushort)tower.CageNum);
            }
            if (Context.Params.IsChargeBack&&!mIsNoStop)
            {
                if (!Context.OptProxy.IsTestWater())
                {
                    Job.Speed = 0;
                    Job.OptGroup = OptGroup.Reflux.Code;
                    Job.OptType = 1;
                    Context.OptProxy.Work(Job.TankIndex);
                }
            }
            mIsNoStop = false;
            Job.IsSwitch = false;
            IsStart = false;
        }

        public override bool CanSupply()
        {
            return true;
        }
    }
}
