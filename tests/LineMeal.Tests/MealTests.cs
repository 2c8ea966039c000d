/*
 * Tests for meal planning and running. xUnit builds a new class instance for each test, so each
 * test gets its own SQLite file, two feed-curve points and tank group 1 with branch group 1.
 * Helpers add tanks, branches and a meal. MealContext.BuildAdvance then turns them into per-field
 * weights, pipe positions and tank jobs, and the tests check those numbers by hand. FakeDevice
 * keeps scale weights in memory, and FakeProxy records each operation a job starts. One test saves
 * a context mid-meal and recovers it, and the last runs MealTask in imitation until a meal history
 * is written.
 */
using LineData;
using LineData.Models;
using LineMeal.Contract;
using LineMeal.MealStates;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace LineMeal.Tests
{
    /// <summary>Scales kept in memory; the other device calls do nothing.</summary>
    class FakeDevice : IDevice
    {
        /// <summary>
        /// Scales are keyed by id. A scale never written reads 0, and ImitateWeight stores the
        /// weight so later reads see it.
        /// </summary>
        public Dictionary<int, double> Weights = new Dictionary<int, double>();
        public double GetWeight(int id) { double w; return Weights.TryGetValue(id, out w) ? w : 0; }
        public void ImitateWeight(int id, double weight) { Weights[id] = weight; }
        public void ChangeSpeed(int id, int speed) { }
        public bool OpenTower(TowerModel tower) { return false; }
        public bool CloseTower(TowerModel tower) { return false; }
        public bool OpenValve(int id, ushort num) { return false; }
        public bool CloseValve(int id, ushort num) { return false; }
        public void CheckBranch() { }
        public void CheckAscent() { }
        public void GetHighLow(int id, out bool aHigh, out bool aLow, out bool bHigh, out bool bLow) { aHigh = aLow = bHigh = bLow = false; }
        public void OpenGather(int tankIndex) { }
        public void CloseGather(int tankIndex) { }
    }

    /// <summary>
    /// FakeProxy serves as both the operation proxy and the network proxy. Only Work records
    /// anything.
    /// </summary>
    class FakeProxy : IOpt, INet
    {
        public List<string> Opts = new List<string>();
        public MealContext Context;
        /// <summary>
        /// Each call appends the job's OptGroup and then its OptType, for example CHARGE0, which
        /// the run test counts. Context must be set before the first call.
        /// </summary>
        public void Work(int tankIndex) { lock (Opts) Opts.Add(Context.JobList[tankIndex].OptGroup + Context.JobList[tankIndex].OptType); }
        public void StartStir(int tankIndex, bool isTransport = false) { }
        public void StopStir(int tankIndex) { }
        public bool IsTestWater() { return false; }
        public void UpdateRun() { }
        public void UploadHistory(string history) { }
        public void UploadLog(string log) { }
        public void UpdateConfig() { }
    }

    public class MealTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test's database file apart.
        /// </summary>
        readonly string mFile = Path.Combine(Path.GetTempPath(), "meal_" + Guid.NewGuid().ToString("N") + ".db");
        readonly int mGroupId, mBranchGroupId;

        public MealTests()
        {
            DataManager.Filename = mFile;
            DataManager.ConnectString = "Data Source = " + mFile + "; Version=3;";
            DataManager.InitDatabase();
            // Two curve points at ages 30 and 60. The plan numbers below use 1000 g per head per
            // day at age 30 and 2000 g at age 60.
            FeedData.Import(30, 1000, "NORMAL");
            FeedData.Import(60, 2000, "NORMAL");
            mGroupId = TankGroupData.AddOne(new TankGroupModel { No = 1 });
            mBranchGroupId = BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = mGroupId });
        }

        public void Dispose()
        {
            File.Delete(mFile);
        }

        int tank(int no, double maxKg = 0, int fermentId = 0)
        {
            // ScaleId equals the tank number, so scale weights are looked up by that number.
            return TankData.ToAdd(new TankModel { No = no, GroupId = mGroupId, ScaleId = no, MaxWeight = maxKg, LastWeight = 10, FermentId = fermentId });
        }

        int branch(int no, int age, params int[] heads)
        {
            // The birthday is worked out from the age, so the branch is looked up on the feed
            // curve at that age. Fields are numbered from 1, and each gets the head count at its
            // position.
            var b = new BranchModel { No = no, GroupId = mBranchGroupId, Birthday = BranchData.GetBirthday(age) };
            for (int i = 0; i < heads.Length; i++) b.FieldList.Add(new FieldInfo { No = i + 1, Num = heads[i] });
            return BranchData.AddOne(b);
        }

        /// <summary>A meal at 23:59, 3 meals a day, water:feed 3, fed to the given branches at 2 meals a day.</summary>
        MealModel meal(List<int> branchIds, Action<MealModel> set = null)
        {
            var m = new MealModel { TankGroupId = mGroupId, StartTime = 1439, Status = 1, Scale = 3, DayCount = 3 };
            if (set != null) set(m);
            m.Id = MealData.AddOne(m);
            // Every branch in the list is given 2 meals a day.
            MealData.UpdateBranchRelation(m.Id, branchIds, branchIds.Select(t => 2).ToList());
            return m;
        }

        MealContext build(MealModel m)
        {
            var context = new MealContext { TankGroupId = mGroupId, CurrentMeal = m };
            // BuildAdvance fills BranchAdvanceList, JobList and the totals that the tests read.
            context.BuildAdvance();
            return context;
        }

        [Fact]
        public void BuildAdvancePlansEachFieldFromHeadsAgeCurveAndMeal()
        {
            // return-water mode: several branches share a batch
            ConfigData.UpdateValue(ConfigData.PUSH_STYLE, ConfigData.PUSH_ASCENT);
            // The tank is given a ferment so the plan includes a ferment weight.
            tank(1001, 0, FermentData.ToAdd(new FermentModel { No = 1 }));
            var ids = new List<int> { branch(1, 30, 10, 5), branch(2, 60, 4) };
            var c = build(meal(ids, m => { m.Percent = 10; m.Ferment = 1; m.PerFermentWeight = 50; m.Hot = 1; m.HotScale = 20; }));

            // per meal: g/head/day x heads / 2 meals x 110 %, liquid = feed x (1 + 3)
            Assert.Equal(new[] { 22000.0, 11000, 17600 }, c.BranchAdvanceList.SelectMany(a => a.FieldList).Select(f => Math.Round(f.TotalWeight, 6)));
            // The pot location is the running total of the liquid: 22000, then +11000 = 33000,
            // then +17600 = 50600.
            Assert.Equal(new[] { 22000.0, 33000, 50600 }, c.BranchAdvanceList.SelectMany(a => a.FieldList).Select(f => Math.Round(f.Outs[0].PotLocation, 6)));
            var job = c.JobList.Single();
            var plan = job.PlanList.Single();
            Assert.Equal(50600, plan.TotalWeight, 6);
            // Feed is 5500 + 2750 + 4400 = 12650. Water is the rest of the 50600.
            Assert.Equal(12650, plan.FeedWeight, 6);
            Assert.Equal(plan.TotalWeight, plan.WaterWeight + plan.FeedWeight, 6);
            // The 50 per head is multiplied by the 19 heads of all fields (10 + 5 + 4).
            Assert.Equal(50 * 19, plan.FermentWeight, 6);
            // HotScale 20 makes the hot water 20 % of the water weight.
            Assert.Equal(plan.WaterWeight * 0.2, plan.HotWeight, 6);
            Assert.Equal(12650, c.FeedWeight, 6);
            // BranchOrder holds indexes into BranchList, in the order the branches are planned.
            Assert.Equal(c.BranchAdvanceList.Select(a => c.BranchList.FindIndex(b => b.Id == a.BranchId)), job.BranchOrder);
            // Both branches share one batch here, so only the second is last, and it alone carries
            // the push.
            Assert.Equal(new[] { false, true }, c.BranchAdvanceList.Select(a => a.IsLast));
            Assert.Single(c.BranchAdvanceList[1].Push);
            // the tank is washed after the last field and the wash water pushes the line out
            Assert.Equal(new[] { OutStyle.Feed, OutStyle.Clean, OutStyle.None }, c.BranchAdvanceList[1].FieldList[0].Outs.Select(o => o.Style).ToArray());
        }

        [Fact]
        public void FieldWithoutPigsGetsNothingAndWaterAfterFeedGoesToFedFields()
        {
            tank(1001);
            var ids = new List<int> { branch(1, 30, 0, 6, 2), branch(2, 30, 0) };
            var c = build(meal(ids, m => { m.WaterStatus = 1; m.FieldWater = 2; }));

            // Branch 2 has no heads in any field and drops out of the plan entirely, so Single
            // holds.
            var fields = c.BranchAdvanceList.Single().FieldList;
            Assert.Equal(0, fields[0].TotalWeight);
            Assert.Empty(fields[0].Outs);
            // FieldWater 2 gives 2000 to each fed field and none to the empty first field. The pot
            // locations add up to 4000.
            Assert.Equal(new[] { 0.0, 2000, 2000 }, fields.Select(f => f.OutWaterWeight));
            Assert.Equal(new[] { 0.0, 2000, 4000 }, fields.Select(f => f.WaterPotLocation));
            Assert.Equal(4000, c.OutWaterWeight);
            Assert.Single(c.JobList[0].BranchOrder);
        }

        [Fact]
        public void TanksShareTheBranchesInBatchesThatFitTheTank()
        {
            // Each tank holds 10, which is too little for two branches at once.
            int t1 = tank(1001, 10), t2 = tank(1002, 10);
            var ids = new List<int> { branch(1, 30, 4), branch(2, 30, 4), branch(3, 30, 4) };
            var c = build(meal(ids));

            // each branch is 8 kg of liquid, two do not fit a 10 kg tank: three batches, taken in turn
            Assert.Equal(new[] { 1, 3 }, c.JobList[0].BranchNo);
            // Batches alternate between the tanks: tank 1 takes branches 1 and 3 as batches 0 and
            // 2, and tank 2 takes branch 2 as batch 1.
            Assert.Equal(new[] { 0, 2 }, c.JobList[0].PlanList.Select(p => p.OrderNum));
            Assert.Equal(new[] { 2 }, c.JobList[1].BranchNo);
            Assert.Equal(new[] { 1, 2, 3 }, c.TankGroupLine.BranchNo);
            Assert.True(c.BranchAdvanceList.All(a => a.IsLast));
            // Jobs is keyed by tank id, in the order the tanks were added.
            Assert.Equal(new[] { t1, t2 }, c.Jobs.Keys);
        }

        [Fact]
        public void ContextSavedMidMealRecoversStatusPlanCursorsAndLocks()
        {
            // The ferment is locked. UpdateLocks then loads that lock before the context is built.
            var fermentId = FermentData.ToAdd(new FermentModel { No = 1, FermentLock = 1 });
            tank(1001);
            int t2 = tank(1002, 0, fermentId);
            LockManager.UpdateLocks();
            var c = build(meal(new List<int> { branch(1, 30, 4, 4), branch(2, 30, 4) }));
            var proxy = new FakeProxy { Context = c };
            c.NetProxy = proxy;
            c.CurrentState = new FeedState(c);
            var job = c.JobList[0];
            // These are mid-feed cursors and weights, set by hand so the recovered copy can be
            // compared field by field.
            job.Status = TankStatus.Out;
            job.FieldIndex = 1;
            job.OutIndex = 0;
            job.WeightMark = 12345;
            c.BranchAdvanceList[0].FieldList[0].Weight = 7999;
            c.JobList[1].Status = TankStatus.Ferment;
            c.Save();

            // Save stores the run on the tank group's row as MealRun, and Recover rebuilds the
            // context from it.
            var r = MealContext.Recover(mGroupId, TankGroupData.GetList().Single().MealRun);
            Assert.IsType<FeedState>(r.CurrentState);
            Assert.Equal(MealStatus.Feed, r.Status);
            // Comparing the JSON checks every saved field of the jobs and advances at once.
            Assert.Equal(JsonConvert.SerializeObject(c.JobList), JsonConvert.SerializeObject(r.JobList));
            Assert.Equal(JsonConvert.SerializeObject(c.BranchAdvanceList), JsonConvert.SerializeObject(r.BranchAdvanceList));
            // The job's back reference is set to the recovered context, not left null or pointing
            // at the old one.
            Assert.Same(r, r.JobList[0].Context);
            Assert.Equal(7999, r.JobList[0].GetAdvance().FieldList[0].Weight);
            // The recovered lock points at tank 2, the tank whose ferment is locked.
            Assert.Equal(t2, LockManager.OptLocks[1].TankId);

            // a context saved between meals starts over from the current configuration
            c.CurrentState = new WaitState(c);
            c.Save();
            // A context saved in WaitState comes back as StartState.
            Assert.IsType<StartState>(MealContext.Recover(mGroupId, TankGroupData.GetList().Single().MealRun).CurrentState);
        }

        [Fact]
        public void MealTaskRunsARenewedMealWithWaterAfterFeedInImitation()
        {
            tank(1001);
            int b1 = branch(1, 30, 4, 2);
            var drained = BranchData.GetList().Single(b => b.Id == b1);
            drained.DrainStatus = 1;
            drained.DrainWeight = 1;
            BranchData.SaveOne(drained);
            var m = meal(new List<int> { drained.Id, branch(2, 30, 3) }, x => { x.WaterStatus = 1; x.FieldWater = 1; });
            // A context holding only the meal is stored for the group, and Recover builds the
            // running context from it.
            MealDataData.ToAdd(mGroupId, JsonConvert.SerializeObject(new MealContext { CurrentMeal = m }));
            var c = MealContext.Recover(mGroupId, null);
            var proxy = new FakeProxy { Context = c };
            c.DeviceProxy = new FakeDevice();
            c.OptProxy = proxy;
            c.NetProxy = proxy;
            // In imitation, FakeDevice provides the scale readings the run waits on.
            c.IsImitated = true;
            var task = new MealTask(c) { IsMeal = true, TankGroupId = mGroupId };
            // Renew leaves the meal waiting for its start.
            task.Renew(1);
            Assert.Equal(MealStatus.Wait, c.Status);

            // done when the history is written and, after the water, the meal waits for its next start
            var end = DateTime.Now.AddSeconds(120);
            // The loop calls Start every 500 ms for up to 120 s and stops once the meal waits
            // again and today's history exists.
            while (DateTime.Now < end && !(c.Status == MealStatus.Wait && MealHistoryData.GetByDate(DateTime.Today, DateTime.Today.AddDays(1)).Count > 0))
            {
                task.Start();
                Thread.Sleep(500);
            }
            task.Stop();

            Assert.False(task.IsFault);
            var history = MealHistoryData.GetPage(1, 10, out int count).Single();
            var fields = history.BranchList.SelectMany(b => b.FieldList).ToList();
            // With Percent 0: 1000 g × 4 heads / 2 meals × 4 = 8000, 2 heads gives 4000, and 3
            // heads gives 6000.
            Assert.Equal(new[] { 8000, 4000, 6000 }, fields.Select(f => f.TotalWeight));
            // Each weight is measured in imitation, so it may miss its plan by up to 5 either way.
            Assert.All(fields.Zip(new[] { 8000, 4000, 6000 }, (f, w) => f.Weight - w), d => Assert.InRange(d, -5, 5));
            // in normal mode each branch is a batch of its own, as the tank drains after each branch: per branch water,
            // charge, its fields and the wash push-out, the wash, the drain; then per branch water filled and sent to its fields
            Assert.Equal(MealStatus.Wait, c.Status);
            // There are two charges and two washes, one per branch, because each branch is its own
            // batch.
            Assert.Equal(2, proxy.Opts.Count(o => o == "CHARGE0"));
            Assert.Equal(2, proxy.Opts.Count(o => o == "CLEAN0"));
            Assert.Equal(8, proxy.Opts.Count(o => o == "OUT1"));
            Assert.Equal(4, proxy.Opts.Count(o => o == "WATER0"));
        }
    }
}
