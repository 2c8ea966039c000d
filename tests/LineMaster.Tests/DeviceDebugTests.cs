using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.V3;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>
    /// The device stand-in with one device of each kind, com rows pointing at it and the device thread running.
    /// </summary>
    public class Devices : Ui
    {
        public readonly int Ctl = Free(), Main = Free(), Board = Free(), V20 = Free(), Xk2 = Free(), Signal = Free();
        public readonly StandIn Sim;

        public Devices()
        {
            // Format index 4 is Xk2 and 5 is Signal, so the scale reads 123.45, signal address 3
            // reads 12.5 and the main board's level is 5.
            Sim = new StandIn("devsim.py", string.Format("--ctl {0} --main {1} --board {2} --v20 {3} --xk2 {4} --signal {5} --weight {4}=123.45 --weight {5}:3=12.5 --level {1}=5",
                Ctl, Main, Board, V20, Xk2, Signal));
            int[] ports = { Main, Board, V20, Xk2, Signal };
            // Com type i goes on ports[i]: 0 main, 1 branch board, 2 V20, 3 Xk2, 4 signal; the
            // tests use the same type numbers.
            for (int type = 0; type < 5; type++) Com(type, ports[type], type + 1);
            // The tower sits on the signal row at address 3, the address preset with 12.5 above.
            TowerData.ToAdd(new TowerModel { No = 1, SignalId = Id(4), Addr = 3 });
            DeviceManager.Run();
        }

        public int Id(int comType)
        {
            // Each type has exactly one row, so the first row is that type's device.
            return ComData.GetList(comType)[0].Id;
        }

        /// <summary>One line to the stand-in's control port, its answer back.</summary>
        public string Ask(string command)
        {
            using (var c = new TcpClient("127.0.0.1", Ctl))
            {
                c.ReceiveTimeout = 2000;
                var w = new StreamWriter(c.GetStream()) { AutoFlush = true };
                w.Write(command + "\n");
                // Sends one line and returns one line, as DevSim.Ask does.
                return new StreamReader(c.GetStream()).ReadLine();
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            Sim.Dispose();
        }
    }

    public class DeviceDebugTests : IClassFixture<Devices>
    {
        private readonly Devices d;

        public DeviceDebugTests(Devices devices)
        {
            d = devices;
            // Before each test, waits until DeviceManager reports no fault.
            Assert.True(Until(() => !DeviceManager.IsFault));
        }

        /// <summary>Opens the debug dialog of the com row of this type through the grid's 调试 button.</summary>
        private void Debug<T>(int comType, Action<T> steps) where T : Form
        {
            Run(() =>
            {
                var page = new ComV3();
                // Clicks column 3 of row comType, which opens the debug dialog for that row; this
                // only works because the rows were added in type order 0 to 4.
                Host(page, () => Open(() => ClickCell(Find<DataGridView>(page, "vList"), 3, comType), steps));
            });
        }

        private string Valve(int port, int addr, int num)
        {
            return d.Ask(string.Format("valve {0} {1} {2}", port, addr, num));
        }

        [Fact]
        public void ComListShowsLiveStatusAndResetsCounters()
        {
            // The error counter is set directly so the status text of row 0 shows 4 before the
            // reset and 0 after it.
            DeviceManager.Mains[d.Id(0)].ConnectError = 4;
            Run(() =>
            {
                var page = new ComV3();
                Host(page, () =>
                {
                    var grid = Find<DataGridView>(page, "vList");
                    Assert.Equal(5, grid.Rows.Count);
                    // Row 1 is the branch board; column 2 shows its address and port.
                    Assert.Equal("127.0.0.1:" + d.Board, grid.Rows[1].Cells[2].FormattedValue);
                    Assert.StartsWith("连接正常,连接错误：4", (string)grid.Rows[0].Cells[4].FormattedValue);
                    Click(Find<Button>(page, "vReset"));
                    Assert.StartsWith("连接正常,连接错误：0", (string)grid.Rows[0].Cells[4].FormattedValue);
                });
            });
        }

        [Fact]
        public void MainBoardDebugSwitchesValvesReadsLevelSwitchesAndShowsItsLog()
        {
            Debug<DeviceMain>(0, f =>
            {
                Keypad(Find<Label>(f, "vNum"), "5");
                Click(Find<Button>(f, "vOpen"));
                // The main board's valves are at address 0x0A00; opening valve 5 sets it to "1".
                Assert.Equal("1", Valve(d.Main, 0x0A00, 5));
                Click(Find<Button>(f, "vClose"));
                Assert.Equal("0", Valve(d.Main, 0x0A00, 5));
                Keypad(Find<Label>(f, "vTotal"), "3");
                // Ordered opening with a total of 3 is checked on valve 3.
                Click(Find<Button>(f, "vOrderOpen"));
                Assert.Equal("1", Valve(d.Main, 0x0A00, 3));
                Click(Find<Button>(f, "vAllClose"));
                Assert.Equal("0", Valve(d.Main, 0x0A00, 3));
                Click(Find<Button>(f, "vHighLow"));
                var main = DeviceManager.Mains[d.Id(0)];
                // With level 5 preset, both A and B read high and neither reads low.
                Assert.True(main.AHigh && main.BHigh && !main.ALow && !main.BLow);
                Open<LogDetail>(() => Click(Find<Button>(f, "vLogDetail")), l => Assert.Contains("打开阀：5", Find<TextBox>(l, "vLog").Text));
            });
        }

        [Fact]
        public void BranchBoardDebugSwitchesValvesByAddressAndAnswersOnline()
        {
            Debug<DeviceBoard>(1, f =>
            {
                Keypad(Find<Label>(f, "vAddr"), "102");
                Keypad(Find<Label>(f, "vNum"), "3");
                Click(Find<Button>(f, "vOpen"));
                Assert.Equal("1", Valve(d.Board, 0x0102, 3));
                Click(Find<Button>(f, "vOpenIn"));
                // The inlet valve is checked as valve number 64000 on the same board address.
                Assert.Equal("1", Valve(d.Board, 0x0102, 64000));
                Click(Find<Button>(f, "vAllClose"));
                Assert.Equal("0", Valve(d.Board, 0x0102, 3));
                Click(Find<Button>(f, "vStatus"));
                Assert.Contains("在线", Find<RichTextBox>(f, "vLog").Text);
                Click(Find<Button>(f, "vNotify"));
                // The new address is sent without a reply, so the stand-in logs it a moment later.
                Assert.True(Until(() => d.Ask("log " + d.Board).Contains("set address 258")));
            });
        }

        [Fact]
        public void InverterDebugRunsAtTheSpeedAndStops()
        {
            Debug<DeviceInterver>(2, f =>
            {
                Keypad(Find<Label>(f, "vSpeed"), "25");
                Click(Find<Button>(f, "vRun"));
                Assert.Equal("25.0", d.Ask("speed " + d.V20));
                Click(Find<Button>(f, "vStop"));
                Assert.Equal("0.0", d.Ask("speed " + d.V20));
                Open<LogDetail>(() => Click(Find<Button>(f, "vLogDetail")), l => Assert.Contains("运行成功", Find<TextBox>(l, "vLog").Text));
            });
        }

        [Fact]
        public void ScaleAndSignalDebugShowTheLiveWeights()
        {
            // The scale dialog shows the 123.45 preset on the Xk2 port.
            Debug<DeviceScale>(3, f => Assert.True(Until(() => Find<Label>(f, "vWeight").Text == "重量：123.45KG")));
            Debug<DeviceSignal>(4, f =>
            {
                var grid = Find<DataGridView>(f, "vWeight");
                // The signal grid shows one row: address 3 in column 0, weight 12.5 in column 1.
                Assert.True(Until(() => grid.Rows.Count == 1 && Equals(grid.Rows[0].Cells[1].Value, 12.5)));
                Assert.Equal(3, grid.Rows[0].Cells[0].Value);
            });
        }

        [Fact]
        public void AlarmLightSilencedStaysOffUntilUnlocked()
        {
            // The alarm light is valve 7 on the main board row; Update reads these two settings.
            ConfigData.UpdateValue("ERROR_MAIN", d.Id(0));
            ConfigData.UpdateValue("ERROR_PORT", 7);
            ErrorLight.Update();
            ErrorLight.Open();
            Assert.Equal("1", Valve(d.Main, 0x0A00, 7));
            // Close(true) silences the light: the next Open leaves valve 7 at "0" until
            // Close(false) lifts it.
            ErrorLight.Close(true);
            Assert.Equal("0", Valve(d.Main, 0x0A00, 7));
            ErrorLight.Open();
            Assert.Equal("0", Valve(d.Main, 0x0A00, 7));
            ErrorLight.Close(false);
            ErrorLight.Open();
            Assert.Equal("1", Valve(d.Main, 0x0A00, 7));
        }
    }
}
