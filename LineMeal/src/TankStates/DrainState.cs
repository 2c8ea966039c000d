/*
 * Drains the branch pipe, either down to the pot weight or, in ascent or fast mode on an advance
 * that is not the last, by the distance between the advance's ascent and drain locations. It
 * checks the main scale in normal mode and the ascent scale in other modes. When done it moves the
 * job to its next branch step, moves the group's work index forward and clears the group's
 * TankIndex, which PushState set to this tank. A zero DrainWeight skips draining and goes straight
 * to the next step.
 */
using LineData;
using System;
using System.Linq;

namespace LineMeal.TankStates
{
    public class DrainState : State
    {
        /// <summary>
        /// Set by Skip and read on the next Handler call, where it ends the drain whatever the
        /// weight.
        /// </summary>
        private bool mIsSkip;
        /// <summary>
        /// True when an ascent or fast drain was started; it selects the ascent alarm check instead
        /// of the normal one.
        /// </summary>
        private bool mIsAscent;

        public DrainState(MealContext context,TankJob job)
            : base(context, job)
        {
            Context.SendLog(string.Format("[{0}]:开始排水,称重:{1:f2}KG",Context.TankList[job.TankIndex].No, Job.GetWeightKg()));
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Drain;
        }

        private void nextStep()
        {
            Context.SendLog(string.Format("[{0}]:结束排水,称重:{1:f2}KG,回水称:{2:f2}KG",Context.TankList[Job.TankIndex].No, Job.GetWeightKg(),Job.GetAscentWeightG()/1000d));
            lock (Context.SaveLock)
            {
                // After the job's last branch order the gather is closed and the job stops.
                // Otherwise the next branch refills, or, on the last advance, goes to WaterState
                // and moves on to the next plan.
                if (Job.WorkIndex + 1 >= Job.BranchOrder.Count)
                {
                    Context.DeviceProxy.CloseGather(Job.TankIndex);
                    Job.CurrentState = new StopState(Context, Job);
                }
                else
                {
                    if (!Job.GetAdvance().IsLast)
                    {
                        Job.CurrentState = new FillState(Context, Job);
                    }
                    else
                    {
                        Job.CurrentState = new WaterState(Context, Job);
                        Job.PlanIndex++;
                    }
                    Job.WorkIndex++;
                }
                var group = Job.GetGroup();
                group.TankIndex = -1;
                // The group's work index only advances while it stays a valid index into
                // group.BranchOrder.
                if (group.WorkIndex + 1 < group.BranchOrder.Count)
                {
                    group.WorkIndex++;
                }
                Context.Save(); 
            }
        }

        public override void Handler()
        {
            if (Job.GetAdvance().DrainWeight == 0)
            {
                nextStep();
            }
            else
            {
                if (!IsStart)
                {
                    IsStart = true;
                    Job.Speed = Context.Params.DrainSpeed;
                    Job.OptType = 0;
                    // Ascent is checked before fast, and both are skipped on the last advance, so
                    // the last drain always empties down to the pot weight.
                    if (Context.IsAscent()&&!Job.GetAdvance().IsLast)
                    {
                        // Here NextWeight is the difference between two recorded locations, not an
                        // absolute tank weight.
                        Job.NextWeight = Job.GetAdvance().AscentLocation - Job.GetAdvance().DrainLocation;
                        Job.OptGroup = OptGroup.AscentDrain.Code;
                        mIsAscent = true;
                    }
                    else if (Context.IsFast() && !Job.GetAdvance().IsLast)
                    {
                        Job.NextWeight = Job.GetAdvance().AscentLocation - Job.GetAdvance().DrainLocation;
                        Job.OptGroup = OptGroup.FastDrain.Code;
                        mIsAscent = true;
                    }
                    else
                    {
                        Job.NextWeight = Job.GetPotWeight();
                        Job.OptGroup = OptGroup.Drain.Code;
                    }
                    // With no fly weight, the drain is checked exactly against NextWeight.
                    Job.FlyWeight = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                    if (mIsAscent)
                    {
                        Job.StartAscentAlarm();
                    }
                    else
                    {
                        Job.GatherOpt("开始管道排水");
                        Job.GatherNext(Job.NextWeight);
                        Job.StartAlarm();
                    }
                }
                else
                {
                    // Normal mode checks the main scale; any other mode checks the ascent scale.
                    if (Context.IsNormal()&&Context.IsDown(Job.TankIndex, Job.NextWeight) || 
                        (!Context.IsNormal()&&Context.IsAscentDown(Job.TankIndex, Job.NextWeight)) || mIsSkip)
                    {
                        mIsSkip = false;
                        Stop();
                        nextStep();
                    }
                    else
                    {
                        if (mIsAscent && Job.IsAscentAlarm(Context.Params.DrainAlarm))
                        {
                            Job.IsDrainAlarm = true;
                            Job.Suspend();
                            var reason = string.Format("罐[{0}]回水排水报警", Context.TankList[Job.TankIndex].No);
                            LineData.LogData.Add("ALARM", (int)Alarm.Drain, reason);
                            Context.NetProxy.UploadLog(reason);
                        }
                        else if (!mIsAscent && Job.IsAlarm(Context.Params.DrainAlarm))
                        {
                            Job.IsDrainAlarm = true;
                            Job.Suspend();
                            var reason = string.Format("罐[{0}]排水报警", Context.TankList[Job.TankIndex].No);
                            LineData.LogData.Add("ALARM", (int)Alarm.Drain, reason);
                            Context.NetProxy.UploadLog(reason);
                        }
                    }
                }
            }
        }

        public override void Stop()
        {
            Job.GatherOpt("停止管道排水");
            // Repeats the selection in Handler so the same operation group that was started is the
            // one stopped.
            if (Context.IsAscent() && !Job.GetAdvance().IsLast)
            {
                Job.OptGroup = OptGroup.AscentDrain.Code;
            }
            else if (Context.IsFast() && !Job.GetAdvance().IsLast)
            {
                Job.OptGroup = OptGroup.FastDrain.Code;
            }
            else
            {
                Job.OptGroup = OptGroup.Drain.Code;
            }
            Job.Speed = 0;
            Job.OptType = 1;
            Context.OptProxy.Work(Job.TankIndex);
            IsStart = false;
        }

        public override void Skip()
        {
            mIsSkip = true;
        }

        public override bool CanSkip()
        {
            return true;
        }

        public override bool CanSupply()
        {
            return false;
        }
    }
}
