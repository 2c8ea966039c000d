using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.V3;
using Newtonsoft.Json;
using Xunit;
using static LineMaster.Tests.Screens;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>
    /// Tank group 1 with a branch of two feed outlets, an ascent and a ferment tank, and the meal tasks built.
    /// </summary>
    public class Meals : Ui
    {
        public readonly int Group;

        public Meals()
        {
            Group = TankGroupData.AddOne(new TankGroupModel { No = 1 });
            var branch = new BranchModel { No = 4, Birthday = BranchData.GetBirthday(10), GroupId = BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = Group }) };
            branch.FieldList.Add(new FieldInfo { No = 1, Num = 5 });
            branch.FieldList.Add(new FieldInfo { No = 2, Num = 3 });
            BranchData.AddOne(branch);
            AscentData.ToAdd(new AscentModel { No = 2 });
            FermentData.ToAdd(new FermentModel { No = 3 });
            MealManager.Init();
        }

        public override void Dispose()
        {
            MealManager.Stop();
            base.Dispose();
        }
    }

    public class MealDialogTests : IClassFixture<Meals>
    {
        private readonly int gid;

        public MealDialogTests(Meals meals)
        {
            gid = meals.Group;
        }

        [Fact]
        public void MealFuncStartsPausesAndStopsTheGroupAfterTheConfirm()
        {
            Run(() =>
            {
                var f = new MealFunc(gid, 1);
                Show(f, () =>
                {
                    var run = Find<CheckButton>(f, "vMealRun");
                    Assert.Equal("分餐1", Find<Label>(f, "vTitle").Text);
                    OnOpen<Choose>(() => Click(run), ch => { });
                    Assert.False(MealManager.Tasks[gid].IsMeal);
                    OnOpen<Choose>(() => Click(run), ch => Click(Find<Button>(ch, "vOk")));
                    Assert.True(MealManager.Tasks[gid].IsMeal && TankGroupData.GetList().Single().IsMeal);
                    Assert.True(Until(() => Find<Label>(f, "vMealRunStatus").Text == "开启"));
                    Click(Find<Button>(f, "vMealSuspend"));
                    Assert.True(MealManager.Tasks[gid].IsSuspend);
                    Assert.True(Until(() => Find<Button>(f, "vMealSuspend").Text == "继续"));
                    Click(Find<Button>(f, "vMealSuspend"));
                    Assert.False(MealManager.Tasks[gid].IsSuspend);
                    OnOpen<Choose>(() => Click(run), ch => Click(Find<Button>(ch, "vOk")));
                    Assert.False(MealManager.Tasks[gid].IsMeal || TankGroupData.GetList().Single().IsMeal);
                });
            });
        }

        [Fact]
        public void AscentAndFermentFuncSwitchTheTransportStir()
        {
            Run(() =>
            {
                var a = new AscentFunc();
                a.SetData(AscentData.GetList().Single());
                Show(a, () => Click(Find<CheckButton>(a, "vTransportStir")));
                var fe = new FermentFunc();
                fe.SetData(FermentData.GetList().Single());
                Show(fe, () => Click(Find<CheckButton>(fe, "vTransportStir")));
            });
            Assert.Equal(1, AscentData.GetList().Single().TransportStir);
            Assert.Equal(1, FermentData.GetList().Single().TransportStir);
            Assert.Contains("开启加回水搅拌[回水罐2]", LogData.GetPage("USER", 1, 20).Select(l => l.Text));
            Assert.Contains("开启加发酵水搅拌[发酵罐3]", LogData.GetPage("USER", 1, 20).Select(l => l.Text));
        }

        [Fact]
        public void FieldEditsTheHeadCountAndAdjustmentOfAFeedOutlet()
        {
            int perHead = FeedData.GetWeigh(10);
            Run(() =>
            {
                var f = new Field();
                f.SetData(BranchData.GetList().Single(), 1);
                Show(f, () =>
                {
                    Assert.Equal("料口2", Find<Label>(f, "vPort").Text);
                    Assert.Equal(perHead * 3 + "克", Find<Label>(f, "vWeight").Text);
                    Keypad(Find<Label>(f, "vNum"), "4");
                    Keypad(Find<Label>(f, "vGap"), "50");
                    Assert.Equal(perHead * 4 + 50 + "克", Find<Label>(f, "vWeight").Text);
                    Click(Find<CheckButton>(f, "vOneGap"));
                    Click(Find<Button>(f, "vSave"));
                });
            });
            var field = BranchData.GetList().Single().FieldList[1];
            Assert.Equal(new object[] { 4, 50, true }, new object[] { field.Num, field.GapWeight, field.OneGap });
        }

        [Fact]
        public void MealDataDetailRestoresASnapshotOnlyWhileTheMealIsOn()
        {
            var snapshot = new LineMeal.MealContext { TankGroupId = gid, TankGroupNo = 1, DateFlag = "20261213", CurrentMeal = new MealModel { StartTime = 480 } };
            MealDataData.ToAdd(gid, JsonConvert.SerializeObject(snapshot));
            Run(() =>
            {
                var f = new MealDataDetail();
                Show(f, () =>
                {
                    var grid = Find<DataGridView>(f, "vList");
                    Assert.Equal("2026-12-13 08:00", grid.Rows[0].Cells[0].FormattedValue);
                    Action restore = () => Call(f, "vList_CellContentClick", grid, new DataGridViewCellEventArgs(3, 0));
                    restore();
                    Assert.Equal("分餐打开才能恢复！", LastToast());
                    MealManager.Tasks[gid].ChangeRun(true);
                    restore();
                    Assert.Equal("已恢复！", LastToast());
                    Assert.Equal(480, MealManager.Contexts[gid].CurrentMeal.StartTime);
                    MealManager.Tasks[gid].ChangeRun(false);
                });
            });
        }

        [Fact]
        public void TipListsTheDeviceFaultAndTheAlarmsOfEveryGroup()
        {
            MealManager.Tasks[gid].BranchAlarms = new List<int> { 4 };
            MealManager.Tasks[gid].AscentAlarms = new List<int> { 2 };
            try
            {
                Run(() =>
                {
                    var tip = new Tip();
                    Show(tip, () =>
                    {
                        var lines = tip.Controls.Find("vContent", true)[0].Controls.OfType<TipItem>().Select(t => t.ShowContent).ToList();
                        Assert.Equal(DeviceManager.IsFault, lines.Contains("设备连接错误，确保通讯无误。"));
                        Assert.Contains("无响应分路：4，确保分路电源正常。", lines);
                        Assert.Contains("回水罐：2超量，请排水。", lines);
                        Assert.Equal(100 + 50 * lines.Count, tip.Height);
                    });
                });
            }
            finally
            {
                MealManager.Tasks[gid].BranchAlarms = new List<int>();
                MealManager.Tasks[gid].AscentAlarms = new List<int>();
            }
        }
    }
}
