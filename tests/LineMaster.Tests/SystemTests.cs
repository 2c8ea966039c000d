/*
 * Drives four screens of the master program on a live WinForms message loop: the operation page,
 * the password card, the system card and the export form. Each test runs its steps inside Run on
 * an STA thread and shows the screen with Host or Show. It presses buttons with Click, types on
 * the number pad with Keypad and fills file dialogs with PickFile. The results are then checked in
 * ConfigData and OptData, in the last toast, in the log of started commands, or in the written
 * xlsx file. Run rethrows anything thrown on the UI thread, so an assert inside the steps fails
 * the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HZH_Controls.Controls;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.V3;
using NPOI.XSSF.UserModel;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    public class SystemTests : IClassFixture<Ui>
    {
        [Fact]
        public void OptV3SwitchesManualReordersStepsAndSetsDelays()
        {
            Run(() =>
            {
                var page = new OptV3();
                Host(page, () =>
                {
                    var opt = Find<ListBox>(page, "vOpt");
                    var grid = Find<DataGridView>(page, "vStart");
                    // The first operation group with more than one step is picked, because moving
                    // a row up needs two rows.
                    opt.SelectedIndex = Enumerable.Range(0, opt.Items.Count).First(i => OptData.GetList(OptGroup.Groups[(string)opt.Items[i]], 0).Count > 1);
                    string code = OptGroup.Groups[opt.Text];
                    var steps = OptData.GetList(code, 0);
                    Assert.Equal(steps.Count, grid.Rows.Count);
                    // The manual flag is read before the click, so the toggle is checked in
                    // whichever direction it goes.
                    bool manual = ConfigData.GetOne("OP-" + code) == "1";
                    Click(Find<CheckButton>(page, "vO"));
                    Assert.Equal(manual ? "0" : "1", ConfigData.GetOne("OP-" + code));
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    // Row 1 is moved up. Its step id must then lead the stored order, and the
                    // grid's current row must follow it to index 0.
                    Click(Find<Button>(page, "vStartUp"));
                    Assert.Equal(new[] { steps[1].Id, steps[0].Id }, OptData.GetList(code, 0).Take(2).Select(o => o.Id));
                    Assert.Equal(0, grid.CurrentRow.Index);
                    // The delay cell handler (column 1, row 0) opens the pad. The 300 typed must
                    // reach both the stored step and the grid cell.
                    Keypad(Opener(() => Call(page, "vStart_CellContentClick", grid, new DataGridViewCellEventArgs(1, 0))), "300");
                    Assert.Equal(300, OptData.GetList(code, 0)[0].Delay);
                    Assert.Equal(300, grid.Rows[0].Cells[1].Value);
                });
            });
        }

        [Fact]
        public void PasswordCardChangesThePasswordOnlyFromTheRightOldOne()
        {
            Run(() =>
            {
                var card = new PasswordCard();
                Host(card, () =>
                {
                    // Types the old and new passwords on the pad, presses update and compares the
                    // toast shown last.
                    Action<string, string, string> change = (old, pwd, toast) =>
                    {
                        Keypad(Find<Label>(card, "vOld"), old);
                        Keypad(Find<Label>(card, "vNew"), pwd);
                        Click(Find<Button>(card, "vUpdate"));
                        Assert.Equal(toast, LastToast());
                    };
                    // A wrong old password, an empty new one and a new one equal to the old each
                    // get their own toast. Only the last call stores 2468.
                    change("1111", "2468", "原密码错误");
                    change("06251112", "", "请输入新密码");
                    change("06251112", "06251112", "密码相同");
                    change("06251112", "2468", "保存成功");
                    Assert.Equal("2468", ConfigData.GetOne("SETTING_PWD"));
                });
            });
        }

        [Fact]
        public void SysCardShowsTheDbVersionAndOpensTheDownloadPage()
        {
            string log = Path.GetTempFileName();
            string path = Environment.GetEnvironmentVariable("PATH");
            string win = Path.GetDirectoryName(typeof(SystemTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(win, "stubs/win"))) win = Path.GetDirectoryName(win);
            Environment.SetEnvironmentVariable("LINE_STUB_LOG", log);
            // The folder goes first on PATH, joined with ':', so commands the card starts are
            // looked up there before the system ones. LINE_STUB_LOG names the log read below.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(win, "stubs/win") + ":" + path);
            try
            {
                Run(() =>
                {
                    var card = new SysCard();
                    Host(card, () =>
                    {
                        card.InitView();
                        Assert.Equal("DB." + ConfigData.GetOne("DB_VERSION"), Find<Label>(card, "vDbVersion").Text);
                        Click(Find<PictureBox>(card, "vUpdate"));
                    });
                });
                // Passes once the log shows explorer.exe started with the download page address.
                Assert.True(Until(() => File.ReadAllText(log).Contains("explorer.exe https://device.example/ferment3")));
            }
            finally
            {
                // PATH is restored in finally, even when the UI steps fail.
                Environment.SetEnvironmentVariable("PATH", path);
                File.Delete(log);
            }
        }

        [Fact]
        public void ExportWritesTheMealHistoryOfTheDatesToAnXlsxFile()
        {
            ConfigData.UpdateValue("MEAL_EXPORT_TYPE", ConfigData.EXPORT_ALL);
            // StartTime 490 is 8 × 60 + 10, so with DateFlag 20260105 the first cell reads
            // 2026-01-05 08:10. FeedWeight 4321 shows as 4.32 and RealFeed 4000 as 4.00.
            var h = new MealHistoryModel { DateFlag = "20260105", StartTime = 490, CreateTime = DateTime.Now.AddDays(-1), FeedWeight = 4321, RealFeed = 4000 };
            h.BranchList.Add(new BranchHistory { No = 7 });
            MealHistoryData.AddOne(h);
            // A second row, two months old. The sheet must hold only the header (row 0) and one
            // data row, so LastRowNum is 1.
            MealHistoryData.AddOne(new MealHistoryModel { DateFlag = "20250105", CreateTime = DateTime.Now.AddMonths(-2) });
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                Run(() =>
                {
                    var f = new Export();
                    // The path is typed without an extension, and the export writes meals.xlsx.
                    Show(f, () => PickFile(() => Click(Find<Button>(f, "vOut")), Path.Combine(dir, "meals")));
                });
                using (var fs = File.OpenRead(Path.Combine(dir, "meals.xlsx")))
                {
                    var sheet = new XSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal(1, sheet.LastRowNum);
                    var row = sheet.GetRow(1);
                    // Only columns 0, 2, 3 and 5 are compared. Column 5's header is checked on the
                    // next line.
                    Assert.Equal(new[] { "2026-01-05 08:10", "7", "4.32", "4.00" }, new[] { 0, 2, 3, 5 }.Select(i => row.GetCell(i).StringCellValue));
                    Assert.Equal("实际饲料量", sheet.GetRow(0).GetCell(5).StringCellValue);
                }
                // The file held open, as a spreadsheet program holds it: the export fails and says why.
                using (File.Open(Path.Combine(dir, "meals.xlsx"), FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    Run(() =>
                    {
                        var f = new Export();
                        Show(f, () =>
                        {
                            // This time the name is given in full. PickFile answers the overwrite
                            // prompt, and the toast must name the file it could not write.
                            PickFile(() => Click(Find<Button>(f, "vOut")), Path.Combine(dir, "meals.xlsx"));
                            Assert.Contains("meals.xlsx", LastToast());
                        });
                    });
                }
            }
            finally
            {
                // The temporary folder is deleted with its contents whether the export checks pass
                // or not.
                Directory.Delete(dir, true);
            }
        }
    }
}
