/*
 * Base for the tank job states. The constructor writes the state's status into Job.Status, so
 * building a state updates the job's status even before it is assigned to CurrentState. IsStart
 * tracks whether the current step's device action has been sent.
 */
using LineData;
using LineData.Models;
using System.Threading;
namespace LineMeal.TankStates
{
    public abstract class State
    {
        protected MealContext Context { get; private set; }
        protected TankJob Job { get; private set; }
        public State(MealContext context, TankJob job)
        {
            Context = context;
            Job = job;
            Job.Status = GetStatus();
        }

        public bool IsStart { get; set; }

        public abstract void Handler();
        public abstract void Stop();
        public abstract void Skip();
        public abstract bool CanSkip();
        public abstract bool CanSupply();
        public abstract TankStatus GetStatus();


        /// <summary>
        /// Milliseconds that Delay blocks the calling thread.
        /// </summary>
        public const int STATE_DELAY = 1000;
        /// <summary>
        /// 状态延迟
        /// </summary>
        public void Delay()
        {
            Thread.Sleep(STATE_DELAY);
        }
    }
}
