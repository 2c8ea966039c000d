/*
 * Prepares a tank job before feeding. A job with no branches ends at once in StopState. In Feed
 * status, when InOpen is on, each Handler call closes and reopens the tank's inlet valve until
 * InNum cycles are done. After that the kg scale weight is recorded, the job goes to WaterState
 * and gathering is opened. In Water status the job goes to WaterAddState; in any other status each
 * call just waits STATE_DELAY.
 */
using LineData;
using LineData.Models;
using System.Threading;

namespace LineMeal.TankStates
{
    /// <summary>
    /// 料槽状态-启动
    /// </summary>
    public class StartState : State
    {
        public StartState(MealContext context, TankJob job) : base(context, job) 
        {
            Context.SendLog(string.Format("[{0}]:开始", Context.TankList[job.TankIndex].No));
        }
        public override TankStatus GetStatus()
        {
            return TankStatus.Start;
        }

        /// <summary>
        /// Counts valve cycles; it belongs to this instance, so a new StartState starts again from
        /// zero.
        /// </summary>
        private int mInOpenNum;
        public override void Handler()
        {
            if (Job.BranchOrder.Count == 0)
            {
                Job.CurrentState = new StopState(Context,Job);
                return;
            }
            if (Context.Status == MealStatus.Feed)
            {
                if(Context.Params.InOpen && mInOpenNum < Context.Params.InNum)
                {
                    int mainId = Job.GetTank().MainId;
                    ushort inIndex = (ushort)Job.GetTank().InNum;
                    Context.DeviceProxy.CloseValve(mainId, inIndex);
                    // InDelay pauses the calling thread after each valve command; 0 skips both
                    // pauses.
                    if(Context.Params.InDelay > 0)
                    {
                        Thread.Sleep(Context.Params.InDelay);
                    }
                    Context.DeviceProxy.OpenValve(mainId, inIndex);
                    if (Context.Params.InDelay > 0)
                    {
                        Thread.Sleep(Context.Params.InDelay);
                    }
                    mInOpenNum++;
                }
                else
                {
                    // CurrentState is replaced before OpenGather is called.
                    Job.ScaleWeight = Job.GetWeightKg();
                    Job.CurrentState = new WaterState(Context, Job);
                    Context.DeviceProxy.OpenGather(Job.TankIndex);
                }

            }
            else if (Context.Status == MealStatus.Water)
            {
                Job.CurrentState = new WaterAddState(Context, Job);
            }
            else
            {
                Delay();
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
        }
        public override bool CanSupply()
        {
            return false;
        }
    }
}
