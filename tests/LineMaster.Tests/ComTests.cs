/*
 * Drives the com channel page ComV3 and the log dialogs through the Ui helpers, clicking and
 * typing as a user would. After each step the tests check the stored data in ComData or LogData,
 * the shown grid and the last toast. The tests share one store, so each picks its own channel
 * numbers (9 and 10, 21 and 22) and filters on them.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using HZH_Controls.Controls;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    public class ComTests : IClassFixture<Ui>
    {
        /// <summary>
        /// Single throws unless exactly one grid row is bound to a ComModel with this number, so
        /// selecting also asserts that the grid shows that channel once.
        /// </summary>
        private static void Select(DataGridView grid, int no)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((ComModel)r.DataBoundItem).No == no).Cells[0];
        }

        [Fact]
        public void ComSaveAddsAndEditsAChannelAndRefusesATakenNumber()
        {
            Run(() =>
            {
                var page = new ComV3();
                Host(page, () =>
                {
                    // Shared by the first add and the duplicate attempt: the three combo indexes,
                    // channel number 9, address and port, then save.
                    Action<ComSave> fill = f =>
                    {
                        Find<ComboBox>(f, "vComType").SelectedIndex = 2;
                        Find<ComboBox>(f, "vDeviceBrand").SelectedIndex = 1;
                        Find<ComboBox>(f, "vComStyle").SelectedIndex = 1;
                        Keypad(Find<Label>(f, "vNo"), "9");
                        Keypad(Find<Label>(f, "vIp"), "C127.0.0.1");
                        Keypad(Find<Label>(f, "vPort"), "15001");
                        Click(Find<Button>(f, "vSave"));
                    };
                    // The first add stores channel 9; Open's dialog type is taken from fill's
                    // parameter, ComSave.
                    Open(() => Click(Find<Button>(page, "vAdd")), fill);
                    var com = ComData.GetList().Single(c => c.No == 9);
                    // Compares type, brand, style, address and port as stored against what was
                    // entered.
                    Assert.Equal(new object[] { 2, 1, 1, "127.0.0.1", 15001 }, new object[] { com.ComType, com.DeviceBrand, com.ComStyle, com.Ip, com.Port });
                    // A second add with the same number 9 must be refused with the number-taken
                    // toast.
                    Open<ComSave>(() => Click(Find<Button>(page, "vAdd")), f =>
                    {
                        fill(f);
                        Assert.Equal("编号已存在", LastToast());
                    });
                    var grid = Find<DataGridView>(page, "vList");
                    Select(grid, 9);
                    // In edit mode the channel type combo is disabled; only the number changes,
                    // from 9 to 10.
                    Open<ComSave>(() => Click(Find<PictureBox>(page, "vEdit")), f =>
                    {
                        Assert.False(Find<ComboBox>(f, "vComType").Enabled);
                        Keypad(Find<Label>(f, "vNo"), "10");
                        Click(Find<Button>(f, "vSave"));
                    });
                    // The one channel of type 2 now has number 10, so the edit changed the
                    // existing row instead of adding one.
                    Assert.Equal(10, ComData.GetList().Single(c => c.ComType == 2).No);
                    // Throws unless the grid was refreshed and shows number 10.
                    Select(grid, 10);
                });
            });
        }

        [Fact]
        public void DeletingAChannelAsksFirstAndIsRefusedWhileATankUsesIt()
        {
            ComData.ToAdd(new ComModel { No = 21, ComType = 0 });
            ComData.ToAdd(new ComModel { No = 22, ComType = 0 });
            // Tank 1 uses channel 22 as its main, so channel 22 must not be deletable.
            TankData.ToAdd(new TankModel { No = 1, MainId = ComData.GetList().Single(c => c.No == 22).Id });
            Run(() =>
            {
                var page = new ComV3();
                Host(page, () =>
                {
                    var grid = Find<DataGridView>(page, "vList");
                    Select(grid, 22);
                    // Deleting the channel in use shows a plain message box titled "提示" instead of
                    // the Choose confirmation.
                    Open<Form>(() => Click(Find<Button>(page, "vDelete")), box => Assert.Equal("提示", box.Text));
                    Select(grid, 21);
                    // The confirmation is closed without pressing OK, so both channels 21 and 22
                    // must still exist.
                    Open<Choose>(() => Click(Find<Button>(page, "vDelete")), ch => { });
                    Assert.Equal(2, ComData.GetList().Count(c => c.No > 20));
                    // Confirming with OK deletes 21; 22 stays because the tank still uses it.
                    Open<Choose>(() => Click(Find<Button>(page, "vDelete")), ch => Click(Find<Button>(ch, "vOk")));
                    Assert.Equal(new[] { 22 }, ComData.GetList().Where(c => c.No > 20).Select(c => c.No));
                    // The grid row count must follow the store after the delete.
                    Assert.Equal(ComData.GetList().Count, grid.Rows.Count);
                });
            });
        }

        /// <summary>13 entries: the first page shows 12, 跳转 to page 2 shows 1, 清空 after the confirm empties the group.</summary>
        [Theory]
        [InlineData("DEVICE")]
        [InlineData("USER")]
        [InlineData("MANUAL")]
        public void LogDialogPagesJumpsAndClears(string group)
        {
            // The group is emptied first so the counts are exact: 13 entries give 12 on page 1 and
            // 1 on page 2.
            LogData.DeleteGroup(group);
            for (int i = 0; i < 13; i++) LogData.Add(group, 1, "entry" + i);
            Run(() =>
            {
                // Each log group opens from a different page: DEVICE from ComV3 via vErrorLog,
                // USER from ActionCard via vUser, MANUAL from OptV3 via vLog.
                Control opener = group == "DEVICE" ? new ComV3() : group == "USER" ? (Control)new ActionCard() : new OptV3();
                Host(opener, () => Open<Form>(() => Click(Find<Control>(opener, group == "USER" ? "vUser" : group == "DEVICE" ? "vErrorLog" : "vLog")), f =>
                {
                    Func<IList> rows = () => (IList)Find<UCDataGridView>(f, "vLog").DataSource;
                    Assert.Equal(12, rows().Count);
                    // The jump button sits inside the pager's first child control and is found by
                    // its text; Keypad enters page 2 through it.
                    Keypad(Find<UCPagerControl2>(f, "vPage").Controls[0].Controls.OfType<Button>().Single(b => b.Text == "跳转"), "2");
                    Assert.Equal(1, rows().Count);
                    Open<Choose>(() => Click(Find<Button>(f, "vClear")), ch => Click(Find<Button>(ch, "vOk")));
                    // After the confirmed clear, both the stored group and the dialog's list are
                    // empty.
                    Assert.Equal(0, LogData.GetCount(group));
                    Assert.Equal(0, rows().Count);
                }));
            });
        }
    }
}
