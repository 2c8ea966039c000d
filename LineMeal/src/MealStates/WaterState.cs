/*
 * Two meal-level states for the water pass after feeding. WaitWaterState runs branch and ascent
 * checks until the water target time passes, then switches to WaterState under the save lock.
 * WaterState waits for every tank job to reach Stop and then returns to StartState to choose the
 * next meal.
 */
using System;
using LineData;

namespace LineMeal.MealStates
{
    public class WaitWaterState : State
    {
        public WaitWaterState(MealContext context) : base(context)
        {
        }

        public override MealStatus GetStatus()
        {
            return MealStatus.WaitWater;
        }

        public override void Handler()
        {
            if (DateTime.Now > Context.TargetTime)
            {
                // Switching and saving under one lock keeps the saved state in step with the live
                // one.
                lock (Context.SaveLock)
                {
                    Context.CurrentState = new WaterState(Context);
                    Context.Save();
                }
            }
            else
            {
                Context.DeviceProxy.CheckBranch();
                Context.DeviceProxy.CheckAscent();
            }
            Delay();
        }
    }

    public class WaterState : State
    {
        public WaterState(MealContext context) : base(context)
        {
        }

        public override MealStatus GetStatus()
        {
            return MealStatus.Water;
        }

        public override void Handler()
        {
            var count = 0;
            foreach (var job in Context.JobList)
            {
                if (job.Status == TankStatus.Stop)
                {
                    count++;
                }
            }
            // An empty job list passes at once and the next meal is chosen.
            if (Context.JobList.Count == count)
            {
                Context.CurrentState = new StartState(Context);
                Context.Save();
            }
            Delay();
        }
    }
}
