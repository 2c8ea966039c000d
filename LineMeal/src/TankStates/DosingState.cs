/*
 * Runs the dosing step of a tank job. Handler is called again and again and uses IsStart to tell
 * the first pass from later ones. When the meal or plan has no dosing, the job moves straight to
 * ChargeState. Otherwise each pass needs the tank's dosing lock and its turn in the group's dosing
 * order, and it only delays when it lacks them. The first pass that gets through sets the target,
 * fly allowance, speed and operation codes, then starts the pump. Later passes either stop at the
 * weight limit, free the lock and save, or raise an alarm and suspend the job.
 */
using System;

namespace LineMeal.TankStates
{
    public class DosingState : State
    {
        public DosingState(MealContext context,TankJob job) : base(context,job)
        {
            Context.SendLog($"[{Context.TankList[job.TankIndex].No}]:开始加药,称重:{Job.GetWeightKg():f2}KG");

            //默认和配方一致
            if(string.IsNullOrEmpty(Job.GetPlan().DosingStart))
            {
                // The start time is written only when it is empty, so an earlier start time is
                // kept and the duration in nextStep counts from it.
                Job.GetPlan().DosingStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// This tank may dose when its plan's order number is the group's next dosing number, or
        /// when the lock entry already holds this tank's id. For example, OrderNum 3 with
        /// PlanDosingNum 3 passes the check.
        /// </summary>
        private bool canDosing(int no)
        {
            //1.没有锁的时候
            //2.自己拥有锁所有权的时候

            return Job.GetPlan().OrderNum == Job.GetGroup().PlanDosingNum || LockManager.OptLocks[no].TankId == Job.GetTank().Id;
        }

        private void nextDosing()
        {
            //如果自己是下一个，则更新下一个号码
            if (Job.GetPlan().OrderNum == Job.GetGroup().PlanDosingNum)
            {
                // This only advances when the pointer names this plan. Once PlanDosingNum goes
                // from 3 to 4, later passes for OrderNum 3 hold the lock but do not bump it again.
                Job.GetGroup().PlanDosingNum++;
            }
        }

        public override void Handler()
        {
            //判断无法加药的情况
            if (Context.CurrentMeal.Dosing == 0 || Job.GetPlan().DosingWeight == 0)
            {
                // A dosing flag or dosing weight of zero skips the lock and the pump entirely.
                nextStep();
                return;
            }


            // The checks short-circuit, so Lock is tried only after GetLock passes and this tank's
            // turn is confirmed. Any failure ends in Delay, and the next pass tries again.
            int nLockNo = Job.GetTank().Dosing.DosingLock;
            //排除锁损坏的情况
            if (Job.GetLock(nLockNo) && canDosing(nLockNo) && Job.Lock(nLockNo))
            {

                ////当前计划与指针指向计划调整为一致
                nextDosing();

                //动作控制阶段
                if (!IsStart)
                {
                    IsStart = true;

                    //目标重量
                    Job.NextWeight = Job.GetPlan().WaterWeight - Job.GetPlan().ChargeCleanWeight + Job.GetPotWeight();
                    //飞量预计称重变化量
                    Job.FlyWeight = Job.GetTank().Dosing.Fly * 1000.0;
                    // Fly is scaled by 1000. The stop check fires at NextWeight minus FlyWeight,
                    // so the pump stops early by that amount.
                    Job.OptGroup = LineData.OptGroup.Dosing.Code;
                    Job.OptType = 0;

                    //使用泵的实际速度,泵速是干扰加药速度的决定因素
                    Job.Speed = Context.TankList[Job.TankIndex].Dosing.Speed; ;

                    //执行启动(台车启动会被排队锁限制)
                    Context.OptProxy.Work(Job.TankIndex);

                    //成本分析数据
                    Job.GatherOpt("开始加药");
                    Job.GatherNext(Job.NextWeight);

                    //启动报警计时
                    Job.StartAlarm();
                }
                //动作结束阶段
                else
                {
                    //进入上限
                    if (Context.IsUp(Job.TankIndex, Job.NextWeight - Job.FlyWeight, true))
                    {
                        //停止台车
                        Stop();

                        //标记稳定称重
                        Context.MarkWeight(Job.TankIndex);

                        //释放锁
                        Job.Unlock(nLockNo);

                        //下一步
                        nextStep();

                    }
                    //加药报警
                    else if (Job.IsAlarm(Context.Params.DosingAlarm))
                    {
                        Job.IsDosingAlarm = true;
                        Job.Suspend();

                        //创建报警日志
                        string sDesc = $"罐[{Context.TankList[Job.TankIndex].No}]加药报警";
                        LineData.LogData.Add("ALARM", (int)LineData.AlarmType.Dosing, sDesc);
                        //上传报警
                        Context.NetProxy.UploadLog(sDesc);
                    }
                }
            }
            else
            {
                Delay();
            }

        }

        private void nextStep()
        {
            Context.SendLog($"[{Context.TankList[Job.TankIndex].No}]:结束加药,称重:{Job.GetWeightKg():f2}KG");
            // The state switch and Save run under SaveLock, so the stored data already names
            // ChargeState. DosingDuration is whole seconds since DosingStart.
            lock (Context.SaveLock)
            {
                //优化效率统计,计划完成时长
                Job.GetPlan().DosingDuration = (int)(DateTime.Now - Convert.ToDateTime(Job.GetPlan().DosingStart)).TotalSeconds;


                ////下一步 判断上酸
                Job.CurrentState = new ChargeState(Context, Job);

                //存储
                Context.Save();

            }
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.Dosing;
        }

        public override bool CanSkip()
        {
            return false;
        }

        public override void Skip()
        {
        }

        public override void Stop()
        {
            Job.GatherOpt("停止加药");

            Job.Speed = 0;
            Job.OptGroup = LineData.OptGroup.Dosing.Code;
            Job.OptType = 1;

            //执行启动
            Context.OptProxy.Work(Job.TankIndex);

            // The stop uses the same Work call as the start, with speed 0 and OptType 1. Clearing
            // IsStart makes a later Handler pass start the pump again.
            IsStart = false;
        }

        public override bool CanSupply()
        {
            return true;
        }

    }
}
