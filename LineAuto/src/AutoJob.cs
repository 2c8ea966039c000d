/*
 * Wraps one automatic operation on one tank. A strategy holds the step logic, and this job holds
 * the shared per-step values (NextWeight, NextTime, operator group, type and speed) that the
 * strategy sets before it calls the operator proxy. Stop, suspend and end requests only set flags.
 * Run acts on them in that order and otherwise calls the strategy's Work once. A stall watch
 * compares scale readings over a configured interval and suspends the job when the weight stops
 * moving.
 */
using LineAuto.Strategy;
using LineData;
using LineData.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LineAuto
{
    /// <summary>
    /// 自动控制任务
    /// </summary>
    public class AutoJob
    {
        #region 变量

        private AutoContext mContext;

        /// <summary>
        /// 是否停止
        /// </summary>
        private bool mIsStop;

        /// <summary>
        /// 是否要终止
        /// </summary>
        private bool mToEnd;

        /// <summary>
        /// 是否要暂停
        /// </summary>
        private bool mToSuspend;

        /// <summary>
        /// Start of the current watch interval and the scale reading taken then. StartAlarm sets
        /// both, and IsAlarm moves them forward whenever the weight has moved enough.
        /// </summary>
        private DateTime mAlarmTime;

        private double mAlarmWeight;

        #endregion

        #region 属性

        public AutoKind Kind { get; set; }

        /// <summary>
        /// 处理类
        /// </summary>
        [JsonIgnore]
        public IStrategy Handler { get; set; }

        public string HandlerJson { get; set; }

        /// <summary>
        /// 酒罐
        /// </summary>
        public TankModel Tank { get; set; }

        /// <summary>
        /// 任务参数
        /// </summary>
        public AutoJobParams Params { get; set; }

        /// <summary>
        /// 下一时间
        /// </summary>
        public DateTime NextTime { get; set; }

        /// <summary>
        /// 下一重量
        /// </summary>
        public double NextWeight { get; set; }

        /// <summary>
        /// 操作器编码
        /// </summary>
        public string OptGroup { get; set; }

        /// <summary>
        /// 操作器类型
        /// </summary>
        public int OptType { get; set; }

        /// <summary>
        /// 操作器速度
        /// </summary>
        public int Speed { get; set; }

        /// <summary>
        /// 支管列表
        /// </summary>
        public List<BranchModel> BranchList { get; set; }

        /// <summary>
        /// 当前支管下标
        /// </summary>
        public int BranchIndex { get; set; }

        /// <summary>
        /// 当前出口下标
        /// </summary>
        public int FieldIndex { get; set; }

        /// <summary>
        /// 限制出口下标，所选出口下标
        /// </summary>
        public int FermentIndex { get; set; }

        /// <summary>
        /// 重量锅
        /// </summary>
        public double GetPotWeight()
        {
            // Scaled by 1000 to match the strategies' gram targets, e.g. 12.5 becomes 12500. Each
            // step adds to or subtracts from this value when it starts.
            return this.Tank.LastWeight * 1000;
        }

        #endregion

        #region 构造函数

        public AutoJob(AutoContext context)
        {
            mContext = context;

            // Read from configuration for every new job. int.Parse throws on a non-integer entry,
            // which stops the Start method before the job is added.
            this.Params = new AutoJobParams()
            {
                AutoAlarm = int.Parse(ConfigData.GetOne("ALARM_AUTO")),
                AlarmWeight = int.Parse(ConfigData.GetOne("ALARM_WEIGHT"))
            };
        }

        #endregion

        #region 报警相关

        public bool IsAutoAlarm { get; set; }

        /// <summary>
        /// 开始报警
        /// </summary>
        public void StartAlarm()
        {
            var scaleId = this.Tank.ScaleId;
            this.mAlarmTime = DateTime.Now;
            this.mAlarmWeight = this.mContext.DeviceProxy.GetWeight(scaleId);
        }

        /// <summary>
        /// 是否报警
        /// </summary>
        public bool IsAlarm()
        {
            // Nothing is checked until AutoAlarm seconds have passed since the baseline. Example
            // with AutoAlarm 60 and AlarmWeight 2: a reading that goes from 100.0 to 101.5 changes
            // by 1.5, which is inside (-2, 2), so the job is suspended. A reading that goes from
            // 100.0 to 105.0 resets the baseline to now and 105.0.
            if (this.mAlarmTime.AddSeconds(this.Params.AutoAlarm) < DateTime.Now)
            {
                var scaleId = this.Tank.ScaleId;
                var weight = this.mContext.DeviceProxy.GetWeight(scaleId);
                var value = weight - this.mAlarmWeight;
                // The bounds are strict, so a change of exactly AlarmWeight counts as movement.
                // The difference is in raw scale units, not grams.
                if (value < this.Params.AlarmWeight
                    && value > -this.Params.AlarmWeight)
                {
                    this.IsAutoAlarm = true;
                    // The next Run stops the strategy's devices and parks the job. The shown
                    // strategies clear IsStart in Stop, so after Recovery the step restarts with
                    // fresh targets.
                    this.Suspend();
                    return true;
                }
                else
                {
                    this.mAlarmTime = DateTime.Now;
                    this.mAlarmWeight = weight;
                }
            }
            return false;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 是否结束
        /// </summary>
        public bool IsEnd { get; set; }

        /// <summary>
        /// 是否暂停
        /// </summary>
        public bool IsSuspend { get; set; }

        /// <summary>
        /// 是否可跳过
        /// </summary>
        public bool CanSkip { get; set; }

        /// <summary>
        /// 是否正在进行
        /// </summary>
        public bool IsDoing { get; set; }

        /// <summary>
        /// 运行
        /// </summary>
        public void Run()
        {
            // Copied on each call so the job shows the flag the strategy left after its last Work.
            this.CanSkip = this.Handler.CanSkip;

            // 1. 处理停止
            if (this.mIsStop)
            {
                this.Handler.Stop();
                this.mIsStop = false;
            }
            // 2. 处理终止
            if (this.mToEnd)
            {
                // The strategy shuts its devices first. The job is then dropped from both context
                // collections under JobLock, so the tank can take a new job, and IsEnd makes later
                // calls return at once.
                this.Handler.End();
                lock (mContext.JobLock)
                {
                    this.mContext.Jobs.Remove(this.Tank.No);
                    this.mContext.JobList.Remove(this);
                }
                this.mToEnd = false;
                this.IsEnd = true;
            }
            if (this.IsEnd)
            {
                return;
            }
            // 3. 处理暂停
            if (this.mToSuspend)
            {
                this.mToSuspend = false;
                this.IsSuspend = true;
                this.IsDoing = false;
            }
            if (this.IsSuspend)
            {
                // A suspended job sleeps one second per call until Recovery. An End request still
                // goes through, because it is handled above.
                this.Delay();
                return;
            }
            this.Handler.Work();
        }

        /// <summary>
        /// 暂停
        /// </summary>
        public void Suspend()
        {
            // Only flags are set here; the devices stop on the next Run. IsDoing stays true until
            // then.
            this.IsDoing = true;
            this.mIsStop = true;
            this.mToSuspend = true;
        }

        /// <summary>
        /// 恢复
        /// </summary>
        public void Recovery()
        {
            // The next Run calls Work again, and weight steps call StartAlarm again when they
            // restart.
            this.IsSuspend = false;
            this.IsAutoAlarm = false;
        }

        /// <summary>
        /// 跳过
        /// </summary>
        public void Skip()
        {
            // The strategy ignores this unless its current step allows skipping.
            this.Handler.Skip();
        }

        /// <summary>
        /// 结束
        /// </summary>
        public void End()
        {
            // The teardown happens on the next Run.
            this.mToEnd = true;
        }

        /// <summary>
        /// 延时
        /// </summary>
        public void Delay()
        {
            Thread.Sleep(1000);
        }

        #endregion
    }

    /// <summary>
    /// 自动控制动作
    /// </summary>
    public enum AutoKind
    {
        /// <summary>
        /// 制醅：加水、加热水、加料、回流、输送
        /// </summary>
        MakeFerment,

        /// <summary>
        /// 灌池
        /// </summary>
        FillPipe,

        /// <summary>
        /// 吹洗管：加水吹回水管
        /// </summary>
        CleanOut,

        /// <summary>
        /// 试验：加水、回流、输送、静置
        /// </summary>
        Test,
    }

    /// <summary>
    /// 自动控制任务参数
    /// </summary>
    public class AutoJobParams
    {
        /// <summary>
        /// 自动报警秒
        /// </summary>
        public int AutoAlarm { get; set; }

        /// <summary>
        /// 自动报警重量
        /// </summary>
        public double AlarmWeight { get; set; }
    }

    /// <summary>
    /// MakeFermentStrategy fills this from configuration at its Start step; ChargeFly is stored in
    /// grams.
    /// </summary>
    public class MakeFermentParams
    {
        /// <summary>
        /// 加水速度
        /// </summary>
        public int WaterSpeed { get; set; }

        /// <summary>
        /// 回流速度
        /// </summary>
        public int BackSpeed { get; set; }

        /// <summary>
        /// 加料飞料量
        /// </summary>
        public int ChargeFly { get; set; }

        /// <summary>
        /// 加料时是否回流
        /// </summary>
        public bool IsChargeBack { get; set; }

        /// <summary>
        /// 加料回流时不停
        /// </summary>
        public bool IsBackNoStop { get; set; }
    }

    public class CleanOutParams
    {
        /// <summary>
        /// 加水速度
        /// </summary>
        public int WaterSpeed { get; set; }
    }
    
    public class TestParams
    {
        /// <summary>
        /// 加水速度
        /// </summary>
        public int WaterSpeed { get; set; }

        /// <summary>
        /// 回流速度
        /// </summary>
        public int BackSpeed { get; set; }
    }
}
