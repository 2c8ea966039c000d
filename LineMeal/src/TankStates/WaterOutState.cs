/*
 * Discharges water field by field for the job's current branch, coordinated with other jobs
 * through a shared group. A job works only while the group's current branch matches its own, and
 * it claims the group by writing its TankIndex. After the last field the job moves to the next
 * branch's WaterAddState, or to StopState if none is left. The group is then released and its
 * WorkIndex advanced. Speed follows the remaining weight through CalcWaterSpeed, and the device is
 * told only when the speed changes.
 */
using LineData;
using LineData.Models;
namespace LineMeal.TankStates
{
    /// <summary>
    /// 下水阶段
    /// </summary>
    public class WaterOutState : State
    {
        private bool mIsSkip;
        public WaterOutState(MealContext context, TankJob job) : base(context, job) 
        {
            Context.SendLog(string.Format("[{0}]:开始下水", Context.TankList[job.TankIndex].No));
        }
        public override TankStatus GetStatus()
        {
            return TankStatus.WaterOut;
        }

        private bool canWork()
        {
            var group = Job.GetGroup();
            // Compares the branch at the group's WorkIndex with the branch at the job's WorkIndex;
            // a mismatch makes Handler wait.
            return group.BranchOrder[group.WorkIndex] == Job.BranchOrder[Job.WorkIndex];
        }
        private void nextStep()
        {
            // After the job's last branch it stops. Otherwise WorkIndex advances after the new
            // WaterAddState is created.
            if (Job.WorkIndex + 1 >= Job.BranchOrder.Count)
            {
                Job.CurrentState = new StopState(Context, Job);
            }
            else
            {
                Job.CurrentState = new WaterAddState(Context, Job);
                Job.WorkIndex++;
            }
            var group = Job.GetGroup();
            // The group is released with -1, and its WorkIndex stops at the last branch instead of
            // running past it.
            group.TankIndex = -1;
            if (group.WorkIndex + 1 < group.BranchOrder.Count)
            {
                group.WorkIndex++;
            }

        }
        private void nextField(BranchAdvance branch)
        {
            lock (Context.SaveLock)
            {
                if (Job.FieldIndex + 1 >= branch.FieldList.Count)
                {
                    nextStep();
                    // FieldIndex returns to -1 so the next branch starts from its first field.
                    Job.FieldIndex = -1;
                }
                else
                {
                    Job.FieldIndex++;
                }
                Context.Save();
            }

        }

        private void changeSpeed(double weight)
        {

            int speed = Job.CalcWaterSpeed(weight);
            // The inverter is sent a speed only when it differs from the current Job.Speed.
            if (Job.Speed != speed)
            {
                int inverterId = Context.TankList[Job.TankIndex].InverterId;
                Context.DeviceProxy.ChangeSpeed(inverterId, speed);
                Job.Speed = speed;
            }

        }
        public override void Handler()
        {
            if (!canWork())
            {
                Delay();
                return;
            }

            // Written on every working call, so the group always names the tank that is
            // discharging.
            Job.GetGroup().TankIndex = Job.TankIndex;

            if (Job.FieldIndex==-1)
            {
                Job.FieldIndex = 0;
            }
            BranchAdvance advance = Job.GetAdvance();
            FieldAdvance fd = advance.FieldList[Job.FieldIndex];

            if (!IsStart)
            {
                IsStart = true;
                // The target is the branch's water weight minus this field's WaterPotLocation,
                // above the current pot weight.
                Job.NextWeight = advance.OutWaterWeight - fd.WaterPotLocation + Job.GetPotWeight();
                Job.Speed = Job.CalcWaterSpeed(fd.OutWaterWeight);
                Job.OptGroup = OptGroup.Out.Code;
                Job.OptType = 0;
                Context.OptProxy.Work(Job.TankIndex);
                Job.StartAlarm();
            }
            else if (Context.IsDown(Job.TankIndex, Job.NextWeight)|| mIsSkip)
            {
                // A skip ends only the current field; the next call starts the following one.
                mIsSkip = false;
                Stop();
                nextField(advance);
            }
            else
            {
                changeSpeed(Job.GetWeightG() - Job.NextWeight);

                if (Job.IsAlarm(Context.Params.WaterOutAlarm))
                {
                    Job.IsWaterOutAlarm = true;
                    // IsStart stays set, so after resuming the field keeps waiting for the same
                    // target.
                    Job.Suspend();
                    var alarm = string.Format("罐[{0}]下水报警,分路[{1}],料口[{2}]", Context.TankList[Job.TankIndex].No, Job.BranchNo[Job.WorkIndex], Job.FieldIndex + 1);
                    LogData.Add("ALARM", (int)Alarm.WaterOut, alarm);
                    Context.NetProxy.UploadLog(alarm);
                }
            }


        }

        public override void Skip()
        {
            mIsSkip = true;
        }
        public override bool CanSkip()
        {
            return true;
        }

        public override void Stop()
        {
            Job.Speed = 0;
            Job.OptGroup = OptGroup.Out.Code;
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
