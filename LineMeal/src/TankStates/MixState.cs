/*
 * Circulates the tank with reflux, or with creaming for a creaming tank, while stirring for the
 * meal's Stir minutes. It then waits until the group's current branch order matches this job's
 * before stopping and moving to OutState. Skip can cut the timed wait short, but it still obeys
 * the branch-order check. Handler calls Delay at the end of every call.
 */
using LineData;
using LineData.Models;
using System;

namespace LineMeal.TankStates
{
    public class MixState : State
    {
        private bool mIsSkip;

        public MixState(MealContext context,TankJob job)
            : base(context, job)
        {
            Context.SendLog(string.Format("[{0}]:开始混合", Context.TankList[job.TankIndex].No));
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Mix;
        }

        /// <summary>
        /// True when the branch the group is working on is the branch this job is working on;
        /// DrainState moves the group's work index forward.
        /// </summary>
        private bool canFeed()
        {
            var group = Job.GetGroup();
            return group.BranchOrder[group.WorkIndex] == Job.BranchOrder[Job.WorkIndex];
        }

        public void nextStep()
        {
            Context.MarkWeight(Job.TankIndex);
            lock (Context.SaveLock)
            {}
            // The indices are reset to -1 so OutState starts from its first field, out and push
            // entries.
            Job.FieldIndex = -1;
            Job.OutIndex = -1;
            Job.PushIndex = -1;
            Job.CurrentState = new OutState(Context, Job);
            Context.Save();
        }

        public override void Handler()
        {
            if (!IsStart)
            {
                IsStart = true;
                Context.OptProxy.StartStir(Job.TankIndex,false);
                Context.MarkWeight(Job.TankIndex);
                if (!Context.IsImitated)
                {
                    // Stir is in minutes; imitated mode waits IMITATE_SECOND milliseconds instead.
                    Job.NextTime = DateTime.Now.AddMinutes(Context.CurrentMeal.Stir);
                }
                else
                {
                    Job.NextTime = DateTime.Now.AddMilliseconds(MealContext.IMITATE_SECOND);
                }
                if (Job.GetTank().IsCreaming == 1)
                {
                    Job.OptGroup = OptGroup.Creaming.Code;
                }
                else
                {
                    Job.OptGroup = OptGroup.Reflux.Code;
                }
                Job.OptType = 0;
                Job.Speed = Context.Params.BackSpeed;
                Context.OptProxy.Work(Job.TankIndex);
            }
            else
            {
                // When the time is up but canFeed is false, nothing happens and the check repeats
                // on later calls.
                if (Job.NextTime < DateTime.Now || mIsSkip)
                {
                    if (canFeed())
                    {
                        mIsSkip = false;
                        Stop();
                        Context.SendLog(string.Format("[{0}]:结束混合", Job.GetTank().No));
                        nextStep();
                    }
                }
            }
            Delay();
        }

        public override void Skip()
        {
            // The skip flag is only set while this job's branch is the group's current one.
            if (canFeed())
            {
                mIsSkip = true;
            }
        }

        public override bool CanSkip()
        {
            return canFeed();
        }

        public override void Stop()
        {
            Job.Speed = 0;
            if (Job.GetTank().IsCreaming == 1)
            {
                Job.OptGroup = OptGroup.Creaming.Code;
            }
            else
            {
                Job.OptGroup = OptGroup.Reflux.Code;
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
