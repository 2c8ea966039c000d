/*
 * Tests the menu pages MealV2, PigpenV2, HistoryV2 and Statistics on the shared Farm fixture. Page
 * docks each page to fill a 1024×676 form, and the steps drive it through named controls and then
 * check the data stores. The meal test deletes the meal it adds, and the history test reads its
 * total from the store instead of assuming it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HZH_Controls.Controls;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.V2;
using LineMaster.V3;
using LineMeal;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    public class MenuPagesTests : IClassFixture<Farm>
    {
        private readonly Farm F;

        public MenuPagesTests(Farm farm)
        {
            F = farm;
        }

        /// <summary>Shows the menu page as MainV2 hosts it, then runs the steps.</summary>
        private static void Page(Func<UserControl> create, Action<UserControl> steps)
        {
            Run(() =>
            {
                var f = new Form { ClientSize = new Size(1024, 676) };
                var page = create();
                page.Dock = DockStyle.Fill;
                f.Controls.Add(page);
                Show(f, () => steps(page));
            });
        }

        [Fact]
        public void MealPlansAreAddedEditedAndDeleted()
        {
            Page(() => new MealV2(), page =>
            {
                Click(Find<Button>(page, "vAdd"));
                // Hour 6 is stored in minutes, so 6×60 gives StartTime 360.
                Keypad(Find<Label>(page, "vHour"), "6");
                // Checking the first branch and setting the first tower to 60 percent become the
                // meal's branch flag and its single switch.
                Click(Find<CheckButton>(Find<FlowLayoutPanel>(page, "vBranches").Controls[0], "vChecked"));
                Keypad(Find<Label>(Find<FlowLayoutPanel>(page, "vTowers").Controls[0], "vPercent"), "60");
                Click(Find<Button>(page, "vSave"));
                var meal = MealData.GetList(F.Group).Single();
                Assert.Equal(360, meal.StartTime);
                Assert.Equal(60, meal.SwitchList.Single().Percent);
                Assert.True(BranchData.GetListByMeal(meal.Id, F.Group, 1).Single().IsMeal);

                // A second save on the same page updates the meal rather than adding one, so
                // Single still holds.
                Keypad(Find<Label>(page, "vStir"), "12");
                Click(Find<Button>(page, "vSave"));
                Assert.Equal(12, MealData.GetList(F.Group).Single().Stir);

                // The delete confirm is accepted with PerformClick, which leaves no meal for the
                // group.
                Open<Choose>(() => Click(Find<Button>(page, "vDelete")), ch => Find<Button>(ch, "vOk").PerformClick());
                Assert.Empty(MealData.GetList(F.Group));
            });
        }

        [Fact]
        public void PigpenMoldAndDayOfAgeAreSaved()
        {
            Page(() => new PigpenV2(), page =>
            {
                Keypad(Find<Label>(page, "vDay"), "30");
                // An age of 30 days sets vBirthday to today minus 30 days, shown as yyyy-MM-dd.
                Assert.Equal(DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"), Find<Label>(page, "vBirthday").Text);
                Find<ComboBox>(page, "vMold").SelectedIndex = 2;
                Click(Find<Button>(page, "vSave"));
                var branch = BranchData.GetList(null).Single();
                // Combo index 2 maps to BranchData.MOLD[2], and the stored birthday reads back as
                // day 30.
                Assert.Equal(BranchData.MOLD[2], branch.Mold);
                Assert.Equal(30, BranchData.GetDay(branch.Birthday));
            });
        }

        [Fact]
        public void HistoryIsPagedAndOpensExportAndUpload()
        {
            // Thirteen rows make the history span two pages of 12.
            for (int i = 0; i < 13; i++)
            {
                MealHistoryData.AddOne(new MealHistoryModel { TankGroupId = F.Group, TankGroupNo = 1, DateFlag = "20240101", StartTime = i, CreateTime = DateTime.Now });
            }
            int count;
            // Only the out total is kept, for the last-page count below.
            MealHistoryData.GetPage(1, 1, out count);
            Page(() => new HistoryV2(), page =>
            {
                var list = Find<UCDataGridView>(page, "vList");
                var pager = Find<UCPagerControl2>(page, "vPage");
                Assert.Equal(12, ((IList)list.DataSource).Count);
                Assert.Equal(2, pager.PageCount);
                pager.GoPage = 2;
                // Page 2 holds what is left after the first 12; with only these 13 rows, that is
                // one.
                Assert.Equal(count - 12, ((IList)list.DataSource).Count);

                // Export opens with its end date set to today.
                Open<Export>(() => Click(Find<Button>(page, "vExport")), ex => Assert.Equal(DateTime.Today, Find<UCDatePickerExt>(ex, "vEndDate").CurrentTime));
                Open<MealUp>(() => Click(Find<Button>(page, "vUp")), up => Click(Find<Button>(up, "vStart")));
                // The first request is queued for the cloud client, so a second one is refused.
                Open<MealUp>(() => Click(Find<Button>(page, "vUp")), up =>
                {
                    Click(Find<Button>(up, "vStart"));
                    Assert.Equal("正在同步", LastToast());
                });
                // The static mIsMealUp flag is cleared by reflection so the queued upload does not
                // refuse uploads in later tests.
                typeof(NetManager).GetField("mIsMealUp", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            });
        }

        [Fact]
        public void StatisticsShowsItsCardsAndRestoresAMeal()
        {
            var ctx = MealManager.Contexts[F.Group];
            // A current meal with StartTime 480 is saved to history, so Statistics has one meal
            // record to show and restore.
            ctx.CurrentMeal = new MealModel { Id = 99, TankGroupId = F.Group, StartTime = 480, DayCount = 1 };
            ctx.DateFlag = "20240101";
            ctx.SaveHistory();
            Page(() => new Statistics(), page =>
            {
                Assert.Equal(3, Find<FlowLayoutPanel>(Find<DosingCard>(page, "vDosing"), "vDetail").Controls.OfType<LogItem>().Count());
                var meals = Find<MealDataCard>(page, "vMealData");
                Assert.Single(Find<FlowLayoutPanel>(meals, "vDetail").Controls.OfType<MealDataItem>());
                Open<MealDataDetail>(() => Click(Find<PictureBox>(meals, "vMore")), d =>
                {
                    // Column 3 of row 0 in the detail grid is the restore action.
                    Action restore = () => ClickCell(Find<DataGridView>(d, "vList"), 3, 0);
                    restore();
                    // Restore is refused while the group meal is off and succeeds once IsMeal is
                    // true.
                    Assert.Equal("分餐打开才能恢复！", LastToast());
                    MealManager.Tasks[F.Group].IsMeal = true;
                    restore();
                    Assert.Equal("已恢复！", LastToast());
                });
                MealManager.Tasks[F.Group].IsMeal = false;
                // After the restore the context still holds StartTime 480 and is in WaitState.
                Assert.Equal(480, ctx.CurrentMeal.StartTime);
                Assert.IsType<LineMeal.MealStates.WaitState>(ctx.CurrentState);
            });
        }
    }
}
