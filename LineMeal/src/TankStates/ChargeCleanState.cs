using LineData;

namespace LineMeal.TankStates
{
    /// <summary>
    /// 加料后加清洗水冲洗加料口,加到计划总量,然后预搅拌或混合
    /// </summary>
    public class ChargeCleanState : State
    {
        public ChargeCleanState(MealContext context, TankJob job) : base(context, job)
        {
            Context.SendLog(string.Format("[{0}]:开始加清洗料,称重:{1:f2}KG", Context.TankList[job.TankIndex].No, Job.GetWeightKg()));
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.ChargeClean;
        }

        private void nextStep()
        {
            // This marks the weight before leaving the step, so the next step measures from here.
            Context.MarkWeight(Job.TankIndex);
            Context.SendLog(string.Format("[{0}]:结束加清洗料,称重:{1:f2}KG", Context.TankList[Job.TankIndex].No, Job.GetWeightKg()));
            // The state change and Save happen under SaveLock so the saved state matches the
            // switch.
            lock (Context.SaveLock)
            {
                if (Context.CurrentMeal.PreStir > 0)
                {
                    Job.CurrentState = new StirState(Context, Job);
                }
                else
                {
                    Job.CurrentState = new MixState(Context, Job);
                }
                Context.Save();
            }
        }

        public override void Handler()
        {
            // With no charge-clean weight, the step passes straight on without starting water.
            if (Job.GetPlan().ChargeCleanWeight == 0)
            {
                nextStep();
            }
            else if (!IsStart)
            {
                IsStart = true;
                // This is a gross target in grams. For example, a total of 300000 plus a pot of
                // 20000 gives 320000.
                Job.NextWeight = Job.GetPlan().TotalWeight + Job.GetPotWeight();
                // WaterFly is in kilograms and is converted to grams.
                Job.FlyWeight = Job.GetTank().WaterFly * 1000.0;
                Job.Speed = Context.Params.WaterSpeed;
                Job.OptGroup = OptGroup.Water.Code;
                Job.OptType = 0;
                Context.OptProxy.Work(Job.TankIndex);
                Job.GatherOpt("开始加清洗料");
                Job.GatherNext(Job.NextWeight);
                Job.StartAlarm();
            }
            else if (Context.IsUp(Job.TankIndex, Job.NextWeight - Job.FlyWeight, true))
            {
                // Water is stopped before the state changes.
                Stop();
                nextStep();
            }
            else if (Job.IsAlarm(Context.Params.WaterAlarm))
            {
                Job.IsWaterAlarm = true;
                // Pumps are stopped by the next Run, not here.
                Job.Suspend();
                var reason = string.Format("罐[{0}]加清洗料报警", Context.TankList[Job.TankIndex].No);
                LogData.Add("ALARM", (int)Alarm.ChargeClean, reason);
                Context.NetProxy.UploadLog(reason);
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
            Job.GatherOpt("停止加清洗料");
            Job.Speed = 0;
            Job.OptGroup = OptGroup.Water.Code;
            Job.OptType = 1;
            Context.OptProxy.Work(Job.TankIndex);
            IsStart = false;
        }

        public override bool CanSupply()
        {
            return true;
        }
    }
}
