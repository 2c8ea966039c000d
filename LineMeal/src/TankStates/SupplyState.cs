/*
 * Tops up return water before the job moves to OutState. Each Handler pass works out a target from
 * the ascent pot weight plus water held in the pipes. Fast mode counts only the branch pipe.
 * Ascent mode also counts the main pipe. In any other mode the target stays 0. The first pass can
 * skip pumping when enough water is already there. The first start fixes the target in NextWeight
 * and runs the pump at SupplySpeed, and later passes stop at that weight or raise an alarm.
 */
namespace LineMeal.TankStates
{
    public class SupplyState : State
    {
        /// <summary>
        /// Makes the already-enough check run once for each state object. After that only the
        /// started branch decides when to stop.
        /// </summary>
        private bool mHasJudge = false;

        public SupplyState(MealContext context, TankJob job) : base(context, job)
        {
            Context.SendLog($"[{Context.TankList[job.TankIndex].No}]:开始补回水");
        }

        public override void Handler()
        {
            double targetWeight = 0;
            //如果是快速回水,仅计算落桶罐
            if(Context.IsFast())
            {
                //快速罐体计算跟平时满加水一样
                targetWeight = Job.GetAscentPotWeight() + Job.GetAdvance().PipeLen* Context.Params.UnitWaterWeight /100 ;
            }
            //常规的回水工序,需要计算终点称重
            else if(Context.IsAscent())
            {
                
                //如果有主管,则按主管查找此管打回水对称重的影响
                if(Job.GetBranch().MainUnitWeight>0)
                {
                    // Example: pot 1000, PipeLen 200 and UnitWaterWeight 5 give 200*5/100 = 10.
                    // TotalMainLen 50 with MainUnitWeight 2 gives 50*2*10 = 1000. The target is
                    // 2010.
                    targetWeight= Job.GetAscentPotWeight() + Job.GetAdvance().PipeLen * Context.Params.UnitWaterWeight / 100 + Job.GetAdvance().TotalMainLen*Job.GetBranch().MainUnitWeight*10;
                }
                //没有就按默认值计算
                else
                {
                    // Without a main unit weight, both lengths use UnitWaterWeight. With pot 1000,
                    // PipeLen 200, TotalMainLen 100 and UnitWaterWeight 5, this gives 1000 +
                    // 300*5/100 = 1015.
                    targetWeight = Job.GetAscentPotWeight() + (Job.GetAdvance().PipeLen + Job.GetAdvance().TotalMainLen) * Context.Params.UnitWaterWeight / 100;
                }
            }


            //跳过上限判断  第一次进来判断一次防止罐上已有足量补回水
            if (!mHasJudge)
            {
                //已有足够回水
                if (Context.IsAscentUp(Job.TankIndex, targetWeight ))
                {
                    nextStep();
                    return;
                }
                //做过一次判断后，不在对下限做判断
                mHasJudge = true;
            }


            //动作控制阶段
            if(!IsStart)
            {
                IsStart = true;
                // The target is frozen here. Later passes compare against NextWeight, not the
                // targetWeight they recompute.
                Job.NextWeight = targetWeight;
                Job.FlyWeight =  0;
                Job.Speed = Context.Params.SupplySpeed;
                Job.OptGroup = LineData.OptGroup.AscentWater.Code;
                Job.OptType = 0;
                Context.OptProxy.Work(Job.TankIndex);

                Job.StartAscentAlarm();
            }
            else
            {
                //补液满足,回水满足，随时可以停止
                if (Context.IsAscentUp(Job.TankIndex, Job.NextWeight))
                {
                    Stop();
                    nextStep();
                    return;
                }

                //补液报警
                if (Job.IsAscentAlarm(Context.Params.SupplySpeed))
                {
                    Job.IsStateAlarm = true;
                    // Suspending leaves IsStart set, so when Handler runs again it goes back to
                    // the stop and alarm checks without restarting the pump.
                    Job.Suspend();
                    //创建报警日志
                    string sDesc = $"罐[{Context.TankList[Job.TankIndex].No}]补回水报警";
                    LineData.LogData.Add("ALARM", (int)LineData.AlarmType.State, sDesc);
                    Context.NetProxy.UploadLog(sDesc);
                }
            }
        }

        public override void Skip()
        {
            
        }

        public void nextStep()
        {
            Context.SendLog($"[{Context.TankList[Job.TankIndex].No}]:结束补回水");
            // The current ascent weight is stored as AscentLocation and marked before the switch
            // to OutState. Both steps happen outside SaveLock, and only the state switch and Save
            // are inside it.
            Job.GetAdvance().AscentLocation = Job.GetAscentWeightG();
            //标记当前的称重
            Context.MarkAscentWeight(Job.TankIndex);

            lock (Context.SaveLock)
            {       
                //下一步
                Job.CurrentState = new OutState(Context,Job);
                //存储放在最后
                Context.Save();
            }
        }

        public override TankStatus GetStatus()
        {
            return TankStatus.SupplyAscent;
        }

        public override bool CanSkip()
        {
            return false;
        }

        public override void Stop()
        {
            Job.Speed = 0;
            Job.OptGroup = LineData.OptGroup.AscentWater.Code;
            Job.OptType = 1;
            // The stop uses the same Work call as the start, with speed 0 and OptType 1, and it
            // clears IsStart.
            Context.OptProxy.Work(Job.TankIndex);

            IsStart = false;
        }

        public override bool CanSupply()
        {
            return false;
        }
    }
}
