using System.Linq;
using System.Windows.Forms;
using LineData;
using LineMaster.V2;
using Xunit;
using static LineMaster.Tests.Screens;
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
                    var list = FeedData.GetList("NORMAL");
                    Assert.Equal(list.Count, grid.Rows.Count);
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    Keypad(Opener(() => Call(page, "vFeed_CellContentClick", grid, new DataGridViewCellEventArgs(1, 2))), "1234");
                    Assert.Equal(1234, FeedData.GetWeigh(list[2].Day));
                    Assert.Equal(1234, grid.Rows[2].Cells[1].Value);
                    Assert.Equal(1234, Find<System.Windows.Forms.DataVisualization.Charting.Chart>(page, "vChart").Series[0].Points[2].YValues[0]);
                    OnOpen<Choose>(() => Click(Find<Button>(page, "vDefault")), ch => Click(Find<Button>(ch, "vOk")));
                    Assert.Equal(list[2].Weight, FeedData.GetWeigh(list[2].Day));
                });
            });
        }
    }
}
