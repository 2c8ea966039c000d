/*
 * Exercises the FeedV2 feed-curve page. One test edits one day's weight through the grid and then
 * restores the defaults; the other writes small workbooks with NPOI and imports them. Results are
 * checked against FeedData, the grid, the chart and the last toast. The import test owns a
 * temporary folder and deletes it in finally, even when an assertion fails.
 */
using System.IO;
using System.Windows.Forms;
using LineData;
using LineMaster.V2;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    public class FeedTests : IClassFixture<Ui>
    {
        [Fact]
        public void FeedCurveShowsEditsADayAndResetsToDefault()
        {
            Run(() =>
            {
                var page = new FeedV2();
                Host(page, () =>
                {
                    var grid = Find<DataGridView>(page, "vFeed");
                    // The NORMAL list gives the expected row count and the default weights that
                    // the reset is checked against.
                    var list = FeedData.GetList("NORMAL");
                    Assert.Equal(list.Count, grid.Rows.Count);
                    // The current cell is set to row 2 before the handler runs, and the event args
                    // also name column 1 of row 2.
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    // The private vFeed_CellContentClick handler is invoked directly, and the
                    // keypad it opens receives "1234".
                    Keypad(Opener(() => Call(page, "vFeed_CellContentClick", grid, new DataGridViewCellEventArgs(1, 2))), "1234");
                    Assert.Equal(1234, FeedData.GetWeigh(list[2].Day));
                    Assert.Equal(1234, grid.Rows[2].Cells[1].Value);
                    // The same edit must reach the store, the grid cell and the third chart point.
                    Assert.Equal(1234, Find<System.Windows.Forms.DataVisualization.Charting.Chart>(page, "vChart").Series[0].Points[2].YValues[0]);
                    // Confirming vDefault through the Choose dialog must put list[2].Day back to
                    // its NORMAL weight.
                    Open<Choose>(() => Click(Find<Button>(page, "vDefault")), ch => Click(Find<Button>(ch, "vOk")));
                    Assert.Equal(list[2].Weight, FeedData.GetWeigh(list[2].Day));
                });
            });
        }

        [Fact]
        public void FeedCurveImportsDaysFromXlsxAndXls()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                Run(() =>
                {
                    var page = new FeedV2();
                    Host(page, () =>
                    {
                        foreach (IWorkbook book in new IWorkbook[] { new XSSFWorkbook(), new HSSFWorkbook() })
                        {
                            var sheet = book.CreateSheet("feed");
                            // Each format gets its own weights, 500 for xlsx and 700 for xls, so
                            // the second import cannot pass on values left by the first.
                            int w = book is XSSFWorkbook ? 500 : 700;
                            for (int i = 0; i < 2; i++)
                            {
                                var row = sheet.CreateRow(i);
                                // Row 0 is day 1 with weight w and row 1 is day 200 with w+1; for
                                // xlsx that gives 500 and 501.
                                row.CreateCell(0).SetCellValue(i == 0 ? 1 : 200);
                                row.CreateCell(1).SetCellValue(w + i);
                            }
                            string path = Path.Combine(dir, book is XSSFWorkbook ? "feed.xlsx" : "feed.xls");
                            using (var fs = File.Create(path)) book.Write(fs);
                            PickFile(() => Click(Find<PictureBox>(page, "vImport")), path);
                            Assert.Equal("导入完成", LastToast());
                            Assert.Equal(w, FeedData.GetWeigh(1));
                            Assert.Equal(w + 1, FeedData.GetWeigh(200));
                            // The grid is expected to hold 181 rows after either import, even
                            // though day 200 was stored.
                            Assert.Equal(181, Find<DataGridView>(page, "vFeed").Rows.Count);
                        }
                    });
                });
            }
            finally
            {
                // The folder is deleted recursively in finally, so the workbooks do not outlive
                // the test.
                Directory.Delete(dir, true);
            }
        }
    }
}
