/*
 * Keeps the automatic jobs, at most one per tank number, and creates them. Each Start method works
 * under JobLock: it ignores a tank that already has a job, builds an AutoJob with a strategy set
 * up in grams, and records the job in both Jobs and JobList. AutoJob.Run removes a finished job
 * from both under the same lock. IsUp and IsDown are the weight checks the strategies poll. They
 * compare the scale reading of a job's tank with a gram target and, in simulation, first write a
 * fake reading.
 */
using LineAuto.Contract;
using LineData;
using LineData.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading;

namespace LineAuto
{
    /// <summary>
    /// 自动控制上下文
    /// </summary>
    public class AutoContext
    {
        #region 变量

        /// <summary>
        /// 模拟秒
        /// </summary>
        public const int IMITATE_SECOND = 2000;

        #endregion

        #region 属性

        /// <summary>
        /// 设备代理
        /// </summary>
        [JsonIgnore]
        public IAutoDevice DeviceProxy { get; set; }

        /// <summary>
        /// 操作器代理
        /// </summary>
        [JsonIgnore]
        public IAutoOpt OptProxy { get; set; }

        /// <summary>
        /// 任务集
        /// </summary>
        [JsonIgnore]
        public Dictionary<int, AutoJob> Jobs { get; set; }

        /// <summary>
        /// 任务列表
        /// </summary>
        public List<AutoJob> JobList { get; set; }

        /// <summary>
        /// Guards Jobs and JobList together, so the dictionary and the list stay in step; the Start
        /// methods and AutoJob.Run take it. With JsonIgnore on Jobs and on this lock, the job set
        /// reaches JSON only through JobList.
        /// </summary>
        [JsonIgnore]
        public object JobLock { get; set; }

        /// <summary>
        /// 是否模拟
        /// </summary>
        public bool IsImitated { get; set; }

        #endregion

        #region 构造函数

        public AutoContext()
        {
            Jobs = new Dictionary<int, AutoJob>();
            JobList = new List<AutoJob>();

            JobLock = new object();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 开始制醅
        /// </summary>
        /// <param name="tank">酒罐</param>
        /// <param name="weight">总重量,kg</param>
        /// <param name="scale">料水比</param>
        /// <param name="mixMinute">搅拌分钟</param>
        public void StartMakeFerment(TankModel tank, double weight, double scale, int mixMinute, int fermentIndex, bool isCharge, double hotScale)
        {
            lock (JobLock)
            {
                // A tank that already has a job is ignored without an error, and no config is
                // changed. The check and the Add below share one lock, so Jobs.Add cannot meet a
                // duplicate key.
                if (IsWork(tank.No)) { return; }

                // Written only once the request is accepted; the strategy also gets the value
                // directly through IsCharge.
                ConfigData.UpdateValue("MAKE_FERMENT_CHARGE", isCharge);

                var job = new AutoJob(this);
                job.Tank = tank;
                job.FermentIndex = fermentIndex;
                job.Kind = AutoKind.MakeFerment;

                var makeHandler = new Strategy.MakeFermentStrategy(this, job);
                makeHandler.TotalWeight = weight * 1000; // kg => g
                makeHandler.Scale = scale;
                makeHandler.MixMinute = mixMinute;
                makeHandler.IsCharge = isCharge;
                makeHandler.HotScale = hotScale;
                job.Handler = makeHandler;

                // From here IsWork reports the tank as busy until AutoJob.Run removes the entry
                // when the job ends.
                Jobs.Add(tank.No, job);
                JobList.Add(job);
            }
        }

        /// <summary>
        /// 开始试验
        /// </summary>
        /// <param name="tank">酒罐</param>
        /// <param name="waterWeight">水量,kg</param>
        /// <param name="mixMinute">回流分钟</param>
        /// <param name="sleepSeconds">静置秒</param>
        public void StartTest(TankModel tank, double waterWeight, int mixMinute, int sleepSeconds)
        {
            lock (JobLock)
            {
                if (IsWork(tank.No)) { return; }

                var job = new AutoJob(this);
                job.Tank = tank;
                // -1 tells steps that check FermentIndex to use Tank.Ferment rather than an entry
                // of Tank.FermentList.
                job.FermentIndex = -1;
                job.Kind = AutoKind.Test;

                var testHandler = new Strategy.TestStrategy(this, job);
                testHandler.WaterWeight = waterWeight * 1000; // kg => g
                testHandler.MixMinute = mixMinute;
                testHandler.SleepSeconds = sleepSeconds;
                job.Handler = testHandler;

                Jobs.Add(tank.No, job);
                JobList.Add(job);
            }
        }

        /// <summary>
        /// 开始吹回水管
        /// </summary>
        public void StartCleanPipe(TankModel tank, double oneWeight, List<int> ids)
        {
            lock (JobLock)
            {
                if (IsWork(tank.No)) { return; }

                var job = new AutoJob(this);
                job.Tank = tank;
                job.Kind = AutoKind.CleanOut;

                var pipeHandler = new Strategy.CleanOutStrategy(this, job);
                pipeHandler.OneWeight = oneWeight * 1000;// kg => g
                pipeHandler.Ids = ids;
                job.Handler = pipeHandler;

                Jobs.Add(tank.No, job);
                JobList.Add(job);
            }
        }

        /// <summary>
        /// 是否在做
        /// </summary>
        public bool IsWork(int no)
        {
            return Jobs.ContainsKey(no);
        }

        /// <summary>
        /// 是否升
        /// </summary>
        public bool IsUp(int tankId, double weight)
        {
            // The key is a tank number; the indexer throws KeyNotFoundException if no job is
            // registered for it.
            var job = this.Jobs[tankId];
            var scaleId = job.Tank.ScaleId;
            // 1. 模拟升重
            if (this.IsImitated)
            {
                // Simulation writes a reading 0.001 scale units above the gram target divided by
                // 1000, so the check below passes: a target of 550000 g gives 550.001.
                this.DeviceProxy.ImitateWeight(scaleId, (weight / 1000) + 0.001);
                Thread.Sleep(IMITATE_SECOND);
            }
            // 2. 取得当前重量
            // 3. 当前重量与目标重量比较

            var scale = this.DeviceProxy.GetWeight(scaleId);
            // The reading is scaled by 1000 to compare in grams, and equality counts as reached:
            // 550.0 gives 550000 >= 550000, which returns true.
            if (scale * 1000 >= weight)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否降
        /// </summary>
        public bool IsDown(int tankId, double weight)
        {
            var job = this.Jobs[tankId];
            var scaleId = job.Tank.ScaleId;
            // 1. 模拟降重
            if (this.IsImitated)
            {
                // Mirror of IsUp: the reading is written 0.001 below the target, so the falling
                // check passes in simulation.
                this.DeviceProxy.ImitateWeight(scaleId, (weight / 1000) - 0.001);
                Thread.Sleep(IMITATE_SECOND);
            }
            // 2. 取得当前重量
            // 3. 当前重量与目标重量比较
            var scale = this.DeviceProxy.GetWeight(scaleId);
            // Reached at or below the target. A target equal to the pot weight at the start of a
            // step means the tank has drained back to that level.
            if (scale * 1000 <= weight)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
