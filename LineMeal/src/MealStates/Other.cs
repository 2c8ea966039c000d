/*
 * Three meal-level states form the daily cycle. StartState picks the next enabled meal still ahead
 * today and hands off to WaitState with the meal's start time as target; with none left it goes to
 * EndState. WaitState runs branch and ascent checks until the target passes, then enters
 * FeedState, or goes back to StartState when the feed weight is zero. EndState clears the current
 * meal once and waits for the date to change before starting over.
 */
using System;
using LineData;

namespace LineMeal.MealStates
{
    public class EndState : State
    {
        private bool mIsClear;

        public EndState(MealContext context) : base(context)
        {
        }

        public override MealStatus GetStatus()
        {
            return MealStatus.End;
        }

        public override void Handler()
        {
            // The clear and save run only on the first tick in this state.
            if (!mIsClear)
            {
                mIsClear = true;
                Context.CurrentMeal = null;
                Context.InitValue();
                Context.Save();
            }

            // DateFlag is set by StartState, so a new calendar day restarts meal selection.
            if (Context.DateFlag != DateTime.Now.ToString("yyyyMMdd"))
            {
                Context.CurrentState = new StartState(Context);
            }
            Delay();
        }
    }

    public class WaitState : State
    {
        public WaitState(MealContext context) : base(context)
        {
        }

        public override MealStatus GetStatus()
        {
            return MealStatus.Wait;
        }

        public override void Handler()
        {
            if (DateTime.Now > Context.TargetTime)
            {
                // A zero feed weight skips this meal and selects the next one.
                if (Context.FeedWeight==0.0)
                {
                    Context.CurrentState = new StartState(Context);
                    return;
                }
                else
                {
                    // The state change and the save are done together under the save lock.
                    lock (Context.SaveLock)
                    {
                        Context.CurrentState = new FeedState(Context);
                        Context.Save();
                    }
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

    public class StartState : State
    {
        public StartState(MealContext context) : base(context)
        {
            // Stamps the day that EndState compares against.
            Context.DateFlag = DateTime.Now.ToString("yyyyMMdd");
        }

        public override MealStatus GetStatus()
        {
            return MealStatus.Start;
        }

        public override void Handler()
        {
            var mealList = MealData.GetList(Context.TankGroupId);
            if (mealList.Count == 0)
            {
                Context.CurrentState = new EndState(Context);
                return;
            }
            // Minutes since midnight; e.g. at 10:30 this is 630, so an enabled meal starting at
            // 720 is chosen and its target becomes today at 12:00.
            var nowMin = DateTime.Now.Hour*60 + DateTime.Now.Minute;
            var index = -1;
            // Scans in list order and takes the first meal with Status 1 whose start is later than
            // now; reaching the last entry without a match ends the day.
            while (index < mealList.Count)
            {
                index++;
                if (mealList[index].StartTime > nowMin && mealList[index].Status == 1)
                {
                    break;
                }
                if (index + 1 == mealList.Count)
                {
                    Context.CurrentState = new EndState(Context);
                    return;
                }
            }
            Context.CurrentMeal = mealList[index];
            Context.BuildAdvance();
            Context.TargetTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                Context.CurrentMeal.StartTime/60, Context.CurrentMeal.StartTime%60, 0);
            Context.CurrentState = new WaitState(Context);
            Context.Save();
        }
    }
}
