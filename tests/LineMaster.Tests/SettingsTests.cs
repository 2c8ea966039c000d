/*
 * Tests that drive the settings screens the way a user does, through the helpers of Ui. Each test
 * first seeds rows through the data classes. It then starts a UI thread with Run, hosts a page in
 * a form, clicks buttons and types numbers on the keypad, and checks the toast texts and then the
 * stored rows. Open waits for the dialog that a click shows and runs the next steps on it, so each
 * dialog's steps run while the click that opened it is still inside that dialog's modal loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>
    /// xUnit builds one Ui fixture for the whole class, so all of these tests share one database.
    /// That is why each test uses its own group and branch numbers (90, 91 to 92, 93 to 94) so they
    /// don't collide.
    /// </summary>
    public class SettingsTests : IClassFixture<Ui>
    {
        static void Select(ComboBox box, string text)
        {
            // When the text is not in the list, IndexOf returns -1, and that clears the selection
            // instead of failing here.
            box.SelectedIndex = box.Items.IndexOf(text);
        }

        /// <summary>Adds item 7 (saving first with no number), tries a second 7, renumbers it 8, deletes it.</summary>
        static void AddEditDelete(ItemPage page, Action<ItemSave> fill, bool autoNo = false)
        {
            // The count is taken first so the add and the delete are checked against the rows
            // already present, which may include rows from earlier pages or tests.
            int before = page.Source().Count;
            Func<ItemSave, Button> save = f => Find<Button>(f, "vSave");
            // Open waits for the ItemSave form that Add shows. fill runs before any save, so a
            // required choice such as the group is already made when the number check runs.
            Open<ItemSave>(() => Click(Find<Button>(page, "vAdd")), f =>
            {
                fill?.Invoke(f);
                // Pages passed autoNo skip the save with an empty number and its missing-number
                // toast.
                if (!autoNo)
                {
                    Click(save(f));
                    Assert.Equal("请输入编号", LastToast());
                }
                // Keypad clicks the No label, which opens the NumKey pad, then types 7 and
                // confirms.
                Keypad(Find<Label>(f, "No"), "7");
                Click(save(f));
                Assert.Equal("保存成功", LastToast());
            });
            Assert.Equal(before + 1, page.Source().Count);
            // A second item with the same number 7 must be refused with the number-exists toast.
            // Open then closes the form, which is still up.
            Open<ItemSave>(() => Click(Find<Button>(page, "vAdd")), f =>
            {
                fill?.Invoke(f);
                Keypad(Find<Label>(f, "No"), "7");
                Click(save(f));
                Assert.Equal("编号已存在", LastToast());
            });
            var grid = Find<DataGridView>(page, "vList");
            // The bound item type differs from page to page, so No is read by reflection. Single
            // fails unless exactly one row carries the number.
            Func<int, int> row = no => Enumerable.Range(0, grid.Rows.Count).Single(i => Equals(grid.Rows[i].DataBoundItem.GetType().GetProperty("No").GetValue(grid.Rows[i].DataBoundItem), no));
            // The current cell picks the row of item 7, so Edit opens that item.
            grid.CurrentCell = grid.Rows[row(7)].Cells[0];
            Open<ItemSave>(() => Click(Find<Button>(page, "vEdit")), f =>
            {
                Keypad(Find<Label>(f, "No"), "8");
                Click(save(f));
            });
            // Finding row 8 proves the edit was saved under the new number, because Single throws
            // if no row has it.
            grid.CurrentCell = grid.Rows[row(8)].Cells[0];
            // Delete asks first through a Choose form, and vOk confirms.
            Open<Choose>(() => Click(Find<Button>(page, "vDelete")), ch => Click(Find<Button>(ch, "vOk")));
            Assert.Equal(before, page.Source().Count);
        }

        [Fact]
        public void EachSettingsPageAddsEditsAndDeletesAndChecksTheNumber()
        {
            Run(() =>
            {
                // Tank group 90 and branch group 90, linked to it, give the branch dialog its
                // 分路组90 choice and the branch-group dialog its 搅拌组90 choice.
                int tg = TankGroupData.AddOne(new TankGroupModel { No = 90 });
                BranchGroupData.AddOne(new BranchGroupModel { No = 90, MainGroupId = tg });
                // Each page gets its own host form. Only the BranchV3 dialog needs a group picked
                // before it can save.
                foreach (ItemPage page in new ItemPage[] { new Tank(), new FermentTank(), new AscentTank(), new DosingTank(), new Tower(), new BranchV3() })
                    Host(page, () => AddEditDelete(page, f => { if (page is BranchV3) Select(Find<ComboBox>(f, "GroupId"), "分路组90"); }));
                var groups = new GroupConfig();
                Host(groups, () =>
                {
                    // GroupConfig holds two item pages. Tank groups are run with autoNo set.
                    AddEditDelete(Find<ItemPage>(groups, "vTank"), null, true);
                    AddEditDelete(Find<ItemPage>(groups, "vBranch"), f => Select(Find<ComboBox>(f, "MainGroupId"), "搅拌组90"));
                });
            });
        }

        [Fact]
        public void SettingMenuOpensEveryPageItLists()
        {
            Run(() =>
            {
                LineCore.MonitorManager.Init();
                // The count of 11 menu items is asserted with this setting and work mode in place.
                ConfigData.UpdateValue("BRANCH_SWITCH", true);
                LineMaster.V2.MainV2.IsWorkMode = true;
                var menu = new SettingMenu();
                Host(menu, () =>
                {
                    var list = Find<ListBox>(menu, "vMenu");
                    Assert.Equal(11, list.Items.Count);
                    for (int i = 0; i < list.Items.Count; i++)
                    {
                        list.SelectedIndex = i;
                        // Pending messages are processed, so the page the selection opens is in
                        // vContent before it is counted.
                        Application.DoEvents();
                        // Exactly one child after every selection means each page replaces the one
                        // before it instead of being added beside it.
                        Assert.Single(menu.Controls["vContent"].Controls.Cast<Control>());
                    }
                });
                // IsWorkMode is static, so it is set back for the tests that follow.
                LineMaster.V2.MainV2.IsWorkMode = false;
            });
        }

        [Fact]
        public void GroupCardLinksABranchGroupToItsReserveTankGroup()
        {
            Run(() =>
            {
                int main = TankGroupData.AddOne(new TankGroupModel { No = 91 });
                int reserve = TankGroupData.AddOne(new TankGroupModel { No = 92 });
                // Branch group 91 has tank group 91 as its main group and tank group 92 as its
                // reserve.
                int bg = BranchGroupData.AddOne(new BranchGroupModel { No = 91, MainGroupId = main, ReserveGroupId = reserve });
                var page = new GroupConfig();
                Host(page, () =>
                {
                    // Many cards carry a vTitle label, so the match needs both the group's text
                    // and a GroupCheckBox two levels up. The label's parent is the box whose check
                    // button is clicked.
                    var box = page.Controls.Find("vTitle", true).Single(l => l.Text == "分路组91" && l.Parent.Parent is GroupCheckBox).Parent;
                    Click(Find<CheckButton>(box, "vChecked"));
                });
                // After the click, the branch group's current tank group is the reserve, and
                // LinkStatus reads 1.
                Assert.Equal(reserve, BranchGroupData.GetOne(bg).TankGroupId);
                Assert.Equal(1, BranchGroupData.GetOne(bg).LinkStatus);
            });
        }

        [Fact]
        public void BranchSwitchMovesABranchToAnotherBranchGroupWithItsPorts()
        {
            Run(() =>
            {
                int tg = TankGroupData.AddOne(new TankGroupModel { No = 93 });
                int from = BranchGroupData.AddOne(new BranchGroupModel { No = 93, MainGroupId = tg });
                int to = BranchGroupData.AddOne(new BranchGroupModel { No = 94, MainGroupId = tg });
                // FieldNum 1 agrees with the single FieldInfo added to the list.
                var b = new BranchModel { No = 93, GroupId = from, FieldNum = 1 };
                b.FieldList.Add(new FieldInfo { No = 1 });
                BranchData.AddOne(b);
                var page = new BranchSwitch();
                Host(page, () =>
                {
                    // The page holds one panel with one SwitchCard. Single fails if there are
                    // more.
                    var card = page.Controls.OfType<Panel>().Single().Controls.OfType<SwitchCard>().Single();
                    Click(Find<Button>(card, "vSave"));
                    // Saving before any switch is set up only shows the prompt toast.
                    Assert.Equal("请先配置分路切换", LastToast());

                    var grid = Find<DataGridView>(page, "vList");
                    // The grid row pairing branch 93 with group 94 is selected. Single fails
                    // unless exactly one row matches.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].FormattedValue.Equals("分路93") && r.Cells[1].FormattedValue.Equals("分路组94")).Cells[0];
                    Open<ItemSave>(() => Click(Find<Button>(page, "vEdit")), f =>
                    {
                        Keypad(Find<Label>(f, "MainInPort"), "5");
                        Click(Find<Button>(f, "vSave"));
                    });
                    // In the card, the row of branch 93 is found through its title label, and its
                    // vGroup combo is set to group 94.
                    var row = card.Controls.Find("vTitle", true).OfType<Label>().Single(l => l.Text == "分路93").Parent;
                    Select(Find<ComboBox>(row, "vGroup"), "分路组94");
                    Click(Find<Button>(card, "vSave"));
                    Assert.Equal("保存成功", LastToast());
                });
                // The moved branch is read back from the database after the page has closed.
                var moved = BranchData.GetList().Single(t => t.No == 93);
                Assert.Equal(to, moved.GroupId);
                // MainInPort is unsigned, hence 5u. The port typed in the edit dialog was stored
                // along with the move.
                Assert.Equal(5u, moved.MainInPort);
            });
        }

        [Fact]
        public void SampleCardOpensTheChartOfTheNumbersSamples()
        {
            Run(() =>
            {
                // Three samples share 1 in the second argument, and one more has 2.
                for (int i = 0; i < 3; i++) SampleData.Add(0, 1, 10 + i, "重量数据");
                SampleData.Add(0, 2, 99, "重量数据");
                var card = new SampleCard();
                Host(card, () => Open<SampleChart>(() => Click(Find<Control>(card, "vChart")), c =>
                {
                    // The labels are checked after a refresh. The total of 3 and a single page
                    // show that only the three samples sharing a number are charted.
                    c.Refresh();
                    Assert.Equal("共3条", Find<Label>(c, "vTotal").Text);
                    Assert.Equal("1/1", Find<Label>(c, "vPage").Text);
                }));
            });
        }
    }
}
