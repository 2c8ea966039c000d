/*
 * Adds water to the tank for the current branch until the scale reaches the branch's
 * OutWaterWeight above the pot weight, then moves to WaterOutState. The first Handler call sends
 * the start with OptType 0. Later calls finish on reaching the target or suspend the job on a
 * water alarm. The step cannot be skipped.
 */
using LineData;
using LineData.Models;
namespace LineMeal.TankStates
{
    /// <summary>
    /// 分路加水阶段
    /// </summary>
    public class WaterAddState : State
    {
        public WaterAddState(MealContext context, TankJob job) : base(context, job) 
        {
            Context.SendLog(string.Format("[{0}]:开始加水", Context.TankList[job.TankIndex].No));
        }
        public override TankStatus GetStatus()
        {
            return TankStatus.WaterAdd;
        }

        public override void Handler()
        {
            if(!IsStart)
            {
                IsStart = true;
                Job.NextWeight = Job.GetAdvance().OutWaterWeight + Job.GetPotWeight();
                Job.Speed = Context.Params.WaterSpeed;
                Job.OptGroup = OptGroup.Water.Code;
                Job.OptType = 0;
                Context.OptProxy.Work(Job.TankIndex);
                Job.StartAlarm();
            }
            else if(Context.IsUp(Job.TankIndex, Job.NextWeight, true))
            {
                // Stop sends OptType 1 before the state switch and save happen under SaveLock.
                Stop();
                lock(Context.SaveLock)
                {
                    Job.CurrentState = new WaterOutState(Context, Job);
                    Context.Save();
                }
            }
            else if(Job.IsAlarm(Context.Params.WaterAlarm))
            {
                // IsStart stays set, so after resuming the step keeps waiting for the same target.
                Job.IsWaterAlarm = true;
                Job.Suspend();
                var alarm = string.Format("罐[{0}]加清水报警", Context.TankList[Job.TankIndex].No);
                LogData.Add("ALARM", (int)Alarm.Water, alarm);
                Context.NetProxy.UploadLog(alarm);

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
            Job.Speed = 0;
            Job.OptGroup = OptGroup.Water.Code;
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
