/*
 * Holds one tank's state within a meal and the operations its states use. MealTask's job thread
 * calls Run repeatedly: Run first turns a pending suspend request into a stopped state, then
 * creates the state lazily and calls its Handler. The helpers find this tank's tank, branch and
 * advance records through Context by index, read scales in kilograms and convert them to grams,
 * detect stalled weight for alarms, claim shared operation locks in LockManager, and pick inverter
 * speeds by remaining weight. Context and CurrentState are excluded from JSON, and the private
 * fields are not public properties, so Json.NET does not serialize them either.
 */
using LineData;
using LineData.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading;

namespace LineMeal
{
    /// <summary>
    /// 搅拌罐任务,与MealContext.TankList同下标
    /// </summary>
    public class TankJob
    {
        #region 变量

        /// <summary>
        /// 是否要暂停
        /// </summary>
        private bool mToSuspend;

        /// <summary>
        /// 报警时段开始时间与重量(克)
        /// </summary>
        private DateTime mAlarmTime;
        /// <summary>
        /// mAlarmWeight is the baseline weight in grams for the alarm window. The two ascent fields
        /// below hold the same pair for the ascent tank's scale.
        /// </summary>
        private double mAlarmWeight;
        private DateTime mAscentAlarmTime;
        private double mAscentAlarmWeight;

        /// <summary>
        /// 上次调速时间
        /// </summary>
        private DateTime mSpeedTime;

        /// <summary>
        /// 搅拌是否已因余量不足停止
        /// </summary>
        private bool mIsStirStop;

        #endregion

        #region 属性

        /// <summary>
        /// Context is not serialized, so it must be assigned again after deserialization before any
        /// helper is called, because every helper goes through it.
        /// </summary>
        [JsonIgnore]
        public MealContext Context { get; set; }

        /// <summary>
        /// TankIndex selects this job's entry in Context.TankList and is what OptProxy receives.
        /// TankId is what the operation locks record as their owner.
        /// </summary>
        public int TankIndex { get; set; }
        public int TankId { get; set; }
        public TankStatus Status { get; set; }

        /// <summary>
        /// 当前状态,为空时按Status创建
        /// </summary>
        [JsonIgnore]
        public TankStates.State CurrentState { get; set; }

        /// <summary>
        /// 本罐下料的分路(BranchList下标)及编号
        /// </summary>
        public List<int> BranchOrder { get; set; }
        public List<int> BranchNo { get; set; }

        /// <summary>
        /// 本罐各批计划
        /// </summary>
        public List<FeedingPlan> PlanList { get; set; }

        /// <summary>
        /// WorkIndex picks the entry in BranchOrder that GetBranch uses. The constructor starts
        /// FieldIndex, OutIndex and PushIndex at -1.
        /// </summary>
        public int WorkIndex { get; set; }
        public int FieldIndex { get; set; }
        public int OutIndex { get; set; }
        public int PushIndex { get; set; }
        public int PlanIndex { get; set; }
        public double NextWeight { get; set; }
        public double FlyWeight { get; set; }
        /// <summary>
        /// 开始时称重,公斤
        /// </summary>
        public double ScaleWeight { get; set; }
        public DateTime NextTime { get; set; }
        /// <summary>
        /// Holds the last speed this job set. changeSpeed sends a command only when a new speed
        /// differs from it.
        /// </summary>
        public int Speed { get; set; }
        /// <summary>
        /// StartSupply and StopSupply set OptGroup and OptType before calling OptProxy.Work. Both
        /// use the Water code, with type 0 to start and type 1 to stop.
        /// </summary>
        public string OptGroup { get; set; }
        public int OptType { get; set; }
        public int OptError { get; set; }
        /// <summary>
        /// 料塔切换中
        /// </summary>
        public bool IsSwitch { get; set; }
        /// <summary>
        /// 已加过回水
        /// </summary>
        public bool HasAscent { get; set; }
        /// <summary>
        /// Set either by Run when it handles a suspend request or directly by
        /// MealTask.StartSuspend.
        /// </summary>
        public bool IsSuspend { get; set; }
        /// <summary>
        /// 暂停时补水中
        /// </summary>
        public bool IsSupply { get; set; }
        /// <summary>
        /// 称重标记,克
        /// </summary>
        public double WeightMark { get; set; }
        public double AscentMark { get; set; }

