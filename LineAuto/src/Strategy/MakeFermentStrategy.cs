/*
 * Makes one batch as a step machine, one Work call at a time. Start loads settings and splits the
 * total into clean water, hot water and feed. The tank then gets water, hot water if any, and feed
 * when IsCharge is set, is stirred with reflux for MixMinute, and is sent out until the scale
 * falls back to its value at that step's start. Charged batches then rinse with the wash water
 * held back earlier. In each step, the first call opens devices and sets a target, and later calls
 * poll it.
 */
using System;
using LineData;
using LineData.Models;

namespace LineAuto.Strategy
{
    /// <summary>
    /// 制醅
    /// </summary>
    public class MakeFermentStrategy : IStrategy
    {
        /// <summary>
        /// 制醅状态
        /// </summary>
        public MakeFermentStep Step { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        public MakeFermentParams Params { get; set; }
        
        /// <summary>
        /// 总量
        /// </summary>
        public double TotalWeight { get; set; }

        /// <summary>
        /// 料水比
        /// </summary>
        public double Scale { get; set; }

        /// <summary>
        /// 热水料百分比
        /// </summary>
        public double HotScale { get; set; }
        
        /// <summary>
        /// 回流时间
        /// </summary>
        public int MixMinute { get; set; }

        /// <summary>
        /// 清水
        /// </summary>
        public double WaterWeight { get; set; }

        /// <summary>
        /// The part of WaterWeight that goes in through the hot-water group instead of the
        /// clean-water one.
        /// </summary>
        public double HotWaterWeight { get; set; }

        /// <summary>
        /// 谷料
        /// </summary>
        public double FeedWeight { get; set; }

        
        /// <summary>
        /// 是否精准控制
        /// </summary>
        public bool IsCharge { get; set; }

        /// <summary>
        /// Skip sets this only during Mix; every Stop clears it.
        /// </summary>
        private bool mIsSkip;

        /// <summary>
        /// Set at the end of Charge when BACK_NO_STOP is on, so the next Stop leaves reflux running
        /// into Mix.
        /// </summary>
        private bool mIsNoStop;

        public MakeFermentStrategy(AutoContext context, AutoJob job) : base(context, job)
        {
            Params = new MakeFermentParams();
        }

        /// <summary>
        /// 计算要加的清水量、谷料量、热水量
        /// </summary>
        private void calc()
        {
            if (this.IsCharge)
            {
                // Feed and water split the total as 1 : Scale. Example: TotalWeight 1000000 g with
                // Scale 4 gives FeedWeight 200000 g. Without charging, FeedWeight is not set here
                // and keeps its prior value (0 for a new strategy), so the whole total counts as
                // water.
                this.FeedWeight = this.TotalWeight / (1 + Scale);
            }
            this.WaterWeight = this.TotalWeight - this.FeedWeight;
            // HotScale is a percentage of the water. WaterWeight 800000 g with HotScale 25 gives
            // 200000 g; a value of 0 means no Hot step.
            this.HotWaterWeight = this.WaterWeight * this.HotScale / 100;
        }

        /// <summary>
        /// 加载配置参数
        /// </summary>
        private void loadParams()
        {
            this.Params.BackSpeed = int.Parse(ConfigData.GetOne("BACK_SPEED"));
            this.Params.WaterSpeed = int.Parse(ConfigData.GetOne("WATER_SPEED"));
            // The setting is in kg and is stored as whole grams: 1.5 becomes 1500. The Parse calls
            // here throw on a malformed setting, and the error passes out of Work at the Start
            // step.
            this.Params.ChargeFly = (int)(double.Parse(ConfigData.GetOne("CHARGE_FLY")) * 1000);
            this.Params.IsChargeBack = bool.Parse(ConfigData.GetOne("CHARGE_BACK"));
            this.Params.IsBackNoStop = bool.Parse(ConfigData.GetOne("BACK_NO_STOP"));
        }

        public override void Work()
        {
            if (this.Step == MakeFermentStep.Start)
            {
                this.CanSkip = false;
                // 1. 加载参数
                this.loadParams();
                // 2. 计算
                this.calc();

                // Start takes a single call; Water begins on the next one.
                this.Step = MakeFermentStep.Water;
            }
            else if (this.Step == MakeFermentStep.Water)
            {
                this.CanSkip = false;
                if (!this.IsStart)
                {
                    this.IsStart = true;
                    if (this.IsCharge)
                    {
                        // 计算加水重量
                        Job.NextWeight = Job.GetPotWeight() + this.WaterWeight - this.HotWaterWeight - (Job.Tank.Ferment.WashWeight * 1000d);
                    }
                    else
                    {
                        // 直接加水
                        Job.NextWeight = Job.GetPotWeight() - this.HotWaterWeight + this.TotalWeight;
                    }

                    // If no cold water is needed and hot water is due, IsStart is cleared and the
                    // next call starts Hot without opening the water group.
                    if (this.Job.NextWeight <= this.Job.GetPotWeight() && this.HotWaterWeight > 0)
                    {
                        this.IsStart = false;
                        this.Step = MakeFermentStep.Hot;
                    }
                    else
                    {
                        this.Job.Speed = this.Params.WaterSpeed;
                        this.Job.OptGroup = OptGroup.Water.Code;
                        this.Job.OptType = 0;
                        this.Context.OptProxy.Work(Job.Tank.No);

                        Job.StartAlarm();
                    }
                }
                else
                {
                    // 比较升
                    if (this.Context.IsUp(this.Job.Tank.No, this.Job.NextWeight))
                    {
                        this.Stop();
                        // The next step depends on what remains to add: hot water first, then feed
                        // if charging, otherwise mixing.
                        if (this.HotWaterWeight > 0)
                        {
                            this.Step = MakeFermentStep.Hot;
                        }
                        else
                        {
                            if (this.IsCharge)
                            {
                                this.Step = MakeFermentStep.Charge;
                            }
                            else
                            {
                                this.Step = MakeFermentStep.Mix;
                            }
                        }
                    }
                    else
                    {
                        if (Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]加清水报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == MakeFermentStep.Hot)
            {
                this.CanSkip = false;
                if (!this.IsStart)
                {
                    this.IsStart = true;
                    if (this.IsCharge)
                    {
                        // 计算加水重量
                        Job.NextWeight = Job.GetPotWeight() + this.WaterWeight - (Job.Tank.Ferment.WashWeight * 1000d);
                    }
                    else
                    {
                        // 直接加热水
                        Job.NextWeight = Job.GetPotWeight() + this.TotalWeight;
                    }

                    this.Job.Speed = this.Params.WaterSpeed;
                    this.Job.OptGroup = OptGroup.WaterHot.Code;
                    this.Job.OptType = 0;
                    this.Context.OptProxy.Work(Job.Tank.No);

                    Job.StartAlarm();
                }
                else
                {
                    // 比较升
                    if (this.Context.IsUp(this.Job.Tank.No, this.Job.NextWeight))
                    {
                        this.Stop();
                        if (this.IsCharge)
                        {
                            this.Step = MakeFermentStep.Charge;
                        }
                        else
                        {
                            this.Step = MakeFermentStep.Mix;
                        }
                    }
                    else
                    {
                        if (Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]加热水报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == MakeFermentStep.Charge)
            {
                this.CanSkip = false;
                if (!this.IsStart)
                {
                    this.IsStart = true;
                    // 启动搅拌
                    this.Context.OptProxy.StartStir(this.Job.Tank.No);
                    // 启动回流
                    if (this.Params.IsChargeBack)
                    {
                        // Reflux during charging is optional (CHARGE_BACK) and runs at the reflux
                        // speed.
                        this.Job.Speed = this.Params.BackSpeed;
                        this.Job.OptGroup = OptGroup.Reflux.Code;
                        this.Job.OptType = 0;
                        this.Context.OptProxy.Work(Job.Tank.No);
                    }
                    // 取得要达到的重量，保留指定重量的谷料到酵缸
                    Job.NextWeight = Job.GetPotWeight() + this.TotalWeight - (Job.Tank.Ferment.WashWeight * 1000d);
                    // 启动加料阀
                    this.Job.OptGroup = OptGroup.Charge.Code;
                    this.Job.OptType = 0;
                    this.Context.OptProxy.Work(Job.Tank.No);

                    // The tower cage valve opens only when a cage record exists with a positive
                    // MainId and CageNum. Stop at Charge closes it under the same test.
                    var cage = TowerData.GetByCage(this.Job.Tank.Id);
                    if (cage != null && cage.MainId > 0 && cage.CageNum > 0)
                    {
                        this.Context.DeviceProxy.OpenValve(cage.MainId, (ushort)cage.CageNum);
                    }

                    Job.StartAlarm();
                }
                else
                {
                    // 比较升
                    if (this.Context.IsUp(this.Job.Tank.No, this.Job.NextWeight - this.Params.ChargeFly))
                    {
                        // 2018-3-21 如果加料回流不间断
                        if (this.Params.IsBackNoStop)
                        {
                            this.mIsNoStop = true;
                        }
                        // The target less ChargeFly counts as reached, which closes the feed
                        // early; with ChargeFly 5000 the step ends at P+945000 instead of
                        // P+950000.
                        this.Stop();
                        this.Step = MakeFermentStep.Mix;
                    }
                    else
                    {
                        if (Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]加料报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == MakeFermentStep.Mix)
            {
                // Mix is the only step in this strategy that accepts Skip.
                this.CanSkip = true;
                if (!this.IsStart)
                {
                    this.IsStart = true;
                    // 启动搅拌
                    this.Context.OptProxy.StartStir(this.Job.Tank.No);
                    // 取得要达到的时间
                    this.Job.NextTime = DateTime.Now.AddMinutes(this.MixMinute);
                    // 启动回流
                    this.Job.Speed = this.Params.BackSpeed;
                    this.Job.OptGroup = OptGroup.Reflux.Code;
                    this.Job.OptType = 0;
                    this.Context.OptProxy.Work(Job.Tank.No);
                }
                else
                {
                    // 比较时间
                    if (this.Job.NextTime < DateTime.Now || this.mIsSkip)
                    {
                        // The step ends once MixMinute has passed, or on a skip request; a
                        // MixMinute of 0 ends it on the next poll. Stop closes reflux and leaves
                        // the stirrer running.
                        this.Stop();
                        this.Step = MakeFermentStep.Transport;
                    }
                }
                // Every Mix call sleeps one second, which paces the clock check.
                Job.Delay();
            }
            else if (this.Step == MakeFermentStep.Transport)
            {
                this.CanSkip = false;
                if (!this.IsStart)
                {
                    // The current pot weight becomes the target, so sending the batch out ends
                    // when the scale falls back to it.
                    this.IsStart = true;
                    // 取得要达到的重量
                    this.Job.NextWeight = Job.GetPotWeight();
                    // 启动搅拌
                    this.Context.OptProxy.StartStir(this.Job.Tank.No);
                    // 启动进酵阀
                    if (this.Job.FermentIndex > -1)
                    {
                        // A FermentIndex above -1 must be a valid index into Tank.FermentList; -1
                        // uses the tank's default Ferment speed.
                        this.Job.Speed = this.Job.Tank.FermentList[this.Job.FermentIndex].InSpeed;
                    }
                    else
                    {
                        this.Job.Speed = this.Job.Tank.Ferment.InSpeed;
                    }
                    this.Job.OptGroup = OptGroup.FermentIn.Code;
                    this.Job.OptType = 0;
                    this.Context.OptProxy.Work(Job.Tank.No);
                    Job.StartAlarm();
                }
                else
                {
                    // 比较降
                    if (this.Context.IsDown(this.Job.Tank.No, this.Job.NextWeight))
                    {
                        // Stop closes only the ferment-in group, so stirring continues into the
                        // wash steps, or until End turns it off.
                        this.Stop();
                        // 2018-3-13 经研究不停止搅拌

                        if (this.IsCharge)
                        {
                            // Only charged batches rinse, using the wash water held back from the
                            // Water and Charge targets.
                            this.Step = MakeFermentStep.WashTank;
                        }
                        else
                        {
                            this.Step = MakeFermentStep.End;
                        }
                    }
                    else
                    {
                        if (Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]酵罐进酵报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == MakeFermentStep.WashTank)
            {
                this.CanSkip = false;
                if (!this.IsStart)
                {
                    this.IsStart = true;

                    this.Context.OptProxy.StartStir(this.Job.Tank.No);

                    // Adds exactly the amount held back earlier: WashWeight 50 kg gives 50000 g.
                    this.Job.NextWeight = Job.GetPotWeight() + (Job.Tank.Ferment.WashWeight * 1000);
                    // 启动加水
                    this.Job.Speed = this.Params.WaterSpeed;
                    this.Job.OptGroup = OptGroup.Water.Code;
                    this.Job.OptType = 0;
                    this.Context.OptProxy.Work(Job.Tank.No);
                    Job.StartAlarm();
                }
                else
                {
                    // 比较升
                    if (this.Context.IsUp(this.Job.Tank.No, this.Job.NextWeight))
                    {
                        this.Stop();
                        this.Step = MakeFermentStep.WashPipe;
                    }
                    else
                    {
                        if (Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]加水报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == MakeFermentStep.WashPipe)
            {
                this.CanSkip = false;
                if (!this.IsStart)
                {
                    // The rinse water goes out the same way as in Transport, down to the weight at
                    // this step's start.
                    this.IsStart = true;
                    // 取得要达到的重量
                    this.Job.NextWeight = Job.GetPotWeight();

                    // 启动进酵阀
                    if (this.Job.FermentIndex > -1)
                    {
                        this.Job.Speed = this.Job.Tank.FermentList[this.Job.FermentIndex].InSpeed;
                    }
                    else
                    {
                        this.Job.Speed = this.Job.Tank.Ferment.InSpeed;
                    }
                    this.Job.OptGroup = OptGroup.FermentIn.Code;
                    this.Job.OptType = 0;
                    this.Context.OptProxy.Work(Job.Tank.No);

                    Job.StartAlarm();
                }
                else
                {
                    // 比较降
                    if (this.Context.IsDown(this.Job.Tank.No, this.Job.NextWeight))
                    {
                        this.Stop();
                        this.Step = MakeFermentStep.End;
                    }
                    else
                    {
                        if (Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]酵罐进酵报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == MakeFermentStep.End)
            {
                this.CanSkip = false;
                // This only flags the job; the next Run calls End below.
                this.Job.End();
            }
        }

        /// <summary>
        /// Closes only the group the current step opened, using OptType 1 and speed 0; the Start
        /// and End steps touch no device.
        /// </summary>
        public override void Stop()
        {
            // 取得当前设备状态
            if (this.Step == MakeFermentStep.Water)
            {
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.Water.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
            }
            else if (this.Step == MakeFermentStep.Hot)
            {
                this.Job.Speed = 0;
                // The Hot step is stopped through the hot-water group it started.
                this.Job.OptGroup = OptGroup.WaterHot.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
            }
            else if (this.Step == MakeFermentStep.Charge)
            {
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.Charge.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
                // 2018-3-21 非不停机时停止回流
                if (this.Params.IsChargeBack && !this.mIsNoStop)
                {
                    this.Job.Speed = 0;
                    this.Job.OptGroup = OptGroup.Reflux.Code;
                    this.Job.OptType = 1;
                    this.Context.OptProxy.Work(Job.Tank.No);
                }
                var cage = TowerData.GetByCage(this.Job.Tank.Id);
                if (cage != null && cage.MainId > 0 && cage.CageNum > 0)
                {
                    this.Context.DeviceProxy.CloseValve(cage.MainId, (ushort)cage.CageNum);
                }
                // Cleared so that a later Stop at Charge closes reflux again.
                this.mIsNoStop = false;
            }
            else if (this.Step == MakeFermentStep.Mix)
            {
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.Reflux.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
                // 2018-3-13 经研究不停止搅拌
            }
            else if (this.Step == MakeFermentStep.Transport)
            {
                // 2018-3-13 经研究不停止搅拌
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.FermentIn.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
            }
            else if (this.Step == MakeFermentStep.WashTank)
            {
                // WashTank is the only step whose Stop turns the stirrer off.
                this.Context.OptProxy.StopStir(this.Job.Tank.No);
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.Water.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
            }
            else if (this.Step == MakeFermentStep.WashPipe)
            {
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.FermentIn.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
            }

            // Reset after every Stop, so the next Work call starts its step from scratch and an
            // old skip does not carry over.
            this.IsStart = false;
            this.mIsSkip = false;
        }

        public override void Skip()
        {
            if (this.CanSkip)
            {
                this.mIsSkip = true;
            }
        }

        public override void End()
        {
            // The stirrer is stopped first, because Stop leaves it on in most steps.
            this.Context.OptProxy.StopStir(this.Job.Tank.No);
            this.Stop();
        }
    }
}

namespace LineAuto
{
    /// <summary>
    /// 制醅步骤状态
    /// </summary>
    public enum MakeFermentStep
    {
        /// <summary>
        /// 开始
        /// </summary>
        Start,
        /// <summary>
        /// 加水
        /// </summary>
        Water,
        /// <summary>
        /// 加热水
        /// </summary>
        Hot,
        /// <summary>
        /// 加料
        /// </summary>
        Charge,
        /// <summary>
        /// 搅拌
        /// </summary>
        Mix,
        /// <summary>
        /// 输送
        /// </summary>
        Transport,
        /// <summary>
        /// 洗罐
        /// </summary>
        WashTank,
        /// <summary>
        /// 洗管
        /// </summary>
        WashPipe,
        End,
        /// <summary>
        /// 试水（AutoOptProxy试水模式判断用，制醅步骤不会进入）
        /// </summary>
        Testing,
    }
}
