/*
 * Runs a water trial on one tank, one step per Work call. Start reads the speeds. Water fills
 * WaterWeight grams through the water-ascent group. Mix stirs and refluxes for MixMinute,
 * Transport sends the contents out until the scale is back at its value when Transport started,
 * and Sleep waits SleepSeconds. After Sleep the step returns to Water, so the cycle repeats until
 * the job is ended. The first call of each step starts devices and sets a target, later calls poll
 * it, and Stop closes that step's devices and clears IsStart.
 */
using System;
using LineData;
using LineData.Models;

namespace LineAuto.Strategy
{
    /// <summary>
    /// 试验
    /// </summary>
    public class TestStrategy : IStrategy
    {
        public TestParams Params { get; set; }

        public TestStep Step { get; set; }

        /// <summary>
        /// 水量
        /// </summary>
        public double WaterWeight { get; set; }

        public int MixMinute { get; set; }

        /// <summary>
        /// The rest time, in seconds, after each transport.
        /// </summary>
        public int SleepSeconds { get; set; }

        /// <summary>
        /// Skip sets this during Mix or Sleep; Stop clears it.
        /// </summary>
        private bool mIsSkip;
        public TestStrategy(AutoContext context, AutoJob job) : base(context, job)
        {
            this.Params = new TestParams();
        }

        public override void End()
        {
            this.Stop();
        }

        public override void Skip()
        {
            if (this.CanSkip)
            {
                this.mIsSkip = true;
            }
        }

        public override void Stop()
        {
            // 取得当前设备状态
            if (this.Step == TestStep.Water)
            {
                // 停止加水
                this.Job.Speed = 0;
                // Closed through the same water-ascent group that Work opened.
                this.Job.OptGroup = OptGroup.WaterAscent.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
            }
            else if (this.Step == TestStep.Mix)
            {
                // 停止回流
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.Reflux.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);

                // 停止搅拌
                this.Context.OptProxy.StopStir(this.Job.Tank.No);
            }
            else if (this.Step == TestStep.Transport)
            {
                // 停止进酵阀
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.FermentIn.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);

                // 停止搅拌
                this.Context.OptProxy.StopStir(this.Job.Tank.No);
                this.Context.OptProxy.StopStir(this.Job.Tank.No);
            }

            // Sleep has no device to stop, so here Stop only resets these flags.
            this.IsStart = false;
            this.mIsSkip = false;
        }

        public override void Work()
        {
            // 1. 是否开始
            if (this.Step == TestStep.Start)
            {
                this.CanSkip = false;
                // 2. 计算
                this.calc();

                this.Step = TestStep.Water;
            }
            else if (this.Step == TestStep.Water)
            {
                this.CanSkip = false;
                // 加水
                if (!this.IsStart)
                {
                    // Target example: a pot of 12500 g plus 300000 g of water gives 312500 g.
                    // StartTest converted WaterWeight from kg.
                    this.IsStart = true;
                    // 取得要达到的重量
                    this.Job.NextWeight = Job.GetPotWeight() + this.WaterWeight;
                    // 启动回水阀
                    this.Job.Speed = this.Params.WaterSpeed;
                    this.Job.OptGroup = OptGroup.WaterAscent.Code;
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
                        this.Step = TestStep.Mix;
                    }
                    else
                    {
                        if (Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]加回水报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == TestStep.Mix)
            {
                // Mix and Sleep are the steps that accept Skip.
                this.CanSkip = true;
                // 搅拌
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
                        // Stop also turns the stirrer off here; Transport turns it on again on its
                        // first call.
                        this.Stop();
                        this.Step = TestStep.Transport;
                    }
                }

                // Every Mix call sleeps one second, which paces the clock check.
                Job.Delay();
            }
            else if (this.Step == TestStep.Transport)
            {
                this.CanSkip = false;
                // 输送
                if (!this.IsStart)
                {
                    // Uses the tank's default Ferment speed; this strategy does not read
                    // FermentIndex.
                    this.IsStart = true;
                    // 启动搅拌
                    this.Context.OptProxy.StartStir(this.Job.Tank.No);
                    // 取得要达到的重量
                    this.Job.NextWeight = Job.GetPotWeight();
                    // 启动进酵阀
                    this.Job.Speed = this.Job.Tank.Ferment.InSpeed;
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
                        // Transport's Stop closes ferment-in and turns the stirrer off before the
                        // rest.
                        this.Step = TestStep.Sleep;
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
            else if (this.Step == TestStep.Sleep)
            {
                this.CanSkip = true;
                // 静置
                if (!this.IsStart)
                {
                    // A SleepSeconds of 0 ends the rest on the next call. Unlike Mix, Sleep does
                    // not call Delay, so it polls as often as Run is called.
                    this.IsStart = true;
                    // 取得要达到的时间
                    this.Job.NextTime = DateTime.Now.AddSeconds(this.SleepSeconds);
                }
                else
                {
                    // 比较时间
                    if (this.Job.NextTime < DateTime.Now || this.mIsSkip)
                    {
                        this.Stop();
                        // Goes back to Water instead of End; the new fill is measured from the pot
                        // weight at that moment.
                        this.Step = TestStep.Water;
                    }
                }
            }
            else if (this.Step == TestStep.End)
            {
                this.CanSkip = false;
                // This only flags the job; the next Run calls End, which stops the current step.
                this.Job.End();
            }
        }
        /// <summary>
        /// 计算
        /// </summary>
        private void calc()
        {
            // Read once at each Start step; int.Parse throws on a malformed setting.
            this.Params.WaterSpeed = int.Parse(ConfigData.GetOne("WATER_SPEED"));
            this.Params.BackSpeed = int.Parse(ConfigData.GetOne("BACK_SPEED"));
        }
    }
}

namespace LineAuto
{
    /// <summary>
    /// 试验步骤状态
    /// </summary>
    public enum TestStep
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
        /// 搅拌
        /// </summary>
        Mix,
        /// <summary>
        /// 输送进酵
        /// </summary>
        Transport,
        /// <summary>
        /// 静置
        /// </summary>
        Sleep,

        End,
    }
}