        /// <summary>
        /// Both flags are false while no state exists.
        /// </summary>
        [JsonIgnore]
        public bool CanSkip { get { return CurrentState != null && CurrentState.CanSkip(); } }
        [JsonIgnore]
        public bool CanSupply { get { return CurrentState != null && CurrentState.CanSupply(); } }

        /// <summary>
        /// IsAlarm() checks eleven of these thirteen flags and leaves out IsScaleAlarm and
        /// IsSignalAlarm. Recovery clears all thirteen.
        /// </summary>
        public bool IsWaterAlarm { get; set; }
        public bool IsChargeAlarm { get; set; }
        public bool IsCleanAlarm { get; set; }
        public bool IsDrainAlarm { get; set; }
        public bool IsPushAlarm { get; set; }
        public bool IsDosingAlarm { get; set; }
        public bool IsFermentAlarm { get; set; }
        public bool IsFillAlarm { get; set; }
        public bool IsOutAlarm { get; set; }
        public bool IsWaterOutAlarm { get; set; }
        public bool IsStateAlarm { get; set; }
        public bool IsScaleAlarm { get; set; }
        public bool IsSignalAlarm { get; set; }

        #endregion

        #region 构造函数

        public TankJob()
        {
            BranchOrder = new List<int>();
            BranchNo = new List<int>();
            PlanList = new List<FeedingPlan>();
            FieldIndex = -1;
            OutIndex = -1;
            PushIndex = -1;
        }

        #endregion

        #region 数据

        public TankModel GetTank()
        {
            return Context.TankList[TankIndex];
        }

        /// <summary>
        /// 当前批计划,无计划时为空计划
        /// </summary>
        public FeedingPlan GetPlan()
        {
            // Past the end of the list, each call returns a new empty plan, so changes made to
            // that plan are not kept.
            return PlanIndex < PlanList.Count ? PlanList[PlanIndex] : new FeedingPlan();
        }

        public BranchModel GetBranch()
        {
            // Two lookups are involved: WorkIndex selects a position in BranchOrder, and the value
            // stored there selects the entry in Context.BranchList.
            return Context.BranchList[BranchOrder[WorkIndex]];
        }

        public BranchAdvance GetAdvance()
        {
            // The advance record is matched by branch Id, not by list position.
            var id = GetBranch().Id;
            return Context.BranchAdvanceList.Find(t => t.BranchId == id);
        }

        public TankGroupLine GetGroup()
        {
            return Context.TankGroupLine;
        }

        /// <summary>
        /// 罐皮重,克
        /// </summary>
        public double GetPotWeight()
        {
            // The tank's LastWeight is in kilograms, so 120.5 becomes 120500 g.
            return GetTank().LastWeight * 1000;
        }

        public double GetAscentPotWeight()
        {
            // Returns 0 when the tank has no ascent tank.
            var ascent = GetTank().Ascent;
            return ascent == null ? 0 : ascent.LastWeight * 1000;
        }

        public double GetWeightKg()
        {
            // Reads the live weight in kilograms from this tank's scale through DeviceProxy.
            return Context.DeviceProxy.GetWeight(GetTank().ScaleId);
        }

        public double GetWeightG()
        {
            return GetWeightKg() * 1000;
        }

        public double GetAscentWeightG()
        {
            var ascent = GetTank().Ascent;
            return ascent == null ? 0 : Context.DeviceProxy.GetWeight(ascent.ScaleId) * 1000;
        }

        #endregion

        #region 报警

        public void StartAlarm()
        {
            // Must be called before IsAlarm(seconds). Without it, the default time makes the
            // window count as already elapsed on the very first check.
            mAlarmTime = DateTime.Now;
            mAlarmWeight = GetWeightG();
        }

        /// <summary>
        /// 报警秒内重量变化小于ALARM_WEIGHT时报警,0秒为不报警
        /// </summary>
        public bool IsAlarm(int seconds)
        {
            return isStall(seconds, ref mAlarmTime, ref mAlarmWeight, GetWeightG);
        }

        public void StartAscentAlarm()
        {
            mAscentAlarmTime = DateTime.Now;
            mAscentAlarmWeight = GetAscentWeightG();
        }

        public bool IsAscentAlarm(int seconds)
        {
            return isStall(seconds, ref mAscentAlarmTime, ref mAscentAlarmWeight, GetAscentWeightG);
        }

