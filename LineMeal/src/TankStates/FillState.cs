/*
 * Fills the tank, by ascent or fast mode, until the ascent scale reaches a target weight, then
 * hands the job to PushState. The first Handler call works out the target and starts filling with
 * OptType 0. Later calls end the fill when the target is reached or a skip was requested, or they
 * suspend the job on a fill alarm. Stop sends speed 0 with OptType 1 and clears both flags, so the
 * next start works out a fresh target.
 */
using LineData;
using LineData.Models;
namespace LineMeal.TankStates
{
    /// <summary>
    /// 注回水阶段
    /// </summary>
    public class FillState : State
    {
        /// <summary>
        /// Set by Skip; the next Handler call treats it as target reached, and Stop clears it.
        /// </summary>
        private bool mIsSkip;
        public FillState(MealContext context, TankJob job) : base(context, job) 
        {
            Context.SendLog(string.Format("[{0}]:开始注回水", Context.TankList[job.TankIndex].No));
        }
        public override TankStatus GetStatus()
        {
            return TankStatus.FillAscent;
        }

        private void nextStep()
        {
            // Marks the weight before leaving; the state change, the PushIndex reset to -1 and the
            // save happen together under SaveLock.
            Context.MarkWeight(Job.TankIndex);
            lock(Context.SaveLock)
            {
                Job.CurrentState = new PushState(Context,Job);
                Job.PushIndex = -1;
                Context.Save();
            }

        }
        public override void Handler()
        {
            // A branch with PushStatus 1 skips filling entirely; a running fill is stopped before
            // moving on.
            if (Job.GetBranch().PushStatus == 1)
            {
                if (IsStart)
                {
                    Stop();
                }
                nextStep();
                return;
            }
            if (!IsStart)
            {
                // With MinFillWeight 0 the fill is skipped when the scale is already at the
                // target. Otherwise the target is raised to at least the current ascent weight
                // plus MinFillWeight: a target of 5000 with current 4800 and a minimum of 500
                // becomes 5300.
                double potWeight = Job.GetAscentPotWeight() + Job.GetAdvance().DrainWeight;
                if(Context.Params.MinFillWeight == 0)
                {
                    if (Context.IsAscentUp(Job.TankIndex, potWeight))
                    {
                        nextStep();
                        return;
                    }
                }
                else 
                {
                    var tankWeight = Job.GetAscentWeightG() + Context.Params.MinFillWeight;
                    if(tankWeight > potWeight)
                    {
                        potWeight = tankWeight;
                    }
                }

                IsStart = true;
                Job.NextWeight = potWeight;
                Job.FlyWeight = 0;
                Job.Speed = Context.Params.FillSpeed;
                // If neither mode applies, OptGroup keeps its previous value.
                if (Context.IsAscent())
                {
                    Job.OptGroup = OptGroup.AscentFill.Code;
                }
                else if (Context.IsFast())
                {
                    Job.OptGroup = OptGroup.FastFill.Code;
                }
                Job.OptType = 0;
                Context.OptProxy.Work(Job.TankIndex);
                Job.StartAscentAlarm();
            }
            else if (Context.IsAscentUp(Job.TankIndex, Job.NextWeight)|| mIsSkip)
            {
                Stop();

                nextStep();

            }
            else if (Job.IsAscentAlarm(Context.Params.FillAlarm))
            {
                // IsStart stays set, so after resuming the fill keeps waiting for the same
                // NextWeight.
                Job.IsFillAlarm = true;
                Job.Suspend();
                var alarm = string.Format("罐[{0}]注回水报警", Context.TankList[Job.TankIndex].No);
                LogData.Add("ALARM", (int)Alarm.Fill, alarm);
                Context.NetProxy.UploadLog(alarm);

            }
        }

        public override void Skip()
        {
            mIsSkip = true;
        }
        public override bool CanSkip()
        {
            return true;
        }

        public override void Stop()
        {
            Job.Speed = 0;
            if (Context.IsAscent())
            {
                Job.OptGroup = OptGroup.AscentFill.Code;
            }
            else if (Context.IsFast())
            {
                Job.OptGroup = OptGroup.FastFill.Code;
            }

            Job.OptType = 1;
            Context.OptProxy.Work(Job.TankIndex);
            IsStart = false;
            mIsSkip = false;
        }

        public override bool CanSupply()
        {
            return false;
        }
    }
}
