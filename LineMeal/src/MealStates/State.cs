/*
 * Base for meal states: constructing one sets Context.Status from the subclass's GetStatus before
 * it becomes CurrentState; Delay sleeps one second between handler polls.
 */
using System.Threading;

namespace LineMeal.MealStates
{
    public abstract class State
    {
        public const int STATE_DELAY = 1000;

        public abstract void Handler();

        public abstract MealStatus GetStatus();

        protected MealContext Context { get; private set; }

        public State(MealContext context)
        {
            Context = context;
            Context.Status = GetStatus();
        }

        public void Delay()
        {
            Thread.Sleep(STATE_DELAY);
        }
    }
}