        private bool isStall(int seconds, ref DateTime time, ref double weight, Func<double> read)
        {
            // A value of 0 or less disables the alarm, and before the window has elapsed the
            // result is false.
            if (seconds <= 0 || time.AddSeconds(seconds) > DateTime.Now)
            {
                return false;
            }
            var now = read();
            // For example, with AlarmWeight at 2 the limit is 2000 g. A reading of 151500 g
            // against a baseline of 150000 g after the window has passed differs by 1500, so the
            // alarm fires. The baseline is then kept, so the alarm keeps firing until it is
            // restarted.
            if (Math.Abs(now - weight) < Context.Params.AlarmWeight * 1000)
            {
                return true;
            }
            // 重量仍在变化,重新计时
            time = DateTime.Now;
            weight = now;
            return false;
        }

        /// <summary>
        /// 是否有工序报警
        /// </summary>
        public bool IsAlarm()
        {
            // A scale or signal alarm alone does not make this return true.
            return IsWaterAlarm || IsChargeAlarm || IsCleanAlarm || IsDrainAlarm || IsPushAlarm || IsDosingAlarm
                   || IsFermentAlarm || IsFillAlarm || IsOutAlarm || IsWaterOutAlarm || IsStateAlarm;
        }

        #endregion

        #region 控制

        /// <summary>
        /// 运行一次:处理暂停,否则执行当前状态
        /// </summary>
        public void Run()
        {
            // A pending request is handled on the job thread itself, so the device stop never runs
            // at the same time as Handler.
            if (mToSuspend)
            {
                if (CurrentState != null)
                {
                    CurrentState.Stop();
                }
                IsSuspend = true;
                // Clearing the request makes IsDoing report false from here on.
                mToSuspend = false;
            }
            if (IsSuspend)
            {
                // While suspended, the thread sleeps and returns instead of spinning, and it stays
                // alive for Recovery.
                Thread.Sleep(TankStates.State.STATE_DELAY);
                return;
            }
            if (CurrentState == null)
            {
                // Created lazily, which covers a job restored from JSON, where CurrentState is not
                // kept.
                CurrentState = Utils.CreateState(Context, this);
            }
            CurrentState.Handler();
        }

        /// <summary>
        /// 暂停,设备在下次运行时停止
        /// </summary>
        public void Suspend()
        {
            // This only sets a flag. The devices are stopped by the next Run on the job thread.
            mToSuspend = true;
        }

        /// <summary>
        /// 恢复并清除报警,状态重新启动设备
        /// </summary>
        public void Recovery()
        {
            // The state is left unchanged, so the next Run continues with the same CurrentState.
            IsSuspend = false;
            IsWaterAlarm = IsChargeAlarm = IsCleanAlarm = IsDrainAlarm = IsPushAlarm = IsDosingAlarm = false;
            IsFermentAlarm = IsFillAlarm = IsOutAlarm = IsWaterOutAlarm = IsStateAlarm = false;
            IsScaleAlarm = IsSignalAlarm = false;
        }

        public void Skip()
        {
            if (CurrentState != null)
            {
                CurrentState.Skip();
            }
        }

        /// <summary>
        /// 暂停请求尚未处理
        /// </summary>
        public bool IsDoing()
        {
            return mToSuspend;
        }

        /// <summary>
        /// 暂停时开始补清水
        /// </summary>
        public void StartSupply()
        {
            // IsSupply is set first, and StopSupply clears it only after its Work call, so the
            // flag is true throughout the supply.
            IsSupply = true;
            Speed = Context.Params.WaterSpeed;
            OptGroup = LineData.OptGroup.Water.Code;
            OptType = 0;
            Context.OptProxy.Work(TankIndex);
        }

        public void StopSupply()
        {
            Speed = 0;
            OptGroup = LineData.OptGroup.Water.Code;
            OptType = 1;
            Context.OptProxy.Work(TankIndex);
            IsSupply = false;
        }

        /// <summary>
        /// 余量不高于STOP_STIR时停止搅拌,返回是否已停
        /// </summary>
        public bool StopStir()
        {
            // For example, a scale reading of 800 kg and a tank weight of 790 kg leave 10000 g.
            // With StopStir at 15 that is within 15000 g, so the stir stops.
            var isStop = GetWeightG() - GetPotWeight() <= Context.Params.StopStir * 1000;
            // The stop command is sent only when the remaining weight first drops to the limit.
            // Because the flag is updated on every call, a rise and a later drop send it again.
            if (isStop && !mIsStirStop)
            {
                Context.OptProxy.StopStir(TankIndex);
            }
            mIsStirStop = isStop;
            return isStop;
        }

        #endregion

        #region 锁

