/*
 * Runs the pre-stir step. The first Handler pass starts stirring, marks the weight and sets a
 * deadline, either PreStir minutes or IMITATE_SECOND milliseconds when imitated. Later passes wait
 * for that deadline or a Skip request. They then stop stirring, mark the weight again and switch
 * to MixState under SaveLock.
 */
using System;

namespace LineMeal.TankStates
{
    public class StirState : State
    {
        /// <summary>
        /// Skip sets this flag and the next started pass uses it up. If Skip comes before the
        /// start, the first pass still starts stirring and the one after it ends the step.
        /// </summary>
        private bool mIsSkip = false;

        public StirState(MealContext context, TankJob job) : base(context, job)
        {
            Context.SendLog($"[{Context.TankList[job.TankIndex].No}]:开始预搅拌");
        }

        public override void Handler()
        {
            //第一个进来的时候,自动启动搅拌
            if (!IsStart)
            {
                IsStart = true;

                Context.OptProxy.StartStir(Job.TankIndex,false);
                
                //标记进搅拌标记开始称重
                Context.MarkWeight(Job.TankIndex);

                //仿真模式下使用秒倒数
                if (!Context.IsImitated)
                {
                    Job.NextTime=DateTime.Now.AddMinutes(Context.CurrentMeal.PreStir);
                }
                else
                {
                    Job.NextTime = DateTime.Now.AddMilliseconds(MealContext.IMITATE_SECOND);
                }
            }
            else
            {
                //倒数结束,标记搅拌结束，称重，跳转下一步
                if (Job.NextTime < DateTime.Now || mIsSkip)
                {
                    // The flag is cleared before leaving, so it does not carry over to a later
                    // start.
                    mIsSkip = false;
                    Stop();
                    Context.SendLog($"[{Job.GetTank().No}]:结束预搅拌");
                    nextStep();
                }

            }
            // Delay runs on every pass, including the pass that switches to MixState.
            Delay();

        }


        public void nextStep()
        {
            //标记稳定称重
            Context.MarkWeight(Job.TankIndex);
           
            lock (Context.SaveLock)
            {              
                //下一步，混合
                Job.CurrentState = new MixState(Context,Job);
                //存储放在最后
                Context.Save();
            }
        }

        public override void Skip()
        {
            mIsSkip = true;
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.PreStir;
        }

        public override bool CanSkip()
        {
            return true;
        }

        public override void Stop()
        {
            //关闭搅拌
            Context.OptProxy.StopStir(Job.TankIndex);

            IsStart = false;
        }

        public override bool CanSupply()
        {
            return false;
        }

    }
}
