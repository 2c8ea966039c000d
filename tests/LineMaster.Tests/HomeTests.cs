/*
 * Tests the MealRun home page against the farm built by the Farm fixture: one group with a tank,
 * ascent, ferment and dosing tank, a tower, and a branch of two fields. Home shows the page in a
 * 1280×800 form, forces one refresh through the private MTimer_Tick and hands the steps the vTop
 * controls. Tick is called again whenever a test changes state that the page must show. Tests set
 * MealManager task flags directly and set them back at the end, because xUnit shares the class
 * fixture, and so its meal state, with every test in the class.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineMaster.Controls;
using LineMaster.V3;
using LineMeal;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    public class HomeTests : IClassFixture<Farm>
    {
        /// <summary>
        /// The shared fixture; its Group, Tank and Tower ids index MealManager and the data stores.
        /// </summary>
        private readonly Farm F;

        public HomeTests(Farm farm)
        {
            F = farm;
        }

        /// <summary>Shows the home page, runs its refresh once, then the steps with its top and branch panels.</summary>
        private static void Home(Action<MealRun, Control.ControlCollection> steps)
        {
            Run(() =>
            {
                var f = new Form { ClientSize = new Size(1280, 800) };
                var page = new MealRun { Dock = DockStyle.Fill };
                f.Controls.Add(page);
                Show(f, () =>
                {
                    // One forced tick fills the cards before the steps inspect them.
                    Tick(page);
                    steps(page, page.Controls["vTop"].Controls);
                });
            });
        }

        private static void Tick(MealRun page)
        {
            // The timer handler is private, so it is found by reflection and called with a null
            // sender.
            typeof(MealRun).GetMethod("MTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void HomeShowsEveryCardAndFollowsTheMeal()
        {
            Home((page, top) =>
            {
                // Seven cards appear in exactly this order for the fixture's single group.
                Assert.Equal(new[] { "MealCard", "TankCard", "TankCard2", "AscentCard", "FermentCard2", "DosingCard2", "TowerCard" },
                    top.Cast<Control>().Select(c => c.GetType().Name));
                // Field tiles are the BranchItem controls under the single BranchCard's vDetail
                // panel, one per field; the fixture's branch has two.
                var items = page.Controls["vBranch"].Controls.OfType<BranchCard>().Single().Controls.Find("vDetail", false)[0].Controls.OfType<BranchItem>().ToList();
                Assert.Equal(new[] { "料口1", "料口2" }, items.Select(i => Find<Label>(i, "vNo").Text));
                var run = Find<Label>(top.OfType<MealCard>().Single(), "vMealRun");
                Assert.Equal("关闭", run.Text);
                // vMealRun changes only on the next tick, and IsMeal is reset afterwards because
                // the fixture is shared.
                MealManager.Tasks[F.Group].IsMeal = true;
                Tick(page);
                Assert.Equal("开启", run.Text);
                MealManager.Tasks[F.Group].IsMeal = false;
            });
        }

        [Fact]
        public void MealCardTurnsTheGroupMealOnAndOffAfterTheConfirmAndPausesIt()
        {
            Home((page, top) =>
            {
                var task = MealManager.Tasks[F.Group];
                // vFunc on the meal card opens MealFunc, titled 分餐1 for group No 1.
                Open<MealFunc>(() => Click(Find<PictureBox>(top.OfType<MealCard>().Single(), "vFunc")), func =>
                {
                    Assert.Equal("分餐1", Find<Label>(func, "vTitle").Text);
                    var run = Find<CheckButton>(func, "vMealRun");
                    // Closing the confirm without OK must leave the meal off.
                    Open<Choose>(() => Click(run), ch => { });
                    Assert.False(task.IsMeal);
                    Open<Choose>(() => Click(run), ch => Click(Find<Button>(ch, "vOk")));
                    Assert.True(task.IsMeal && TankGroupData.GetList().Single().IsMeal);
                    // The status label is awaited with Until rather than asserted at once.
                    Assert.True(Until(() => Find<Label>(func, "vMealRunStatus").Text == "开启"));
                    // vMealSuspend toggles IsSuspend on the task, and while the task is paused the
                    // button reads 继续.
                    Click(Find<Button>(func, "vMealSuspend"));
                    Assert.True(task.IsSuspend);
                    Assert.True(Until(() => Find<Button>(func, "vMealSuspend").Text == "继续"));
                    Click(Find<Button>(func, "vMealSuspend"));
                    Assert.False(task.IsSuspend);
                    // A second confirmed toggle turns the meal off both in the task and in the
                    // stored group.
                    Open<Choose>(() => Click(run), ch => Click(Find<Button>(ch, "vOk")));
                    Assert.False(task.IsMeal || TankGroupData.GetList().Single().IsMeal);
                });
            });
        }

        [Fact]
        public void TankFuncPausesSkipsTopsUpAndRunsManualWorkAndStir()
        {
            Home((page, top) =>
            {
                var task = MealManager.Tasks[F.Group];
                var ctx = MealManager.Contexts[F.Group];
                Open<TankFunc>(() => Click(Find<PictureBox>(top.OfType<TankCard>().Single(), "vFunc")), tf =>
                {
                    Func<string, Button> button = name => Find<Button>(tf, name);
                    // The meal is forced on in the Feed state so that vSuspend acts on the tank's
                    // running job.
                    task.IsMeal = true;
                    ctx.Status = MealStatus.Feed;
                    Click(button("vSuspend"));
                    ctx.Jobs[F.Tank].Run();
                    Assert.True(ctx.Jobs[F.Tank].IsSuspend);
                    Click(button("vSkip"));
                    // While the job is paused in Feed, vSkip is refused with 先继续任务 and vSupply
                    // with 该状态不支持补水.
                    Assert.Equal("先继续任务", LastToast());
                    Click(button("vSupply"));
                    Assert.Equal("该状态不支持补水", LastToast());
                    Click(button("vSuspend"));
                    Assert.False(ctx.Jobs[F.Tank].IsSuspend);

                    // The manual buttons are exercised with the meal off, the context at End and
                    // the task suspended.
                    task.IsMeal = false;
                    ctx.Status = MealStatus.End;
                    task.Suspend();
                    Click(button("vStart"));
                    // Manual work for tank 1 is awaited until it is running and no longer busy
                    // with a step.
                    Assert.True(Until(() => ManualManager.IsRun(1) && !ManualManager.IsDoing(1)));
                    Click(button("vStirStart"));
                    Assert.True(Until(() => ManualManager.Jobs[1].IsStir && !ManualManager.IsDoing(1)));
                    // While both the option and the stir run, vManual shows the clean option
                    // group's name followed by 搅拌.
                    Assert.True(Until(() => Find<Label>(tf, "vManual").Text == "手动：" + OptGroup.Clean.Name + " 搅拌"));
                    Click(button("vStop"));
                    // vStop clears the option group, but the stir keeps the manual job running
                    // until vStirStop.
                    Assert.True(Until(() => string.IsNullOrEmpty(ManualManager.Jobs[1].OptGroup) && !ManualManager.IsDoing(1)));
                    Click(button("vStirStop"));
                    Assert.True(Until(() => !ManualManager.IsRun(1)));
                    // Recovery undoes the Suspend above, so later tests see an active task.
                    task.Recovery();
                });
            });
        }

        [Fact]
        public void StirrerSwitchesEndInTheirCalls()
        {
            Home((page, top) =>
            {
                // The ferment card's stir button stores StirStatus 1 and writes a USER log naming
                // 发酵罐1.
                Click(Find<Button>(top.OfType<FermentCard2>().Single(), "vStir"));
                Assert.Equal(1, FermentData.GetList().Single().StirStatus);
                Assert.Contains(LogData.GetPage("USER", 1, 10), l => l.Text == "打开搅拌[发酵罐1]");
                // A tank's stirrer is a manual stir, refused while the group meal is neither paused nor feeding.
                Click(Find<Button>(top.OfType<TankCard2>().Single(), "vStir"));
                Assert.Equal("先暂停分餐！", LastToast());
            });
        }

        [Fact]
        public void TowerCardOpensAndClosesTheTower()
        {
            Home((page, top) =>
            {
                var open = Find<Button>(top.OfType<TowerCard>().Single(), "vOpen");
                Click(open);
                Assert.Equal(TowerData.STATUS_OPEN, TowerData.GetOne(F.Tower).Status);
                Tick(page);
                Click(open);
                Assert.Equal(TowerData.STATUS_CLOSE, TowerData.GetOne(F.Tower).Status);
            });
        }

        [Fact]
        public void FieldTileEditsTheHeadCountAndAdjustmentOfAFeedOutlet()
        {
            // Read before the page opens, from day 10, the age the fixture passes to GetBirthday
            // for the branch.
            int perHead = FeedData.GetWeigh(10);
            Home((page, top) =>
            {
                // Last() picks the second field, 料口2, which the fixture creates with 6 heads.
                var item = page.Controls["vBranch"].Controls.OfType<BranchCard>().Single().Controls.Find("vDetail", false)[0].Controls.OfType<BranchItem>().Last();
                Open<Field>(() => Click(Find<Label>(item, "vNum")), field =>
                {
                    Assert.Equal("料口2", Find<Label>(field, "vPort").Text);
                    // The shown weight is the per-head weight times the head count, so 6 heads
                    // give perHead×6 grams.
                    Assert.Equal(perHead * 6 + "克", Find<Label>(field, "vWeight").Text);
                    Keypad(Find<Label>(field, "vNum"), "8");
                    Keypad(Find<Label>(field, "vGap"), "50");
                    // The gap is added on top, so 8 heads and 50 give perHead×8+50 grams.
                    Assert.Equal(perHead * 8 + 50 + "克", Find<Label>(field, "vWeight").Text);
                    Click(Find<CheckButton>(field, "vOneGap"));
                    Click(Find<Button>(field, "vSave"));
                });
                // FieldList[1] is the second field, saved back with Num 8, GapWeight 50 and OneGap
                // on.
                var saved = BranchData.GetList(null).Single().FieldList[1];
                Assert.Equal(new object[] { 8, 50, true }, new object[] { saved.Num, saved.GapWeight, saved.OneGap });
                // The tile itself refreshes to 8头 after the dialog saves.
                Assert.Equal("8头", Find<Label>(item, "vNum").Text);
            });
        }
    }
}
