/*
 * Tank-level state that fills one tank with water by the plan's style, then hands off to
 * FermentState. Each tick advances the group's water turn, then runs the Ascent, Hot or rinsing
 * branch: the first tick computes a target, sets speed and operation group and starts work; later
 * ticks stop at target minus fly, or raise an alarm on timeout. Styles chain by rewriting
 * plan.Water: Ascent falls to Rinsing or Hot, and Rinsing goes on to Hot. Stop sends the matching
 * group with speed 0 and OptType 1.
 */
using System;
using LineData;

namespace LineMeal.TankStates
{
    public class WaterState : State
    {
        public WaterState(MealContext context, TankJob job) : base(context, job)
        {
            Context.SendLog(
                string.Format("[{0}]:开始加水,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No, Job.GetWeightKg()));
            // The start time is stored only when empty, so a later construction for the same plan
            // keeps the first start time.
            if (string.IsNullOrEmpty(Job.GetPlan().WaterStart))
            {
                Job.GetPlan().WaterStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Water;
        }

        private bool canWater(int no)
        {
            return Job.GetPlan().OrderNum == Job.GetGroup().PlanWaterNum ||
                   (LockManager.OptLocks[no].TankId == Job.GetTank().Id);
        }

        /// <summary>
        /// Advances the group's turn only when this plan holds it; e.g. PlanWaterNum 3 and OrderNum
        /// 3 make it 4. After that the plan no longer matches, so repeated ticks do not advance it
        /// again.
        /// </summary>
        private void nextWater()
        {
            if (Job.GetPlan().OrderNum == Job.GetGroup().PlanWaterNum)
            {
                Job.GetGroup().PlanWaterNum++;
            }
        }

        /// <summary>
        /// Target is planned water minus ferment, dosing and charge-clean amounts, also minus hot
        /// unless this is the hot pass, plus GetPotWeight. E.g. water 500, ferment 50, dosing 20,
        /// hot 100, charge-clean 30, pot 200 gives 500 for rinsing and 600 for hot.
        /// </summary>
        private void nextWeight()
        {
            if (Job.GetPlan().Water == WaterStyle.Hot)
            {
                Job.NextWeight = Job.GetPlan().WaterWeight - Job.GetPlan().FermentWeight - Job.GetPlan().DosingWeight -
                                 Job.GetPlan().ChargeCleanWeight +
                                 Job.GetPotWeight();
            }
            else
            {
                Job.NextWeight = Job.GetPlan().WaterWeight - Job.GetPlan().FermentWeight - Job.GetPlan().DosingWeight -
                                 Job.GetPlan().HotWeight - Job.GetPlan().ChargeCleanWeight +
                                 Job.GetPotWeight();
            }
            // WaterFly is scaled by 1000 and subtracted from the target in the IsUp checks, so
            // stopping starts before the full target.
            Job.FlyWeight = Job.GetTank().WaterFly*1000.0;
        }

        private void nextState()
        {
            lock (Context.SaveLock)
            {
                // Duration is the whole seconds since WaterStart, parsed back from its stored
                // string.
                Job.GetPlan().WaterDuration =
                    (int) (DateTime.Now - Convert.ToDateTime(Job.GetPlan().WaterStart)).TotalSeconds;
                Job.CurrentState = new FermentState(Context, Job);
                Context.Save();
            }
        }

        private bool isDrawLoop()
        {
            return Context.Params.IsDraw && Context.Params.IsWaterLoop;
        }

        public override void Handler()
        {
            // This tank's water lock, released only when the tank leaves for FermentState.
            int lockNo = Context.TankList[Job.TankIndex].WaterLock;
            nextWater();
            var plan = Job.GetPlan();
            if (plan.Water == WaterStyle.Ascent)
            {
                // Ascent is turned into Rinsing when disabled or when the job already did it; the
                // return ends this tick, and the next tick starts rinsing because IsStart is still
                // false.
                if (!Context.Params.IsAscent || Job.HasAscent)
                {
                    //跳过清水
                    lock (Context.SaveLock)
                    {
                        plan.Water = WaterStyle.Rinsing;
                        Context.Save();
                    }
                    return;
                }
                if (!IsStart)
                {
                    //开始加回水
                    if (
                        Context.IsAscentDown(Job.TankIndex, Job.GetAscentPotWeight() + Job.GetGroup().MaxAscentDrain))
                    {
                        lock (Context.SaveLock)
                        {
                            plan.Water = WaterStyle.Rinsing;
                            Context.Save();
                        }
                        return;
                    }
                    // IsStart marks the start as done; target, speed and group are set on the job
                    // before Work is called.
                    IsStart = true;
                    nextWeight();
                    Job.Speed = Context.Params.WaterSpeed;
                    Job.OptGroup = OptGroup.WaterAscent.Code;
                    Job.OptType = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                    Job.StartAlarm();
                    Job.GatherOpt("开始加回水");
                    Job.GatherNext(Job.NextWeight);
                }
                else
                {
                    //等待加回水
                    bool isUp = Context.IsUp(Job.TankIndex, Job.NextWeight - Job.FlyWeight, true);
                    //判断抽管停止
                    if (Context.IsAscentDown(Job.TankIndex,
                        Job.GetAscentPotWeight() + Job.GetGroup().MaxAscentDrain) || isUp)
                    {
                        // Stop still sees Water as Ascent here, so it sends the WaterAscent group
                        // and clears IsStart for the next style.
                        Stop();
                        Context.MarkWeight(Job.TankIndex);
                        // With more than one tank, HasAscent is set when IsAscent or IsFast holds,
                        // so a later entry with Ascent skips straight to Rinsing.
                        if (Context.TankList.Count > 1)
                        {
                            if (Context.IsAscent() || Context.IsFast())
                            {
                                Job.HasAscent = true;
                            }
                        }
                        Context.SendLog(
                            string.Format("[{0}]:结束加回水,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No,
                                Job.GetWeightKg()));
                        // On reaching the target, Hot follows if heating is on and hot weight is
                        // planned, else the lock is released and FermentState begins; Ascent
                        // ending short of the target falls back to Rinsing for the rest.
                        if (isUp)
                        {
                            if (Context.Params.IsHot && Job.GetPlan().HotWeight > 0.0)
                            {
                                lock (Context.SaveLock)
                                {
                                    plan.Water = WaterStyle.Hot;
                                    Context.Save();
                                }
                            }
                            else
                            {
                                Job.Unlock(lockNo);
                                nextState();
                            }
                        }
                        else
                        {
                            lock (Context.SaveLock)
                            {
                                plan.Water = WaterStyle.Rinsing;
                                Context.Save();
                            }
                        }
                    }
                    else if (Job.IsAlarm(Context.Params.WaterAlarm))
                    {
                        Job.IsWaterAlarm = true;
                        Job.Suspend();
                        var str = string.Format("罐[{0}]加回水报警", Context.TankList[Job.TankIndex].No);
                        LineData.LogData.Add("ALARM", (int)Alarm.Water, str);
                        Context.NetProxy.UploadLog(str);
                    }
                }
            }
            else if (plan.Water == WaterStyle.Hot)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    nextWeight();
                    Job.Speed = Context.Params.WaterSpeed;
                    Job.OptGroup = OptGroup.WaterHot.Code;
                    Job.OptType = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                    Job.GatherOpt("开始加热水");
                    Job.GatherNext(Job.NextWeight);
                    Job.StartAlarm();
                }
                else if (Context.IsUp(Job.TankIndex, Job.NextWeight - Job.FlyWeight, true))
                {
                    Stop();
                    Context.MarkWeight(Job.TankIndex);
                    Job.Unlock(lockNo);
                    Context.SendLog(string.Format("[{0}]:结束加热水,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No, Job.GetWeightKg()));
                    nextState();
                }
                else
                {
                    //等待加热水
                    if (Job.IsAlarm(Context.Params.WaterAlarm))
                    {
                        Job.IsWaterAlarm = true;
                        Job.Suspend();
                        var str = string.Format("罐[{0}]加热水报警", Context.TankList[Job.TankIndex].No);
                        LineData.LogData.Add("ALARM", (int)Alarm.Water, str);
                        Context.NetProxy.UploadLog(str);
                    }
                }
            }
            else
            {
                if (!IsStart)
                {
                    //开始加清水
                    IsStart = true;
                    nextWeight();
                    // With draw and water loop both on, rinsing uses the DrawLoop group instead of
                    // Water; Stop picks the same group.
                    if (isDrawLoop())
                    {
                        Job.Speed = Context.Params.WaterSpeed;
                        Job.OptGroup = OptGroup.DrawLoop.Code;
                        Job.OptType = 0;
                        Context.OptProxy.Work(Job.TankIndex);
                    }
                    else
                    {
                        Job.Speed = Context.Params.WaterSpeed;
                        Job.OptGroup = OptGroup.Water.Code;
                        Job.OptType = 0;
                        Context.OptProxy.Work(Job.TankIndex);   
                    }
                    Job.GatherOpt("开始加清水");
                    Job.GatherNext(Job.NextWeight);
                    Job.StartAlarm();
                }
                else if (Context.IsUp(Job.TankIndex, Job.NextWeight - Job.FlyWeight, true))
                {
                    Stop();
                    // After rinsing, Hot follows when enabled and planned; MarkWeight, unlock and
                    // the move to FermentState then wait until the hot pass ends.
                    if (Context.Params.IsHot && Job.GetPlan().HotWeight > 0.0)
                    {
                        lock (Context.SaveLock)
                        {
                            plan.Water = WaterStyle.Hot;
                            Context.Save();
                        }
                    }
                    else
                    {
                        Context.MarkWeight(Job.TankIndex);
                        Job.Unlock(lockNo);
                        Context.SendLog(string.Format("[{0}]:结束加清水,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No, Job.GetWeightKg()));
                        nextState();
                    }
                }
                else if (Job.IsAlarm(Context.Params.WaterAlarm))
                {
                    Job.IsWaterAlarm = true;
                    Job.Suspend();
                    var str = string.Format("罐[{0}]加清水报警", Context.TankList[Job.TankIndex].No);
                    LineData.LogData.Add("ALARM", (int)Alarm.Water, str);
                    Context.NetProxy.UploadLog(str);
                }
            }
        }

        /// <summary>
        /// Filling cannot be skipped, and Skip does nothing.
        /// </summary>
        public override bool CanSkip()
        {
            return false;
        }

        public override void Skip()
        {
        }

        /// <summary>
        /// Sends the stop for the running style with the group used to start it. The IsStart test
        /// lets an Ascent or Hot stop go out even when its parameter is off; if nothing matches,
        /// IsStart is only cleared.
        /// </summary>
        public override void Stop()
        {
            if (Job.GetPlan().Water == WaterStyle.Ascent && (Context.Params.IsAscent || IsStart))
            {
                Job.GatherOpt("停止加回水");
                Job.OptGroup = OptGroup.WaterAscent.Code;
            }
            else if (Job.GetPlan().Water == WaterStyle.Hot && (Context.Params.IsHot || IsStart))
            {
                Job.GatherOpt("停止加热水");
                Job.OptGroup = OptGroup.WaterHot.Code;
            }
            else if (Job.GetPlan().Water == WaterStyle.Rinsing)
            {
                Job.GatherOpt("停止加清水");
                if (isDrawLoop())
                {
                    Job.OptGroup = OptGroup.DrawLoop.Code;
                }
                else
                {
                    Job.OptGroup = OptGroup.Water.Code;
                }
            }
            else
            {
                IsStart = false;
                return;
            }
            Job.Speed = 0;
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