        /// <summary>
        /// 锁号在锁表中
        /// </summary>
        public bool GetLock(int no)
        {
            // This checks only that the lock number exists, not which tank holds it.
            return LockManager.OptLocks.ContainsKey(no);
        }

        /// <summary>
        /// 锁空闲或已为本罐持有时占用
        /// </summary>
        public bool Lock(int no)
        {
            // SyncLock is shared by all jobs, so checking and claiming a lock is a single step
            // across tanks.
            lock (LockManager.SyncLock)
            {
                OptLock one;
                // An owner TankId of 0 means the lock is free. A number missing from the table, or
                // one held by another tank, gives false.
                if (!LockManager.OptLocks.TryGetValue(no, out one) || (one.TankId != 0 && one.TankId != TankId))
                {
                    return false;
                }
                one.TankId = TankId;
                return true;
            }
        }

        public void Unlock(int no)
        {
            lock (LockManager.SyncLock)
            {
                OptLock one;
                // Only the owning tank can release a lock; for any other tank this does nothing.
                if (LockManager.OptLocks.TryGetValue(no, out one) && one.TankId == TankId)
                {
                    one.TankId = 0;
                }
            }
        }

        #endregion

        #region 调速

        /// <summary>
        /// 按量选速度:高于高位用快速,依次为高、中、低速
        /// </summary>
        private static int calcSpeed(double g, double high, double medium, double low, int fast, int highRate, int mediumRate, int lowRate)
        {
            // For example, with thresholds of 100, 50 and 10 kg, a weight of 60000 g is 60 kg,
            // which is above 50 and so gives highRate. The comparisons are strict, so exactly 50
            // kg gives mediumRate.
            var kg = g / 1000;
            return kg > high ? fast : kg > medium ? highRate : kg > low ? mediumRate : lowRate;
        }

        public int CalcSpeed(double pushWeight)
        {
            // The thresholds and rates come from the current branch's SpeedData.
            var s = GetBranch().SpeedData;
            return calcSpeed(pushWeight, s.HighWeight, s.MediumWeight, s.LowWeight, s.FastRate, s.HighRate, s.MediumRate, s.LowRate);
        }

        public int CalcWaterSpeed(double weight)
        {
            // Same tiers as CalcSpeed, but using the branch's WaterData.
            var w = GetBranch().WaterData;
            return calcSpeed(weight, w.HighWeight, w.MediumWeight, w.LowWeight, w.FastRate, w.HighRate, w.MediumRate, w.LowRate);
        }

        /// <summary>
        /// 按剩余量调罐变频,两次调速至少间隔DelayChange毫秒
        /// </summary>
        public void ChangeSpeed(double remainG, int gapSpeed)
        {
            changeSpeed(GetTank().InverterId, remainG, gapSpeed);
        }

        public void ChangeAscentSpeed(double remainG, int gapSpeed)
        {
            // The tank must have an ascent tank, because Ascent is dereferenced here.
            changeSpeed(GetTank().Ascent.InverterId, remainG, gapSpeed);
        }

        private void changeSpeed(int inverterId, double remainG, int gapSpeed)
        {
            // Both the tank and the ascent tank use SpeedData tiers plus gapSpeed, and the wait
            // uses SpeedData.DelayChange. The default mSpeedTime lets the first change go out at
            // once.
            var speed = CalcSpeed(remainG) + gapSpeed;
            if (speed != Speed && mSpeedTime.AddMilliseconds(GetBranch().SpeedData.DelayChange) < DateTime.Now)
            {
                Context.DeviceProxy.ChangeSpeed(inverterId, speed);
                Speed = speed;
                SpeedTime();
            }
        }

        /// <summary>
        /// 记录调速时间
        /// </summary>
        public void SpeedTime()
        {
            // Public so that callers who set the speed elsewhere can restart the DelayChange
            // interval.
            mSpeedTime = DateTime.Now;
        }

        #endregion

        #region 采集

        public void GatherOpt(string text)
        {
            // A sample is recorded only when DataGather is enabled in the parameters.
            if (Context.Params.DataGather)
            {
                SampleData.Add(SampleData.FROM_OPT, GetTank().No, 0, text);
            }
        }

        /// <summary>
        /// 记录目标重量,公斤
        /// </summary>
        public void GatherNext(double weight)
        {
            if (Context.Params.DataGather)
            {
                // The incoming weight is in grams and is stored in kilograms, so 25000 is recorded
                // as 25.
                SampleData.Add(SampleData.FROM_NEXT, GetTank().No, weight / 1000, "目标重量");
            }
        }

        #endregion
    }
}
