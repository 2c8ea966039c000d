/*
 * Meal-level state that waits until every tank job has reached Stop, then closes out the feed. It
 * saves history and clears the gap weight of one-gap fields in the meal's branches. It then either
 * resets each job and moves to WaitWaterState, when water is on for the meal and out-water weight
 * is positive, or returns to StartState to pick the next meal. Until then it sleeps one tick and
 * is polled again.
 */
using System;

namespace LineMeal.MealStates
{
    public class FeedState : State
    {
        public FeedState(MealContext context) : base(context)
        {
        }

        public override MealStatus GetStatus()
        {
            return MealStatus.Feed;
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
            // An empty job list counts as all stopped, so the feed closes on the first tick.
            if (Context.JobList.Count == count)
            {
                Context.SaveHistory();
                foreach (var branch in LineData.BranchData.GetListByMeal(Context.CurrentMeal.Id, Context.TankGroupId,
                    (int)Context.CurrentMeal.DayCount))
                {
                    if (branch.IsMeal)
                    {
                        foreach (var field in branch.FieldList)
                        {
                            if (field.OneGap)
                            {
                                field.GapWeight = 0;
                            }
                        }
                        LineData.BranchData.SaveOne(branch);
                    }
                }
                // WaterDelay is added to now in minutes; e.g. a delay of 5 at 12:00 gives a target
                // of 12:05, which WaitWaterState polls.
                if (Context.CurrentMeal.WaterStatus == 1 && Context.OutWaterWeight>0.0)
                {
                    Context.TargetTime = DateTime.Now.AddMinutes(Context.CurrentMeal.WaterDelay);
                    Context.CurrentState = new WaitWaterState(Context);
                    // Each job goes back to Start with field index -1, work index 0 and no tank
                    // state, and the line's indexes are reset to match, so the same jobs run again
                    // for the water pass.
                    foreach (var job in Context.JobList)
                    {
                        job.FieldIndex = -1;
                        job.WorkIndex = 0;
                        job.CurrentState = null;
                        job.Status = TankStatus.Start;
                    }
                    Context.TankGroupLine.WorkIndex = 0;
                    Context.TankGroupLine.TankIndex = -1;
                }
                else
                {
                    Context.CurrentState = new StartState(Context);
                }
                // One save after either branch persists the new state.
                Context.Save();
            }
            Delay();
        }
    }
}
