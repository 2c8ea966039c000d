/*
 * Final state of a tank job. When InOpen is on, the first Handler call opens the tank's inlet
 * valve once. Every call, that first one included, then sleeps STATE_DELAY. Skip and Stop do
 * nothing.
 */
using LineData;
using LineData.Models;

namespace LineMeal.TankStates
{
    public class StopState : State
    {
        /// <summary>
        /// Keeps the valve from being reopened on every call; it resets only with a new StopState.
        /// </summary>
        private bool mIsInOpen;
        public StopState(MealContext context, TankJob job) : base(context, job) 
        {
            Context.SendLog(string.Format("[{0}]:结束", Context.TankList[job.TankIndex].No));
        }
        public override TankStatus GetStatus()
        {
            return TankStatus.Stop;
        }

        public override void Handler()
        {
            if(Context.Params.InOpen && !mIsInOpen)
            {
                int mainId = Job.GetTank().MainId;
                ushort inIndex = (ushort)Job.GetTank().InNum;
                Context.DeviceProxy.OpenValve(mainId, inIndex);
                mIsInOpen = true;
            }
            Delay();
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
