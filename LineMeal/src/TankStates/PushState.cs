/*
 * Works through the current advance's Push list one action at a time, indexed by Job.PushIndex,
 * which begins at -1 and is set to 0 on the first call. Feed and Water actions pump the tank down
 * to a target weight while deducting the weight that leaves from advance.PushWeight and adjusting
 * speed. A Clean action hands off to CleanState unless the plan is already cleaned, in which case
 * it moves on. After the last action the job goes to OutState in normal mode or for the last
 * advance, and to SupplyState otherwise. Each finished action records the advance's
 * AscentLocation, which DrainState later uses to compute its drain distance.
 */
using LineData;
using LineData.Models;
using System;
using System.Linq;

namespace LineMeal.TankStates
{
    public class PushState : State
    {
        private bool mIsSkip;
        /// <summary>
        /// Becomes true only once a Feed or Water push has started, so CanSkip refuses before then.
        /// </summary>
        private bool mCanSkip;

        public PushState(MealContext context,TankJob job)
            : base(context, job)
        {
            Context.SendLog(string.Format("[{0}]:开始推料", Context.TankList[job.TankIndex].No));
            if (String.IsNullOrEmpty(Job.GetPlan().PushStart))
            {
                Job.GetPlan().PushStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Push;
        }

        /// <summary>
        /// Deducts the weight changed since the last mark from the advance's remaining PushWeight.
        /// Water is scaled by FeedWaterScale; for example, a change of 1000 with a scale of 0.5
        /// deducts 500.
        /// </summary>
        private void changeWeight(PushAction process, BranchAdvance advance)
        {
            var changeWeight = Context.MarkWeight(Job.TankIndex);
            if (process.Style == PushStyle.Feed)
            {
                advance.PushWeight -= changeWeight;
            }
            else
            {
                advance.PushWeight -= changeWeight * Context.FeedWaterScale;
            }
        }

        private void nextPush(BranchAdvance advance)
        {
            Context.SendLog(string.Format("[{0}]:结束推料", Context.TankList[Job.TankIndex].No));
            advance.AscentLocation = Job.GetAscentWeightG();
            Context.MarkAscentWeight(Job.TankIndex);
            lock (Context.SaveLock)
            {
                // After the last action all indices are reset to -1 for the next state; otherwise
                // only PushIndex moves on, and IsStart, already cleared by Stop, starts the next
                // action.
                if (Job.PushIndex + 1 >= advance.Push.Count)
                {
                    Job.FieldIndex = -1;
                    Job.OutIndex = -1;
                    Job.PushIndex = -1;
                    if (Context.IsNormal()||Job.GetAdvance().IsLast)
                    {
                        Job.CurrentState = new OutState(Context, Job);
                    }
                    else
                    {
                        Job.CurrentState = new SupplyState(Context, Job);
                    }
                }
                else
                {
                    Job.PushIndex++;
                }
                Context.Save(); 
            }
        }

        public override void Handler()
        {
            if (Job.PushIndex == -1)
            {
                Job.PushIndex = 0;
            }
            // Set on every call so the group records this tank as the one pushing.
            Job.GetGroup().TankIndex = Job.TankIndex;
            var advance = Job.GetAdvance();
            var process = advance.Push[Job.PushIndex];
            var write = Job.GetPlan();
            if (process.Style == PushStyle.Feed || process.Style == PushStyle.Water)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    // Feed pushes with IsPushStir start the stirrer only when Job.StopStir returns
                    // false; every other push stops the stirrer.
                    if (Context.Params.IsPushStir && process.Style == PushStyle.Feed)
                    {
                        if (!Job.StopStir())
                        {
                            Context.OptProxy.StartStir(Job.TankIndex, true);
                        }
                    }
                    else
                    {
                        Context.OptProxy.StopStir(Job.TankIndex);
                    }
                    if (process.Style == PushStyle.Feed)
                    {
                        // Target is the plan total less the action's pot location, above the pot
                        // weight; for example, 60000 − 20000 + 3000 = 43000.
                        Job.NextWeight = write.TotalWeight - process.PotLocation + Job.GetPotWeight();
                    }
                    else if (process.Style == PushStyle.Water)
                    {
                        //只有洗清推料的时候
                        Job.NextWeight = write.CleanWeight+write.CleanGap - process.PotLocation + Job.GetPotWeight();
                    }
                    // IsDown checks NextWeight plus FlyWeight, so the pump stops this far above
                    // the target.
                    Job.FlyWeight = process.FlyWeight;
                    // Speed is derived from the PushWeight still due for this action.
                    Job.Speed = Job.CalcSpeed(process.PushWeight);
                    Job.OptGroup = OptGroup.Push.Code;
                    Job.OptType = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                    Job.SpeedTime();
                    Job.GatherOpt(string.Format("开始分路{0}推料",Job.GetBranch().No));
                    Job.GatherNext(Job.NextWeight);
                    Job.StartAlarm();
                    mCanSkip = true;
                }
                else
                {
                    // While Stop runs on its own thread, changeWeight keeps deducting the weight
                    // that flows during stopping, and one last deduction follows once the thread
                    // is done. An error from the thread is rethrown here, before nextPush.
                    if (Context.IsDown(Job.TankIndex, Job.NextWeight + Job.FlyWeight) || mIsSkip)
                    {
                        mIsSkip = false;
                        //停止罐时计算不准确，可以启动线程循环的来计算分路重量
                        OptThread thread = new OptThread();
                        thread.Run(() => {
                            Stop();
                        });
                        while(!thread.IsCompleted)
                        {
                            changeWeight(process,advance);
                        }
                        if (thread.IsError)
                        {
                            throw thread.Error;
                        }
                        changeWeight(process, advance);
                        nextPush(advance);
                    }
                    else
                    {
                        changeWeight(process, advance);
                        // Speed is adjusted from how far the current weight still is above the
                        // target.
                        Job.ChangeSpeed(Job.GetWeightG() - Job.NextWeight, 0);
                        if (Context.Params.IsPushStir && process.Style == PushStyle.Feed)
                        {
                            Job.StopStir();
                        }
                        if (Job.IsAlarm(Context.Params.PushAlarm))
                        {
                            Job.IsPushAlarm = true;
                            Job.Suspend();
                            var reason = string.Format("罐[{0}]推料报警,分路[{1}]", Context.TankList[Job.TankIndex].No, Job.BranchNo[Job.WorkIndex]);
                            LineData.LogData.Add("ALARM", (int)Alarm.Push, reason);
                            Context.NetProxy.UploadLog(reason);
                        }
                    }
                }
            }
            else if (process.Style == PushStyle.Clean)
            {
                mIsSkip = false;
                // IsClean is set by CleanState when a wash ends, so returning here after a wash
                // moves on to the next action.
                if (write.IsClean)
                {
                    nextPush(advance);
                }
                else
                {
                    lock (Context.SaveLock)
                    {
                        // PushDuration is recorded when the push hands off to CleanState.
                        Job.GetPlan().PushDuration = (int)(DateTime.Now - Convert.ToDateTime(Job.GetPlan().PushStart)).TotalSeconds;
                        Job.CurrentState = new CleanState(Context, Job);
                        Context.Save(); 
                    }
                }
            }
        }

        public override void Stop()
        {
            Job.GatherOpt(string.Format("停止分路{0}推料",Job.GetBranch().No));
            Job.Speed = 0;
            Job.OptGroup = OptGroup.Push.Code;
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
            // Skipping is allowed once a push has started and the weight left above the target is
            // under PushSkipWeight; for example, 43300 against 43000 with a limit of 500 leaves
            // 300, so the push can be skipped.
            return mCanSkip && Job.GetWeightG() - Job.NextWeight < Context.Params.PushSkipWeight;
        }

        public override bool CanSupply()
        {
            return false;
        }
    }
}
