/*
 * Discharges a branch's material field by field, stepping FieldIndex through advance.FieldList and
 * OutIndex through each field's Outs. Feed and None actions watch the main scale and Ascent
 * actions watch the ascent scale. A Clean action hands control to CleanState unless plan.IsClean
 * is already set. Each action starts once with OptType 0. While it runs, the marked weight is
 * subtracted from the field and the speed is adjusted. When the threshold is reached or a skip is
 * requested, the action stops, the last weight is deducted, and isGap may restart it. After the
 * last field the stirrer stops, the branch total is summed and the job moves to DrainState.
 */
using LineData;
using LineData.Models;
using System;
using System.Linq;
namespace LineMeal.TankStates
{
    public class OutState : State
    {
        /// <summary>
        /// Set by markSwitch when the next weighted field starts with the same style. It makes the
        /// current stop use switchStop and the next start use OutSwitch, and is cleared once that
        /// start is sent.
        /// </summary>
        private bool mIsSwitch;
        private bool mIsSkip;

        public OutState(MealContext context, TankJob job) : base(context, job) 
        {
            Context.SendLog(string.Format("[{0}]:开始下料", Context.TankList[job.TankIndex].No));
            // The start time is written only when empty, so an existing OutStart is kept when this
            // state is built again.
            if (string.IsNullOrEmpty(Job.GetPlan().OutStart))
            {
                Job.GetPlan().OutStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Out;
        }


        private void nextCondition(BranchAdvance advance, FieldAdvance fd)
        {
            lock (Context.SaveLock)
            {
                // OutDuration is recomputed from OutStart at the end of every action, so it always
                // reflects the most recent finish.
                Job.GetPlan().OutDuration = (int)(DateTime.Now - Convert.ToDateTime(Job.GetPlan().OutStart)).TotalSeconds;

                // After the last action of the field, move to the next field; otherwise advance
                // OutIndex. Either way the result is saved inside the same lock.
                if (Job.OutIndex + 1 >= fd.Outs.Count)
                {
                    nextField(advance);
                }
                else
                {
                    Job.OutIndex++;
                }
                Context.Save();
            }
        }
        private void nextField( BranchAdvance branch)
        {
            // When OutStat is off, a field whose recorded Weight lies within MistakeStat*1000 of
            // its planned TotalWeight is replaced by the plan rounded to hundreds, plus an
            // optional random offset. Example: TotalWeight 12345, MistakeStat 0.5 gives a
            // tolerance of 500. A Weight of 12100 has err -245, so it becomes
            // Math.Round(123.45)*100 = 12300. With OutCorrect 0.2, Random.Next(-2, 3) then adds
            // -200 to +200 in steps of 100. Math.Round rounds midpoints to even, so 122.5 gives
            // 122.
            if (!Context.Params.OutStat)
            {
                if (branch.FieldList[Job.FieldIndex].TotalWeight > 0)
                {
                    var err = branch.FieldList[Job.FieldIndex].Weight - branch.FieldList[Job.FieldIndex].TotalWeight;
                    if(err<= Context.Params.MistakeStat * 1000 && err >= -Context.Params.MistakeStat * 1000)
                    {
                        branch.FieldList[Job.FieldIndex].Weight = Math.Round(branch.FieldList[Job.FieldIndex].TotalWeight / 100) * 100;
                        if (Context.Params.OutCorrect!=0)
                        {
                            branch.FieldList[Job.FieldIndex].Weight += new Random().Next((int)(-Context.Params.OutCorrect * 10), (int)(Context.Params.OutCorrect * 10) + 1)*100;
                        }
                    }
                }
            }

            // Last field: the indices go back to -1 so DrainState and any later OutState start
            // clean. This path runs without SaveLock when called directly from Handler for an
            // empty field.
            if (Job.FieldIndex+1 >= branch.FieldList.Count)
            {
                Context.OptProxy.StopStir(Job.TankIndex);
                Context.SendLog(string.Format("[{0}]:下料结束", Context.TankList[Job.TankIndex].No));
                if (!Context.Params.OutStat)
                {
                    double totalOut = 0;
                    foreach (FieldAdvance fd in branch.FieldList)
                    {
                        totalOut += fd.Weight;
                    }
                    branch.OutWeight = totalOut;
                }
                Job.CurrentState = new DrainState(Context,Job);
                Job.FieldIndex = -1;
                Job.OutIndex = -1;
            }
            else
            {
                Job.OutIndex = -1;
                Job.FieldIndex++;
            }
        }
        private void changeWeight(OutAction process, BranchAdvance advance, FieldAdvance fd)
        {

            double mark = Context.MarkWeight(Job.TankIndex);

            // Feed marks count one to one; other styles, in practice None here, are scaled by
            // FeedWaterScale.
            if (process.Style == OutStyle.Feed)
            {
                advance.OutWeight -= mark;
                fd.Weight -= mark;
            }
            else
            {
                advance.OutWeight -= mark * Context.FeedWaterScale;
                fd.Weight -= mark * Context.FeedWaterScale;
            }


        }
        private void changeAscnetWeight(BranchAdvance advance, FieldAdvance fd)
        {

            // Ascent marks are always scaled by FeedWaterScale.
            double mark = Context.MarkAscentWeight(Job.TankIndex);

            advance.OutWeight -= mark * Context.FeedWaterScale;
            fd.Weight -= mark * Context.FeedWaterScale;
        }

        /// <summary>
        /// Counts consecutive gap retries of the current action, capped at TRY_NUM.
        /// </summary>
        private int mTry=0;
        private const int TRY_NUM = 3;
        /// <summary>
        /// 检查重量差距分路
        /// </summary>
        private bool isGap(FieldAdvance fd)
        {
            double mark = 0;
            // The planned cumulative output of the field is the sum of PushWeight over
            // Outs[0..OutIndex].
            for (int i = 0; i <= Job.OutIndex; i++)
            {
                mark += fd.Outs[i].PushWeight;
            }
            // If the plan exceeds the recorded Weight by more than FeedGap*1000, IsStart is
            // cleared so the next Handler call restarts the same action, up to three times.
            // Example: FeedGap 0.5 gives a limit of 500; plan 3000 with Weight 2400 leaves a gap
            // of 600, so the action retries. A skip never retries.
            if (!mIsSkip && mark - fd.Weight > Context.BranchList[Job.BranchOrder[Job.WorkIndex]].SpeedData.FeedGap * 1000 && mTry< TRY_NUM)
            {
                IsStart = false;
                mTry++;
                return true;
            }
            else
            {
                mTry = 0;
                return false;
            }

        }
        private void markSwitch(OutAction process, BranchAdvance advance, FieldAdvance fd)
        {
            // Only checked on the last action of a field and only when SwitchRate is positive.
            // Fields with zero TotalWeight are skipped in the search, and the first weighted field
            // decides.
            if(Job.GetBranch().SpeedData.SwitchRate > 0 && fd.Outs.Count - 1 == Job.OutIndex)
            {
                for (int i = Job.FieldIndex + 1; i < advance.FieldList.Count; i++)
                {
                    FieldAdvance nf = advance.FieldList[i];
                    if(nf.TotalWeight > 0)
                    {
                       if(nf.Outs.First().Style != process.Style)
                        {
                            break;
                        }

                        mIsSwitch = true;
                        break;
                    }
                }
            }
        }
        private void switchStop()
        {
            var branch = Job.GetBranch();
            // Unlike Stop, the machine is left at SwitchRate instead of 0 and no gather entry is
            // written, so the flow carries on into the next field.
            Job.Speed = branch.SpeedData.SwitchRate;
            Job.OptGroup = OptGroup.OutSwitch.Code;
            Job.OptType = 1;
            Context.OptProxy.Work(Job.TankIndex);
            IsStart = false;
        }
        public override void Handler()
        {
            // Indices of -1 mean nothing has started yet; they become the first field and the
            // first action.
            if (Job.FieldIndex==-1)
            {
                Job.FieldIndex = 0;
            }
            if (Job.OutIndex==-1)
            {
                Job.OutIndex = 0;
            }
            BranchAdvance advance = Job.GetAdvance();
            FieldAdvance fd = advance.FieldList[Job.FieldIndex];
            // A field with nothing planned is passed over at once without starting any device.
            if(fd.TotalWeight == 0)
            {
                nextField(advance);
                return;
            }
            OutAction process = fd.Outs[Job.OutIndex];
            var plan = Job.GetPlan();
            if (process.Style == OutStyle.Feed || process.Style == OutStyle.None)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    // With IsPushStir on a Feed action, the stirrer is started only when
                    // Job.StopStir() returns false; in every other case it is stopped.
                    if (Context.Params.IsPushStir && process.Style == OutStyle.Feed)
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

                    if(process.Style == OutStyle.Feed)
                    {
                        // Feed aims at the plan's total weight, None at the clean weight plus gap.
                        // Both are offset by the action's PotLocation and the current pot weight.
                        Job.NextWeight = plan.TotalWeight - process.PotLocation + Job.GetPotWeight();
                    }
                    else
                    {
                        Job.NextWeight = plan.CleanWeight + plan.CleanGap - process.PotLocation + Job.GetPotWeight();
                    }
                    Job.FlyWeight = process.FlyWeight;
                    Job.Speed = Job.CalcSpeed(process.PushWeight);
                    if(mIsSwitch)
                    {
                        Job.OptGroup = OptGroup.OutSwitch.Code;
                    }
                    else
                    {
                        Job.OptGroup = OptGroup.Out.Code;
                    }
                    Job.OptType = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                    mIsSwitch = false;
                    Job.SpeedTime();

                    Job.GatherOpt(string.Format("开始分路{0}料口{1}下料", Job.GetBranch().No, Job.FieldIndex + 1));
                    Job.GatherNext(Job.NextWeight);

                    Job.StartAlarm();
                }
                else if(Context.IsDown(Job.TankIndex, Job.NextWeight+Job.FlyWeight) || mIsSkip)
                {
                    markSwitch(process, advance, fd);
                    // The stop runs through OptThread while this loop keeps calling changeWeight,
                    // so weight that leaves during the stop is still deducted. An error from the
                    // stop is rethrown only after the loop, and a final mark follows it.
                    OptThread opt = new OptThread();
                    opt.Run(() =>
                    {
                        if(mIsSwitch)
                        {
                            switchStop();
                        }
                        else
                        {
                            Stop();
                        }
                    });
                    while(!opt.IsCompleted)
                    {
                        changeWeight(process, advance, fd);
                    }
                    if(opt.IsError)
                    {
                        throw opt.Error;
                    }
                    changeWeight(process, advance, fd);
                    // On a gap retry, mIsSkip and the indices are left untouched, so the same
                    // action starts again.
                    if(isGap(fd))
                    {
                        return;
                    }
                    mIsSkip = false;
                    nextCondition(advance, fd);

                }
                else
                {
                    changeWeight(process, advance, fd);

                    int speed = Job.GetBranch().FieldList[Job.FieldIndex].GapSpeed;
                    // The speed follows the weight still to go above NextWeight, using the field's
                    // GapSpeed.
                    Job.ChangeSpeed(Job.GetWeightG() - Job.NextWeight, speed);

                    if (Context.Params.IsPushStir && process.Style == OutStyle.Feed)
                    {
                        Job.StopStir();
                    }

                    if (Job.IsAlarm(Context.Params.OutAlarm))
                    {
                        // IsStart stays set after the alarm, so after resuming the job keeps
                        // waiting for the same threshold.
                        Job.IsOutAlarm = true;
                        Job.Suspend();
                        var alarm = string.Format("罐[{0}]下料报警,分路[{1}],料口[{2}]", Context.TankList[Job.TankIndex].No, Job.BranchNo[Job.WorkIndex], Job.FieldIndex+1);
                        LogData.Add("ALARM", (int)Alarm.Out, alarm);
                        Context.NetProxy.UploadLog(alarm);
                    }
                }
            }
            else if(process.Style == OutStyle.Ascent)
            {
                if (!IsStart)
                {
                    IsStart = true;
                    Context.OptProxy.StartStir(Job.TankIndex,true);
                    // The ascent target uses the branch's AscentLocation minus PotLocation,
                    // without adding the pot weight.
                    Job.NextWeight = advance.AscentLocation - process.PotLocation;
                    Job.FlyWeight = process.FlyWeight;
                    Job.Speed = Job.CalcSpeed(process.PushWeight);
                    if(mIsSwitch)
                    {
                        Job.OptGroup = OptGroup.OutSwitch.Code;
                    }
                    else
                    {
                        // If neither mode applies and there is no switch, OptGroup keeps its
                        // previous value.
                        if (Context.IsAscent())
                        {
                            Job.OptGroup = OptGroup.AscentOut.Code;
                        }
                        else if (Context.IsFast())
                        {
                            Job.OptGroup = OptGroup.FastOut.Code;
                        }
                    }
                    
                    Job.OptType = 0;
                    Context.OptProxy.Work(Job.TankIndex);
                    mIsSwitch = false;
                    Job.SpeedTime();
                    Job.GatherOpt(string.Format("开始分路{0}料口{1}下料", Job.GetBranch().No, Job.FieldIndex + 1));
                    Job.GatherNext(Job.NextWeight);
                    Job.StartAscentAlarm();
                }
                else if (Context.IsAscentDown(Job.TankIndex, Job.NextWeight+ Job.FlyWeight) || mIsSkip)
                {
                    markSwitch(process, advance, fd);
                    OptThread opt = new OptThread();
                    opt.Run(() =>
                    {
                        if (mIsSwitch)
                        {
                            switchStop();
                        }
                        else
                        {
                            Stop();
                        }
                    });
                    while (!opt.IsCompleted)
                    {
                        changeAscnetWeight(advance, fd);
                    }
                    if (opt.IsError)
                    {
                        throw opt.Error;
                    }
                    changeAscnetWeight(advance, fd);
                    if (isGap(fd))
                    {
                        return;
                    }
                    mIsSkip = false;
                    nextCondition(advance, fd);
                }
                else
                {
                    changeAscnetWeight(advance, fd);

                    int speed = Job.GetBranch().FieldList[Job.FieldIndex].GapSpeed;
                    Job.ChangeAscentSpeed(Job.GetAscentWeightG() - Job.NextWeight, speed);

                    
                    if (Job.IsAscentAlarm(Context.Params.OutAlarm))
                    {
                        Job.IsOutAlarm = true;
                        Job.Suspend();
                        var alarm = string.Format("罐[{0}]下料报警,分路[{1}],料口[{2}]", Context.TankList[Job.TankIndex].No, Job.BranchNo[Job.WorkIndex], Job.FieldIndex + 1);
                        LogData.Add("ALARM", (int)Alarm.Out, alarm);
                        Context.NetProxy.UploadLog(alarm);
                    }
                }
            }
            else if (process.Style == OutStyle.Clean)
            {
                // Any pending skip is dropped here because a Clean step has nothing to stop.
                mIsSkip = false;
                // Once cleaning is recorded on the plan, this action counts as done. Otherwise
                // CleanState is entered with the indices unchanged.
                if(plan.IsClean)
                {
                    nextCondition(advance, fd);
                }
                else
                {
                    lock(Context.SaveLock)
                    {
                        plan.Clean = CleanStyle.Clean;
                        Job.CurrentState = new CleanState(Context,Job);
                        Context.Save();
                    }

                }
            }
        }

        public override void Stop()
        {
            // Stop can be called before Handler has set the indices, so it applies the same -1 to
            // 0 rule.
            if (Job.FieldIndex==-1)
            {
                Job.FieldIndex = 0;
            }
            if (Job.OutIndex==-1)
            {
                Job.OutIndex = 0;
            }

            // An empty field was never started, so there is nothing to stop.
            if (Job.GetAdvance().FieldList[Job.FieldIndex].TotalWeight == 0)
            {
                return;
            }
            Job.GatherOpt(string.Format("停止分路{0}料口{1}下料", Job.GetBranch().No, Job.FieldIndex + 1));
            var process = Job.GetAdvance().FieldList[Job.FieldIndex].Outs[Job.OutIndex];

            Job.Speed = 0;
            // Ascent actions stop with their ascent or fast group; Feed and None stop with the Out
            // group.
            if(process.Style == OutStyle.Ascent)
            {
                if (Context.IsAscent())
                {
                    Job.OptGroup = LineData.OptGroup.AscentOut.Code;
                }
                else if (Context.IsFast())
                {
                    Job.OptGroup = LineData.OptGroup.FastOut.Code;
                }
            }
            else
            {
                Job.OptGroup = OptGroup.Out.Code;
            }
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
