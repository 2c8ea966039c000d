/*
 * Tests two V3 meal dialogs on the shared Farm fixture. AscentFunc and FermentFunc must store
 * TransportStir 1 and log a USER line when their switch is clicked. Tip must list the alarms of
 * the fixture's group. The Tip test sets alarms on the group's task and clears them in finally,
 * because the task is shared with the other tests of the class.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineMaster.Controls;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    public class MealDialogTests : IClassFixture<Farm>
    {
        private readonly int gid;

        public MealDialogTests(Farm farm)
        {
            gid = farm.Group;
        }

        [Fact]
        public void AscentAndFermentFuncSwitchTheTransportStir()
        {
            Run(() =>
            {
                var a = new AscentFunc();
                a.SetData(AscentData.GetList().Single());
                // Each dialog is bound to the single stored row before it is shown, and the store
                // is checked after Run returns.
                Show(a, () => Click(Find<CheckButton>(a, "vTransportStir")));
                var fe = new FermentFunc();
                fe.SetData(FermentData.GetList().Single());
                Show(fe, () => Click(Find<CheckButton>(fe, "vTransportStir")));
            });
            Assert.Equal(1, AscentData.GetList().Single().TransportStir);
            Assert.Equal(1, FermentData.GetList().Single().TransportStir);
            Assert.Contains("开启加回水搅拌[回水罐1]", LogData.GetPage("USER", 1, 20).Select(l => l.Text));
            Assert.Contains("开启加发酵水搅拌[发酵罐1]", LogData.GetPage("USER", 1, 20).Select(l => l.Text));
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
                        // The device-fault line depends on DeviceManager's live state, so it is
                        // only required to match IsFault.
                        Assert.Equal(DeviceManager.IsFault, lines.Contains("设备连接错误，确保通讯无误。"));
                        Assert.Contains("无响应分路：4，确保分路电源正常。", lines);
                        Assert.Contains("回水罐：2超量，请排水。", lines);
                        // Tip height is 100 plus 50 per line, so three lines give 250.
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
