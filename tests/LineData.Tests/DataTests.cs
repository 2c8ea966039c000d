/*
 * Tests for the LineData layer, each run against its own new SQLite file. The constructor points
 * the static DataManager at that file and calls InitDatabase, and Dispose deletes the file. Each
 * test writes rows through the data classes and reads them back. The assertions cover the seeded
 * tables and how reseeding treats them, the order and unmatched rows of joined lists, newest-first
 * paging with totals and date ranges, updates that write only some columns, meal-branch relations,
 * config keys and the feed curve.
 */
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace LineData.Tests
{
    /// <summary>Each test gets a new database file through DataManager.InitDatabase.</summary>
    public class DataTests : IDisposable
    {
        /// <summary>
        /// DataManager is static, so Filename and ConnectString must be set before InitDatabase;
        /// the Guid keeps the file of each test apart from the others.
        /// </summary>
        public DataTests()
        {
            DataManager.Filename = Path.Combine(Path.GetTempPath(), "linedata-" + Guid.NewGuid().ToString("N") + ".db");
            DataManager.ConnectString = "Data Source = " + DataManager.Filename + "; Version=3;";
            DataManager.InitDatabase();
        }

        public void Dispose()
        {
            // The static Filename still names this test's file, because the constructor set it
            // just before the test ran.
            File.Delete(DataManager.Filename);
        }

        [Fact]
        public void InitDatabaseCreatesEveryTableAndSeedsOnce()
        {
            // These counts and the DB_VERSION value are the sizes and version the seed writes, so
            // changing the seed data means changing these numbers.
            Assert.Equal(109, ConfigData.GetAll().Count);
            Assert.Equal("51", ConfigData.GetOne(ConfigData.DB_VERSION));
            Assert.Equal(34, ConfigData.GetOp().Count);
            Assert.Equal(398, OptData.GetAll().Count);
            // each operation group's close run addresses the devices its open run switched
            foreach (var g in OptData.GetAll().GroupBy(o => o.Group))
            {
                // Both runs are sorted by code before they are compared, so row order does not
                // matter, but a code that is missing from one run or doubled in it fails the
                // check.
                Assert.Equal(g.Where(o => o.OptType == 0).Select(o => o.OptCode).OrderBy(c => c), g.Where(o => o.OptType == 1).Select(o => o.OptCode).OrderBy(c => c));
            }
            Assert.Equal(180, FeedData.GetList().Count);
            // Every other table exists and is empty.
            Assert.Empty(ComData.GetList());
            Assert.Empty(TankData.GetList());
            Assert.Empty(TankGroupData.GetList(null));
            Assert.Empty(BranchData.GetList());
            Assert.Empty(BranchGroupData.GetList());
            Assert.Empty(BranchSwitchData.GetList());
            Assert.Empty(MealData.GetList(null));
            Assert.Empty(MealData.GetRelations());
            Assert.Empty(MealDataData.GetPage(1, 10));
            Assert.Empty(AscentData.GetList());
            Assert.Empty(FermentData.GetList());
            Assert.Empty(DosingData.GetList());
            Assert.Empty(TowerData.GetList());
            Assert.Empty(TowerData.GetRelations());
            Assert.Equal(0, LogData.GetCount("USER") + ForageData.GetCount());
            int count = 0;
            // SampleData.Get takes its total by ref, so count must be set first, while
            // MealHistoryData.GetPage takes it by out.
            Assert.Empty(SampleData.Get(1, 1, 10, ref count));
            int total;
            Assert.Empty(MealHistoryData.GetPage(1, 10, out total));

            // One seeded operation row is deleted and InitDatabase runs again, and 397 remain, so
            // reseeding does not refill a row that is missing.
            OptData.DeleteOne(OptData.GetAll()[0].Group, OptData.GetAll()[0].OptType, OptData.GetAll()[0].OptCode);
            DataManager.InitDatabase();
            Assert.Equal(397, OptData.GetAll().Count);
        }

        [Fact]
        public void JoinsOrderByGroupThenNoAndKeepUnmatchedLeftRows()
        {
            // The groups are added in reverse No order, so sorting by Id and sorting by No give
            // different results; group 99 does not exist.
            int g2 = TankGroupData.AddOne(new TankGroupModel { No = 2 });
            int g1 = TankGroupData.AddOne(new TankGroupModel { No = 1 });
            int a = TankData.ToAdd(new TankModel { No = 2, GroupId = g1 });
            int b = TankData.ToAdd(new TankModel { No = 1, GroupId = g2 });
            int c = TankData.ToAdd(new TankModel { No = 1, GroupId = g1 });
            int d = TankData.ToAdd(new TankModel { No = 5, GroupId = 99 });
            var tanks = TankData.GetList();
            // Tank d's group is missing, so its GroupNo is 0 and it sorts first, but it is still
            // kept; c (No 1) and a (No 2) follow in group No 1, then b in group No 2.
            Assert.Equal(new[] { d, c, a, b }, tanks.Select(t => t.Id));
            Assert.Equal(new[] { 0, 1, 1, 2 }, tanks.Select(t => t.GroupNo));
            Assert.Equal(new[] { c, a }, TankData.GetList(g1).Select(t => t.Id));

            BranchGroupData.AddOne(new BranchGroupModel { No = 2, MainGroupId = g2 });
            BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = 99 });
            // Two branch groups were added but only one is returned: unlike the tank list, this
            // list drops the group whose MainGroupId 99 has no tank group.
            var bg = Assert.Single(BranchGroupData.GetList());
            Assert.Equal(2, bg.TankGroupNo);

            int t1 = TowerData.ToAdd(new TowerModel { No = 1, Status = TowerData.STATUS_OPEN, CageNum = 2 });
            TowerData.UpdateTankRelation(t1, new List<int> { a, d });
            // Tower t1 is related to a (group g1) and to d (no group), so filtering by g1 finds it
            // and filtering by g2 finds nothing.
            Assert.Equal(t1, Assert.Single(TowerData.GetList(new List<int> { g1 })).Id);
            Assert.Empty(TowerData.GetList(new List<int> { g2 }));
            Assert.Equal(t1, TowerData.GetByCage(a).Id);
            Assert.Null(TowerData.GetByCage(b));
            Assert.Equal(new[] { a, d }, TowerData.GetTanks(t1).Select(t => t.Id).OrderBy(i => i));

            MealDataData.ToAdd(g1, "x");
            MealDataData.ToAdd(99, "y");
            // The later row y comes first, and its missing group 99 gives TankGroupNo 0.
            Assert.Equal(new[] { "y0", "x1" }, MealDataData.GetPage(1, 10).Select(m => m.Data + m.TankGroupNo));
        }

        [Fact]
        public void PagesAreNewestFirstWithTotalAndDateRangeIsHalfOpen()
        {
            for (int i = 1; i <= 5; i++) LogData.Add("ALARM", i, "a" + i);
            LogData.Add("USER", 0, "u");
            // Newest first, the five alarms run a5, a4, a3, a2, a1, so page 2 of size 2 is a3, a2.
            Assert.Equal(new[] { "a3", "a2" }, LogData.GetPage("ALARM", 2, 2).Select(l => l.Text));
            Assert.Equal(5, LogData.GetCount("ALARM"));
            // DeleteGroup returns the number of rows it removed and leaves the USER row alone.
            Assert.Equal(5, LogData.DeleteGroup("ALARM"));
            Assert.Equal(1, LogData.GetCount("USER"));

            var day = new DateTime(2024, 5, 1);
            foreach (var h in new[] { -1, 0, 10, 24 })
                MealHistoryData.AddOne(new MealHistoryModel { TankGroupId = h == 10 ? 2 : 1, Weight = h, CreateTime = day.AddHours(h) });
            int count;
            Assert.Equal(new[] { 24, 10 }, MealHistoryData.GetPage(1, 2, out count).Select(m => m.Weight));
            Assert.Equal(4, count);
            // Group 1 holds +24, 0 and -1, which makes 3 rows; newest first, page 2 of size 2 is
            // just -1.
            Assert.Equal(new[] { -1 }, MealHistoryData.GetPage(2, 2, out count, new List<int> { 1 }).Select(m => m.Weight));
            Assert.Equal(3, count);
            // The range includes its start (hour 0) and excludes its end (hour 24) and hour -1,
            // leaving 10 and 0, newest first.
            Assert.Equal(new[] { 10, 0 }, MealHistoryData.GetByDate(day, day.AddDays(1)).Select(m => m.Weight));
            Assert.Equal(new[] { 0 }, MealHistoryData.GetByDate(day, day.AddDays(1), new List<int> { 1 }).Select(m => m.Weight));
        }

        [Fact]
        public void UpdatesWriteOnlyTheListedColumns()
        {
            int asc = AscentData.ToAdd(new AscentModel { No = 1 });
            int other = AscentData.ToAdd(new AscentModel { No = 2 });
            int t1 = TankData.ToAdd(new TankModel { No = 7, AscentId = asc, FermentId = 3 });
            int t2 = TankData.ToAdd(new TankModel { No = 8, AscentId = other });
            AscentData.ChangeStatus(other, 1);
            AscentData.ToDelete(asc);
            var tanks = TankData.GetList();
            // Deleting ascent asc resets t1's AscentId to 0, while its No 7 and FermentId 3 stay,
            // so only that column is written; t2 keeps its own ascent.
            Assert.Equal(new[] { 0, other }, tanks.Select(t => t.AscentId));
            Assert.Equal(new[] { 7, 8 }, tanks.Select(t => t.No));
            Assert.Equal(3, tanks[0].FermentId);
            var left = Assert.Single(AscentData.GetList());
            Assert.Equal(1, left.StirStatus);
            Assert.Equal(2, left.No);

            int g1 = TankGroupData.AddOne(new TankGroupModel());
            int g2 = TankGroupData.AddOne(new TankGroupModel());
            // Linking the second group to g1 moves the group whose main is g1 back to it.
            int first = BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = g1, ReserveGroupId = g2, LinkStatus = 1 });
            BranchGroupData.AddOne(new BranchGroupModel { No = 2, MainGroupId = g2, ReserveGroupId = g1, LinkStatus = 1 });
            // Both groups end on g1. The first has LinkStatus 0 and still has ReserveGroupId g2,
            // so relinking it wrote only its group and link columns.
            Assert.Equal(new[] { g1, g1 }, BranchGroupData.GetList().Select(b => b.TankGroupId));
            Assert.Equal(new[] { 0, 1 }, BranchGroupData.GetList().Select(b => b.LinkStatus));
            Assert.Equal(g2, BranchGroupData.GetOne(first).ReserveGroupId);
        }

        [Fact]
        public void MealKeepsItsBranchRelations()
        {
            int g2 = TankGroupData.AddOne(new TankGroupModel { No = 2 });
            int g1 = TankGroupData.AddOne(new TankGroupModel { No = 1 });
            int bg = BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = g1 });
            int b1 = BranchData.AddOne(new BranchModel { No = 2, GroupId = bg });
            int b2 = BranchData.AddOne(new BranchModel { No = 1, GroupId = bg });
            int late = MealData.AddOne(new MealModel { TankGroupId = g1, StartTime = 600 });
            int early = MealData.AddOne(new MealModel { TankGroupId = g1, StartTime = 300 });
            int other = MealData.AddOne(new MealModel { TankGroupId = g2, StartTime = 100 });
            // Meal other has the earliest StartTime but comes last, because meals are ordered by
            // their group's No first and then by StartTime.
            Assert.Equal(new[] { early, late, other }, MealData.GetList(null).Select(m => m.Id));

            MealData.UpdateBranchRelation(late, new List<int> { b1 }, new List<int> { 30 });
            // Giving early empty lists leaves it with no branch relations.
            MealData.UpdateBranchRelation(early, new List<int>(), new List<int>());
            var list = BranchData.GetListByMeal(late, g1, 10);
            // Both branches of the branch group whose main is g1 come back, ordered by branch No.
            // Only b1 is in the meal and has DayCount 30; b2 gets the 10 passed in.
            Assert.Equal(new[] { b2, b1 }, list.Select(b => b.Id));
            Assert.Equal(new[] { false, true }, list.Select(b => b.IsMeal));
            Assert.Equal(new[] { 10, 30 }, list.Select(b => b.DayCount));
            Assert.Equal(1, list[1].Group.TankGroupNo);

            MealData.DeleteOne(late);
            // No relations remain, because late's relation went with it and early's list was
            // emptied before.
            Assert.Empty(MealData.GetRelations());
            Assert.Equal(new[] { early, other }, MealData.GetList(null).Select(m => m.Id));
        }

        [Fact]
        public void ConfigUpdatesOnlyExistingKeys()
        {
            ConfigData.UpdateValue(ConfigData.ALARM_WATER, 45);
            // NEW_KEY is not an existing key, so this update skips it, and reading it below
            // throws.
            ConfigData.UpdateValue(new Dictionary<string, object> { { ConfigData.ALARM_CHARGE, "50" }, { "NEW_KEY", "1" } });
            Assert.Equal("45", ConfigData.GetOne(ConfigData.ALARM_WATER));
            Assert.Equal(new[] { "45", "50" }, ConfigData.GetByKeys(new List<string> { ConfigData.ALARM_WATER, ConfigData.ALARM_CHARGE }).Values);
            Assert.Throws<NullReferenceException>(() => ConfigData.GetOne("NEW_KEY"));
            ConfigData.AddOne("NEW_KEY", "2");
            // The second AddOne for the same key does not overwrite, so the first value "2" stays.
            ConfigData.AddOne("NEW_KEY", "3");
            Assert.Equal("2", ConfigData.GetOne("NEW_KEY"));
        }

        [Fact]
        public void FeedCurveImportUpdateAndDefault()
        {
            // The seeded weight for day 10 is kept so it can be compared after Default restores
            // the curve.
            int day10 = FeedData.GetWeigh(10);
            FeedData.Update(10, 999, "NORMAL");
            FeedData.Update(500, 1, "NORMAL");
            FeedData.Import(200, 3000, "NORMAL");
            FeedData.Import(1, 50, "NORMAL");
            FeedData.Import(5, 70, "OTHER");
            // The count 181 is the 180 seeded rows plus day 200. Import replaced day 1, Update
            // added no day 500, and the OTHER row is not counted by GetList().
            Assert.Equal(181, FeedData.GetList().Count);
            // Days outside the curve take the weight at its nearer end: day 0 gets day 1's 50, and
            // day 250 gets day 200's 3000.
            Assert.Equal(new[] { 999, 50, 50, 2800, 3000 }, new[] { 10, 1, 0, 190, 250 }.Select(d => FeedData.GetWeigh(d)));
            // The OTHER curve has only day 5, so day 9 takes its 70.
            Assert.Equal(70, FeedData.GetWeigh(9, "OTHER"));
            // Default restores the NORMAL curve to its 180 seeded rows and day 10's seeded weight,
            // and leaves the OTHER row in place.
            FeedData.Default("NORMAL");
            Assert.Equal(180, FeedData.GetList().Count);
            Assert.Equal(day10, FeedData.GetWeigh(10));
            Assert.Single(FeedData.GetList("OTHER"));
        }
    }
}
