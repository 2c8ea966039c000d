/*
 * Holds one tank group's meal run and the rules to rebuild it. Recover restores a mid-run context
 * from JSON or starts fresh. InitValue reloads configuration and resets all jobs. BuildAdvance
 * computes per-field quantities, groups branches into batches and deals the batches round robin to
 * the tanks' plans. State switches and saves synchronize on SaveLock. CurrentState, the proxies
 * and the lock are not serialized and are rebuilt or set after loading. Weighing helpers compare
 * scale readings in kilograms against targets in grams, optionally simulating the scale.
 */
using LineData;
using LineData.Models;
using LineMeal.Contract;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LineMeal
{
    /// <summary>
    /// 分餐上下文:一个搅拌组的运行数据,以JSON存于TankGroupModel.MealRun
    /// </summary>
    public class MealContext
    {
        #region 变量

        /// <summary>
        /// 模拟秒
        /// </summary>
        public const int IMITATE_SECOND = 2000;

        #endregion

        #region 属性

        public int TankGroupId { get; set; }
        public int TankGroupNo { get; set; }
        public MealModel CurrentMeal { get; set; }
        /// <summary>
        /// Not stored in JSON. Recover rebuilds it through Utils.CreateState or starts with
        /// StartState.
        /// </summary>
        [JsonIgnore]
        public MealStates.State CurrentState { get; set; }
        public MealStatus Status { get; set; }
        /// <summary>
        /// 开餐或喂水时间
        /// </summary>
        public DateTime TargetTime { get; set; }
        /// <summary>
        /// 日期 yyyyMMdd
        /// </summary>
        public string DateFlag { get; set; }
        /// <summary>
        /// 本餐干料总量,克
        /// </summary>
        public double FeedWeight { get; set; }
        /// <summary>
        /// 餐后喂水总量,克
        /// </summary>
        public double OutWaterWeight { get; set; }
        /// <summary>
        /// 水顶出量折算为料量的系数
        /// </summary>
        public double FeedWaterScale { get; set; }
        /// <summary>
        /// One job per tank, in the same order as TankList. Jobs below rebuilds a dictionary from
        /// this list on each read, so two jobs with the same TankId would throw.
        /// </summary>
        public List<TankJob> JobList { get; set; }
        /// <summary>
        /// 任务,键为罐Id
        /// </summary>
        [JsonIgnore]
        public Dictionary<int, TankJob> Jobs { get { return JobList.ToDictionary(t => t.TankId); } }
        public List<TankModel> TankList { get; set; }
        public List<BranchModel> BranchList { get; set; }
        public List<TowerModel> TowerList { get; set; }
        public TankGroupLine TankGroupLine { get; set; }
        /// <summary>
        /// BranchAdvances below is rebuilt from this list on each read, keyed by BranchId.
        /// </summary>
        public List<BranchAdvance> BranchAdvanceList { get; set; }
        /// <summary>
        /// 分路计划,键为分路Id
        /// </summary>
        [JsonIgnore]
        public Dictionary<int, BranchAdvance> BranchAdvances { get { return BranchAdvanceList.ToDictionary(t => t.BranchId); } }
        public MealParams Params { get; set; }
        [JsonIgnore]
        public IDevice DeviceProxy { get; set; }
        [JsonIgnore]
        public IOpt OptProxy { get; set; }
        [JsonIgnore]
        public INet NetProxy { get; set; }
        /// <summary>
        /// 状态切换与存储同步
        /// </summary>
        [JsonIgnore]
        public object SaveLock { get; private set; }
        /// <summary>
        /// 是否模拟
        /// </summary>
        public bool IsImitated { get; set; }
        public DateTime SaveTime { get; set; }

        public event Action<string> Log;

        #endregion

        #region 构造函数

        /// <summary>
        /// Lists start empty and FeedWaterScale starts at 1, so a context is usable before
        /// InitValue. SaveLock is created here because it is not serialized.
        /// </summary>
        public MealContext()
        {
            JobList = new List<TankJob>();
            TankList = new List<TankModel>();
            BranchList = new List<BranchModel>();
            TowerList = new List<TowerModel>();
            TankGroupLine = new TankGroupLine();
            BranchAdvanceList = new List<BranchAdvance>();
            Params = new MealParams();
            FeedWaterScale = 1;
            SaveLock = new object();
        }

        #endregion

        #region 运行数据

        /// <summary>
        /// 恢复:进行中的餐按存储的状态继续,否则按当前配置重新开始
        /// </summary>
        public static MealContext Recover(int groupId, string mealRun)
        {
            // An empty string yields no saved context.
            var saved = string.IsNullOrEmpty(mealRun) ? null : JsonConvert.DeserializeObject<MealContext>(mealRun);
            // Only contexts in Feed, WaitWater or Water are resumed. Any other saved context is
            // replaced by a fresh one from current configuration that keeps only SaveTime.
            if (saved != null && !saved.CanChange())
            {
                saved.CurrentState = Utils.CreateState(saved);
                foreach (var job in saved.JobList)
                {
                    // Each restored job is pointed back at its context before GetTank is called on
                    // it.
                    job.Context = saved;
                    // 发酵、加药中的罐重新占用它持有的锁
                    var tank = job.GetTank();
                    // Jobs that were fermenting or dosing take their lock again, so other tanks
                    // wait for them after a restart.
                    if (job.Status == TankStatus.Ferment && tank.Ferment != null) job.Lock(tank.Ferment.FermentLock);
                    if (job.Status == TankStatus.Dosing && tank.Dosing != null) job.Lock(tank.Dosing.DosingLock);
                }
                return saved;
            }
            var context = new MealContext { TankGroupId = groupId };
            if (saved != null)
            {
                context.SaveTime = saved.SaveTime;
            }
            context.InitValue();
            context.CurrentState = new MealStates.StartState(context);
            return context;
        }

        /// <summary>
        /// 重新加载罐、分路、料塔和参数,清空计划与任务
        /// </summary>
        public void InitValue()
        {
            Params = MealParams.Load();
            TankList = TankData.GetList(TankGroupId);
            TowerList = TowerData.GetList(new List<int> { TankGroupId });
            // With a current meal, branches are loaded for that meal and its DayCount; otherwise
            // the plain group branches are used.
            BranchList = CurrentMeal == null
                ? BranchData.GetList(new List<int> { TankGroupId })
                : BranchData.GetListByMeal(CurrentMeal.Id, TankGroupId, (int)CurrentMeal.DayCount);
            FeedWeight = 0;
            OutWaterWeight = 0;
            FeedWaterScale = 1;
            TankGroupLine = new TankGroupLine();
            BranchAdvanceList = new List<BranchAdvance>();
            // TankIndex equals the position in TankList and JobList, which the weighing helpers
            // index by.
            JobList = TankList.Select((t, i) => new TankJob { Context = this, TankIndex = i, TankId = t.Id }).ToList();
        }

        /// <summary>
        /// 计算本餐计划:每个料口的料量,分路按顺序分批(罐体出料一条分路一批),批次轮流分给各罐
        /// </summary>
        public void BuildAdvance()
        {
            // Starts with InitValue, so earlier plans, jobs and the group line are discarded.
            InitValue();
            var meal = CurrentMeal;
            var list = new List<BranchAdvance>();
            double mainLen = 0;
            // Only branches with IsMeal are planned. mainLen accumulates, so TotalMainLen is the
            // main pipe up to and including this branch.
            foreach (var branch in BranchList.Where(t => t.IsMeal))
            {
                var age = BranchData.GetDay(branch.Birthday);
                double perHead = FeedData.GetWeigh(age);
                mainLen += branch.MainLen;
                var advance = new BranchAdvance
                {
                    BranchId = branch.Id,
                    BranchNo = branch.No,
                    Age = age,
                    DrainWeight = branch.DrainStatus == 1 ? branch.DrainWeight * 1000 : 0,
                    PipeLen = branch.FieldList.Sum(t => t.LineLen),
                    TotalMainLen = mainLen
                };
                advance.DrainLocation = advance.DrainWeight;
                foreach (var field in branch.FieldList)
                {
                    // 日量 = 日龄单头量 × 头数 + 调整量,按日餐次分到每餐再乘浮动比;固定量即每餐量;无猪不下料
                    double feed = field.Num == 0 ? 0 : field.FixWeight > 0 ? field.FixWeight
                        : Math.Max(0, perHead * field.Num + field.GapWeight) / Math.Max(1, branch.DayCount) * (100 + meal.Percent) / 100;
                    // Example: perHead 1000, Num 10, GapWeight 0, DayCount 2, Percent 10 gives
                    // 10000 / 2 × 110 / 100 = 5500; with meal.Scale 0.2, TotalWeight is 6600.
                    var fd = new FieldAdvance
                    {
                        No = field.No,
                        Num = field.Num,
                        FeedWeight = feed,
                        TotalWeight = feed * (1 + meal.Scale),
                        OutWaterWeight = meal.WaterStatus == 1 && feed > 0 ? meal.FieldWater * 1000 : 0
                    };
                    advance.OutWaterWeight += fd.OutWaterWeight;
                    // Running total of after-meal water within the branch, up to this field.
                    fd.WaterPotLocation = advance.OutWaterWeight;
                    advance.FieldList.Add(fd);
                }
                // A branch whose fields all have zero target is dropped and gets no batch or order
                // entry.
                if (advance.FieldList.Any(t => t.TotalWeight > 0))
                {
                    list.Add(advance);
                }
            }
            // 罐体出料每条分路下完即排水,一条分路一批
            var batch = IsNormal() ? Enumerable.Range(0, list.Count).ToArray() : splitBatch(list.Select(a => a.FieldList.Sum(t => t.TotalWeight)).ToList());
            double totalFeed = list.Sum(a => a.FieldList.Sum(t => t.FeedWeight));
            FeedingPlan plan = null;
            TankJob job = null;
            double loc = 0, feedSum = 0;
            int heads = 0;
            // With no jobs the loop does nothing, so a group with no tanks gets no plans.
            for (int i = 0; i < list.Count && JobList.Count > 0; i++)
            {
                var advance = list[i];
                var branchIndex = BranchList.FindIndex(t => t.Id == advance.BranchId);
                var speed = BranchList[branchIndex].SpeedData;
                // A new plan starts whenever the batch number changes. OrderNum counts plans
                // already made across all jobs, so batches are dealt round robin: with 3 tanks,
                // batches 0, 1, 2, 3 go to tanks 0, 1, 2, 0. loc, feedSum and heads restart for
                // each batch.
                if (i == 0 || batch[i] != batch[i - 1])
                {
                    plan = new FeedingPlan { OrderNum = JobList.Sum(t => t.PlanList.Count) };
                    job = JobList[plan.OrderNum % JobList.Count];
                    job.PlanList.Add(plan);
                    loc = feedSum = heads = 0;
                }
                else
                {
                    // 换分路时先用料推满本分路的管
                    advance.PushWeight = advance.PipeLen * Params.UnitWaterWeight / 100;
                    loc += advance.PushWeight;
                    advance.Push.Add(new PushAction { Style = PushStyle.Feed, PotLocation = loc, PushWeight = advance.PushWeight, FlyWeight = speed.PushFly * 1000 });
                }
                foreach (var fd in advance.FieldList.Where(t => t.TotalWeight > 0))
                {
                    // loc is the batch's cumulative output, and each feed OutAction ends at it.
                    // Fields of 3000 and 2000 give PotLocations 3000 and 5000.
                    loc += fd.TotalWeight;
                    feedSum += fd.FeedWeight;
                    heads += fd.Num;
                    fd.Outs.Add(new OutAction { Style = OutStyle.Feed, PotLocation = loc, PushWeight = fd.TotalWeight, FlyWeight = speed.FeedFly * 1000 });
                }
                // Updated after every branch, so after the batch's last branch it holds the batch
                // total.
                plan.TotalWeight = loc;
                job.BranchOrder.Add(branchIndex);
                job.BranchNo.Add(advance.BranchNo);
                TankGroupLine.BranchOrder.Add(branchIndex);
                TankGroupLine.BranchNo.Add(advance.BranchNo);
                // A branch is last when it is the final branch or the next branch has another
                // batch number. Only then are the batch totals below computed.
                advance.IsLast = i + 1 == list.Count || batch[i + 1] != batch[i];
                if (!advance.IsLast)
                {
                    continue;
                }
                var tank = job.GetTank();
                // Example: TotalWeight 6600 with Scale 0.2 gives FeedWeight 5500 and WaterWeight
                // 1100.
                plan.FeedWeight = plan.TotalWeight / (1 + meal.Scale);
                plan.WaterWeight = plan.TotalWeight - plan.FeedWeight;
                plan.FermentWeight = meal.Ferment == 1 && tank.Ferment != null ? meal.PerFermentWeight * heads : 0;
                plan.DosingWeight = meal.Dosing == 1 && tank.Dosing != null ? meal.DosingWeight * feedSum / totalFeed : 0;
                plan.HotWeight = meal.Hot == 1 ? plan.WaterWeight * meal.HotScale / 100 : 0;
                // 加料后清洗水按料量比例,不超过水量的最大比例
                plan.ChargeCleanWeight = Math.Min(plan.FeedWeight * tank.ChargeClean, plan.WaterWeight * tank.ChargeCleanMax) / 100;
                plan.CleanWeight = Params.WashWeight;
                plan.Water = Params.IsAscent ? WaterStyle.Ascent : WaterStyle.Rinsing;
                plan.Clean = CleanStyle.Clean;
                plan.CleanStep = CleanScence.Out;
                FeedWeight += plan.FeedWeight;
                // The wash and pipe push are added only when Params.WashWeight is positive.
                if (plan.CleanWeight > 0)
                {
                    // 最后一个料口下完后洗罐,再用洗罐水把管内的料顶到该料口
                    var last = advance.FieldList.Last(t => t.TotalWeight > 0);
                    // Covers this branch's field pipes plus the main pipe up to this branch. The
                    // second action's PotLocation is this pipe weight itself, not the cumulative
                    // loc.
                    var pipe = (advance.PipeLen + advance.TotalMainLen) * Params.UnitWaterWeight / 100;
                    last.Outs.Add(new OutAction { Style = OutStyle.Clean, PotLocation = loc });
                    last.Outs.Add(new OutAction { Style = OutStyle.None, PotLocation = pipe, PushWeight = pipe, FlyWeight = speed.WaterFly * 1000 });
                }
            }
            BranchAdvanceList = list;
            OutWaterWeight = list.Sum(t => t.OutWaterWeight);
            // Largest drain weight of any planned branch, or 0 when no branch is planned.
            TankGroupLine.MaxAscentDrain = list.Count == 0 ? 0 : list.Max(t => t.DrainWeight);
        }

        /// <summary>
        /// 分路按顺序分批:批数至少为罐数(不多于分路数),批量超罐容量时加批;返回每条分路的批号
        /// </summary>
        private int[] splitBatch(List<double> loads)
        {
            // Holds the batch number of each load, indexed like loads.
            var batch = new int[loads.Count];
            double total = loads.Sum();
            // Capacity is the smallest tank MaxWeight × 1000. It is 0 with no tanks, which turns
            // the capacity test off.
            double cap = TankList.Count == 0 ? 0 : TankList.Min(t => t.MaxWeight) * 1000;
            // Starts with min(tanks, branches) batches and adds one batch per pass. The loop ends
            // when there is no cap, every batch fits the cap, or there is one batch per branch,
            // which bounds it.
            for (int n = Math.Min(TankList.Count, loads.Count); n > 0; n++)
            {
                var sums = new double[n];
                double acc = 0;
                for (int i = 0; i < loads.Count; i++)
                {
                    // 按分路中点落在哪一等份分批
                    batch[i] = Math.Min(n - 1, (int)((acc + loads[i] / 2) * n / total));
                    acc += loads[i];
                    sums[batch[i]] += loads[i];
                }
                if (cap <= 0 || n >= loads.Count || sums.All(t => t <= cap))
                {
                    break;
                }
            }
            return batch;
        }

        /// <summary>
        /// 重新规划:不在执行中时回到开始状态,执行中则在下一餐生效
        /// </summary>
        public void ChangeMeal()
        {
            lock (SaveLock)
            {
                // Mid-run meals keep their state; the new plan is picked up only when the state
                // later allows a change.
                if (CanChange())
                {
                    // Save takes SaveLock again inside this lock; C# locks are reentrant, so this
                    // does not block.
                    CurrentState = new MealStates.StartState(this);
                    Save();
                }
            }
        }

        /// <summary>
        /// 下料、等待喂水、喂水时不能改变
        /// </summary>
        public bool CanChange()
        {
            return Status != MealStatus.Feed && Status != MealStatus.WaitWater && Status != MealStatus.Water;
        }

        /// <summary>
        /// 清除运行数据
        /// </summary>
        public void Clear()
        {
            lock (SaveLock)
            {
                // CurrentMeal is cleared before InitValue so branches reload from the plain group
                // configuration.
                CurrentMeal = null;
                InitValue();
                CurrentState = new MealStates.StartState(this);
                Save();
            }
        }

        public void Save()
        {
            lock (SaveLock)
            {
                // Serialization runs under SaveLock so a state switch cannot interleave. UpdateRun
                // is called after the lock is released.
                SaveTime = DateTime.Now;
                TankGroupData.SaveMealRun(TankGroupId, JsonConvert.SerializeObject(this));
            }
            NetProxy.UpdateRun();
        }

        /// <summary>
        /// 保存分餐履历和恢复数据,并上传履历
        /// </summary>
        public void SaveHistory()
        {
            // Requires CurrentMeal to be set.
            var history = new MealHistoryModel
            {
                MealId = CurrentMeal.Id,
                TankGroupId = TankGroupId,
                TankGroupNo = TankGroupNo,
                DateFlag = DateFlag,
                StartTime = CurrentMeal.StartTime,
                CreateTime = DateTime.Now,
                Scale = CurrentMeal.Scale,
                Percent = CurrentMeal.Percent,
                RealFeed = (int)JobList.Sum(j => j.PlanList.Sum(p => p.RealFeedWeight))
            };
            foreach (var advance in BranchAdvanceList)
            {
                var branch = new BranchHistory { No = advance.BranchNo, Age = advance.Age };
                foreach (var fd in advance.FieldList)
                {
                    // Casts drop fractional grams, and branch and meal totals are sums of the
                    // truncated field values.
                    branch.FieldList.Add(new FieldHistory { No = fd.No, Num = fd.Num, FeedWeight = (int)fd.FeedWeight, TotalWeight = (int)fd.TotalWeight, Weight = (int)fd.Weight });
                }
                branch.FeedWeight = branch.FieldList.Sum(t => t.FeedWeight);
                branch.TotalWeight = branch.FieldList.Sum(t => t.TotalWeight);
                branch.Weight = branch.FieldList.Sum(t => t.Weight);
                history.BranchList.Add(branch);
            }
            history.FeedWeight = history.BranchList.Sum(t => t.FeedWeight);
            history.TotalWeight = history.BranchList.Sum(t => t.TotalWeight);
            history.Weight = history.BranchList.Sum(t => t.Weight);
            // The full serialized context is stored with the history and also recorded through
            // MealDataData.
            history.Ext = JsonConvert.SerializeObject(this);
            MealHistoryData.AddOne(history);
            MealDataData.ToAdd(TankGroupId, history.Ext);
            NetProxy.UploadHistory(JsonConvert.SerializeObject(history));
        }

        public void SendLog(string text)
        {
            // A local copy is taken so a handler removed between the null check and the call
            // cannot cause a null invoke.
            var log = Log;
            if (log != null)
            {
                log(text);
            }
        }

        #endregion

        #region 称重

        public bool IsUp(int tankIndex, double weight, bool isImitate)
        {
            // IsUp lets the caller decide whether simulation may apply; IsDown always allows it.
            return check(TankList[tankIndex].ScaleId, weight, true, isImitate);
        }

        public bool IsDown(int tankIndex, double weight)
        {
            return check(TankList[tankIndex].ScaleId, weight, false, true);
        }

        /// <summary>
        /// 回水罐是否升到,没有回水罐时为真
        /// </summary>
        public bool IsAscentUp(int tankIndex, double weight)
        {
            // Tanks without a return-water tank pass this check and IsAscentDown at once.
            var ascent = TankList[tankIndex].Ascent;
            return ascent == null || check(ascent.ScaleId, weight, true, true);
        }

        public bool IsAscentDown(int tankIndex, double weight)
        {
            var ascent = TankList[tankIndex].Ascent;
            return ascent == null || check(ascent.ScaleId, weight, false, true);
        }

        /// <summary>
        /// 称重(公斤)与目标(克)比较;模拟时先把称重设到目标外1克
        /// </summary>
        private bool check(int scaleId, double weight, bool isUp, bool isImitate)
        {
            // Simulation runs only when the context is simulated and the call allows it. The
            // reading is set 1 g past the target, in kilograms, then the code waits IMITATE_SECOND
            // ms. An upward target of 50000 g sets 50.001 kg.
            if (IsImitated && isImitate)
            {
                DeviceProxy.ImitateWeight(scaleId, (weight + (isUp ? 1 : -1)) / 1000);
                Thread.Sleep(IMITATE_SECOND);
            }
            // The reading is in kilograms and is converted to grams before comparing.
            var now = DeviceProxy.GetWeight(scaleId) * 1000;
            return isUp ? now >= weight : now <= weight;
        }

        /// <summary>
        /// 返回自上次标记以来罐重的变化(克,增为正)并重新标记
        /// </summary>
        public double MarkWeight(int tankIndex)
        {
            // Example: mark 50000 and current weight 53000 return 3000 and move the mark to 53000.
            // A drop returns a negative value.
            var job = JobList[tankIndex];
            var weight = job.GetWeightG();
            var change = weight - job.WeightMark;
            job.WeightMark = weight;
            return change;
        }

        public double MarkAscentWeight(int tankIndex)
        {
            var job = JobList[tankIndex];
            var weight = job.GetAscentWeightG();
            var change = weight - job.AscentMark;
            job.AscentMark = weight;
            return change;
        }

        public bool IsNormal()
        {
            // The three style checks compare Params.PushStyle to one ConfigData constant each.
            return Params.PushStyle == ConfigData.PUSH_TANK;
        }

        public bool IsAscent()
        {
            return Params.PushStyle == ConfigData.PUSH_ASCENT;
        }

        public bool IsFast()
        {
            return Params.PushStyle == ConfigData.PUSH_FAST;
        }

        #endregion
    }
}
