/*
 * Builds a line in the database for the core: a main board, a scale and a branch board whose com
 * rows all point at one port where nothing listens, a feed curve, and two tank groups with a tank
 * and a branch group each. It then starts CoreManager. One test turns on imitation for group 1 on
 * MealTestV3, saves and runs a meal, brings its start forward and waits for a history record. The
 * other test, once for each auto job button on FuncTestV3, takes a job on tank 2001 through start,
 * pause, skip, resume and stop by reading the status cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using LineMeal;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>
    /// The program's core started as Program starts it, over a line whose board and scale do not answer
    /// (imitation stands in for the weights): group 1 feeds tank 1001 and branch 1, group 2 has tank 2001.
    /// </summary>
    public class Core : Ui
    {
        /// <summary>
        /// Ids returned by the store, used by the tests to reach MealManager's contexts and tasks
        /// and to save meals.
        /// </summary>
        public int Group1, Group2, Branch1;

        public Core()
        {
            // Free hands back a port that no longer has a listener, so connections to the three
            // com rows fail and the devices never answer.
            int dead = Free();
            int main = Com(ComData.TYPE_MAIN, dead), scale = Com(ComData.TYPE_SCALE, dead), board = Com(ComData.TYPE_BRANCH, dead);
            FeedData.Import(30, 1000, "NORMAL");
            Group1 = TankGroupData.AddOne(new TankGroupModel { No = 1 });
            Group2 = TankGroupData.AddOne(new TankGroupModel { No = 2 });
            // Each branch group points at its tank group through MainGroupId: branch group 1 at
            // group 1, branch group 2 at group 2.
            int bg1 = BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = Group1 });
            int bg2 = BranchGroupData.AddOne(new BranchGroupModel { No = 2, MainGroupId = Group2 });
            int ferment = FermentData.ToAdd(new FermentModel { No = 1, IsIn = 1 });
            int ascent = AscentData.ToAdd(new AscentModel { No = 1, MainId = main, ScaleId = scale, MaxWeight = 1000 });
            TankData.ToAdd(new TankModel { No = 1001, GroupId = Group1, MainId = main, ScaleId = scale, MaxWeight = 1000 });
            // Only tank 2001 gets ferment and ascent rows; the auto job test works on this tank.
            TankData.ToAdd(new TankModel { No = 2001, GroupId = Group2, MainId = main, ScaleId = scale, MaxWeight = 1000, FermentId = ferment, AscentId = ascent });
            foreach (int bg in new[] { bg1, bg2 })
            {
                // Branch number 1 for branch group 1 and 2 otherwise, each with one field of 4.
                var b = new BranchModel { No = bg == bg1 ? 1 : 2, GroupId = bg, BoardId = board, Birthday = BranchData.GetBirthday(30), FieldNum = 1 };
                b.FieldList.Add(new FieldInfo { No = 1, Num = 4 });
                int id = BranchData.AddOne(b);
                // Only group 1's branch id is kept, for the meal saved in the imitation test.
                if (bg == bg1) Branch1 = id;
            }
            // Init comes before Run.
            CoreManager.Init();
            CoreManager.Run();
        }
    }

    public class DebugPageTests : IClassFixture<Core>
    {
        readonly Core mCore;

        public DebugPageTests(Core core)
        {
            mCore = core;
        }

        [Fact]
        public void ImitationOnForAGroupRunsItsMealToTheEnd()
        {
            Run(() =>
            {
                var page = new MealTestV3();
                Host(page, () =>
                {
                    var grid = Find<DataGridView>(page, "vList");
                    // Finds group 1's row by its first cell and clicks column 3, which turns
                    // imitation on and shows the toast checked next.
                    ClickCell(grid, 3, grid.Rows.Cast<DataGridViewRow>().Single(r => "搅拌组1".Equals(r.Cells[0].Value)).Index);
                    Assert.Equal("搅拌组1模拟已开启", LastToast());
                });
            });
            Assert.True(MealManager.Contexts[mCore.Group1].IsImitated);
            var now = DateTime.Now;
            // StartTime is counted in minutes since midnight: at 14:30 it is 14*60+30+2 = 872, two
            // minutes ahead.
            LogicApi.MealSave(new MealModel { TankGroupId = mCore.Group1, StartTime = now.Hour * 60 + now.Minute + 2, Status = 1, Scale = 3, DayCount = 3 },
                new List<int> { mCore.Branch1 });
            // An empty string means the run was accepted.
            Assert.Equal("", LogicApi.MealRun(true, mCore.Group1));
            // The meal starts at its minute as planned; the test brings that start to now rather than wait for it.
            Func<MealContext> ctx = () => MealManager.Contexts[mCore.Group1];
            Assert.True(Until(() => ctx().Status == MealStatus.Wait), "the meal did not wait: " + ctx().Status);
            ctx().TargetTime = DateTime.Now;
            // On timeout the message carries the meal status, the task's fault flag and each job's
            // status.
            Assert.True(Until(() => MealHistoryData.GetPage(1, 10, out int n).Count > 0, 120), "the meal did not end: " + ctx().Status + " "
                + MealManager.Tasks[mCore.Group1].IsFault + " " + string.Join(",", ctx().JobList.Select(j => j.Status)));
            Assert.False(MealManager.Tasks[mCore.Group1].IsFault);
            // Turns group 1's run off again after the meal has ended.
            LogicApi.MealRun(false, mCore.Group1);
        }

        [Theory]
        [InlineData("vMakeFerment")]
        [InlineData("vTest")]
        [InlineData("vCleanPipe")]
        public void EachAutoJobStartsPausesSkipsAndStops(string start)
        {
            Run(() =>
            {
                var page = new FuncTestV3();
                Host(page, () =>
                {
                    var grid = Find<DataGridView>(page, "vList");
                    // Tank 2001's row is found by its first cell; column 3 holds its job status
                    // text.
                    var row = grid.Rows.Cast<DataGridViewRow>().Single(r => "搅拌罐2001".Equals(r.Cells[0].Value));
                    grid.CurrentCell = row.Cells[0];
                    Find<CheckBox>(page, "vImitate").Checked = true;
                    Func<string> status = () => (string)row.Cells[3].Value;
                    Action<string, string> press = (button, toast) => { Click(Find<Button>(page, button)); Assert.Equal(toast, LastToast()); };

                    // Starting a job is refused while group 2's meal is not suspended. The first
                    // theory case sees the refusal and suspends the meal; later cases find
                    // IsSuspend already set and skip this.
                    if (!MealManager.Tasks[mCore.Group2].IsSuspend)
                    {
                        Open<ItemSave>(() => Click(Find<Button>(page, start)), f => Click(Find<Button>(f, "vSave")));
                        Assert.Equal("请暂停分餐", LastToast());
                        Assert.Equal("", LogicApi.MealSuspend(mCore.Group2));
                    }
                    Open<ItemSave>(() => Click(Find<Button>(page, start)), f =>
                    {
                        // Pipe cleaning takes one weight; the other two jobs take a weight of 100
                        // and 10 mixing minutes.
                        if (start == "vCleanPipe") Keypad(Find<Label>(f, "OneWeight"), "1");
                        else
                        {
                            Keypad(Find<Label>(f, "Weight"), "100");
                            Keypad(Find<Label>(f, "MixMinute"), "10");
                        }
                        Click(Find<Button>(f, "vSave"));
                        Assert.Equal("已开始", LastToast());
                    });
                    Assert.True(Until(() => status() == "运行", 5), "start " + status());
                    press("vSuspend", "操作成功");
                    Assert.True(Until(() => status() == "暂停", 10), "pause " + status());
                    // Skip is refused while the job is paused; the same suspend button then
                    // resumes it.
                    press("vSkip", "先继续功能");
                    press("vSuspend", "操作成功");
                    Assert.True(Until(() => status() == "运行", 5), "resume " + status());
                    // Skip is accepted while running, and stop then takes the status back to "无".
                    press("vSkip", "操作成功");
                    press("vStop", "操作成功");
                    Assert.True(Until(() => status() == "无", 10), "stop " + status());
                });
            });
        }
    }
}
