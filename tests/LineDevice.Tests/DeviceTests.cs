/*
 * Connects each device class over TCP to the ports of the DevSim fixture. It checks the device's
 * own state against what the fixture answers through Ask. The devices covered are the tank main
 * board, the branch board, V20 and Vlt inverters, Xk2 and Ind2 scales, and the MultiCl unit. A
 * port where nothing answers is also tested. Scales and MultiCl fill their readings without a
 * direct call, so those tests wait with DevSim.Until and call Abort in finally.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static LineDevice.ValveCmd;

namespace LineDevice.Tests
{
    public class DeviceTests : IClassFixture<DevSim>
    {
        private readonly DevSim sim;

        public DeviceTests(DevSim sim)
        {
            this.sim = sim;
        }

        /// <summary>
        /// Sets the network address and the COM_NET style on the device. It returns the same
        /// device, so a test can build and connect it in one expression.
        /// </summary>
        private static T Net<T>(T device, int port) where T : Rs485
        {
            device.SetNet("127.0.0.1", port);
            device.ComStyle = Rs485.COM_NET;
            return device;
        }

        /// <summary>
        /// Asks the fixture for one valve's state by port, board address and number. The checks
        /// here expect "1" or "0".
        /// </summary>
        private string Valve(int port, int addr, int num)
        {
            return sim.Ask(string.Format("valve {0} {1} {2}", port, addr, num));
        }

        [Fact]
        public void MainBoardOpensAndClosesOneValveAndAll()
        {
            var t = Net(new Tank(), sim.Main);
            var gathered = new List<string>();
            t.No = 7;
            // Gather fires once per change with the tank's No, the valve number and the open flag,
            // giving the two entries checked below.
            t.Gather += (no, num, open) => gathered.Add(no + ":" + num + ":" + open);
            Assert.True(t.OpenValve(5));
            Assert.Equal("1", Valve(sim.Main, Tank.ADDR, 5));
            Assert.Equal(ValveParam.Open, t.GetValveStatus(5));
            Assert.True(t.CloseValve(5));
            Assert.Equal("0", Valve(sim.Main, Tank.ADDR, 5));
            Assert.Equal(new[] { "7:5:True", "7:5:False" }, gathered);

            // ALL_VALVE acts on every valve in one call. Valve 30 is read on the board and in
            // Valves after the open, and valve 12 in Valves after the close.
            Assert.True(t.OpenValve(Tank.ALL_VALVE));
            Assert.Equal("1", Valve(sim.Main, Tank.ADDR, 30));
            Assert.Equal(ValveParam.OPEN, t.Valves[30]);
            Assert.True(t.CloseValve(Tank.ALL_VALVE));
            Assert.Equal("0", Valve(sim.Main, Tank.ADDR, 30));
            Assert.Equal(ValveParam.Close, t.Valves[12]);
            // Four successful commands leave FailCount at zero.
            Assert.Equal(0, t.FailCount);
            // A frame of several commands carries its own length, as the one-command frame does.
            byte[] two = GetCmd(1, Tank.ADDR, CmdType.ControlValve, 1, 5, CmdType.ControlValve, 1, 6);
            // Byte 1 of a frame is its length. Here it must equal the array length of a frame
            // carrying two valve commands.
            Assert.Equal(two.Length, two[1]);
        }

        [Fact]
        public void MainBoardReadsLevelSwitches()
        {
            // A set bit means the switch reads false: 5 = B low and A low off, both highs on.
            sim.Ask("level " + sim.Main + " 5");
            var t = Net(new Tank(), sim.Main);
            Assert.True(t.GetHighLow());
            Assert.True(t.BHigh);
            Assert.False(t.BLow);
            Assert.True(t.AHigh);
            Assert.False(t.ALow);
        }

        [Fact]
        public void BranchBoardSwitchesByAddressAnswersOnlineAndTakesAddress()
        {
            const ushort addr = 0x0102;
            var b = Net(new Board(), sim.Board);
            // The address is added to b before any valve call names it.
            b.AddOne(addr);
            Assert.True(b.OpenValve(addr, 3));
            Assert.Equal("1", Valve(sim.Board, addr, 3));
            // The neighbouring address 0x0103 stays closed, so the command reached only the board
            // it named.
            Assert.Equal("0", Valve(sim.Board, 0x0103, 3));
            Assert.Equal(ValveParam.VALVE_OPENED, b.GetValveStatus(addr, 3));
            Assert.True(b.CloseValve(addr, 3));
            Assert.Equal("0", Valve(sim.Board, addr, 3));
            Assert.True(b.Online(addr));
            b.SetAddr(0x0203);
            // 0x0203 is 2 × 256 + 3 = 515, the decimal the fixture logs. SetAddr's effect is seen
            // only there, so the log is polled.
            Assert.True(DevSim.Until(() => sim.Ask("log " + sim.Board).Contains("set address 515")));
        }

        [Theory]
        [InlineData("V20")]
        [InlineData("Vlt")]
        public void InverterRunsAtSpeedAndStops(string brand)
        {
            int port = brand == "V20" ? sim.V20 : sim.Vlt;
            var inv = Net(brand == "V20" ? (Inverter)new V20() : new Vlt(), port);
            var speeds = new List<int>();
            // Each speed change is gathered: 25 after SpeedRun, then 0 after InertiaBrake.
            inv.Gather += (no, speed) => speeds.Add(speed);
            Assert.True(inv.SpeedRun(25));
            Assert.Equal(25, inv.Speed);
            Assert.Equal("25.0", sim.Ask("speed " + port));
            Assert.True(inv.InertiaBrake());
            Assert.Equal(0, inv.Speed);
            Assert.Equal("0.0", sim.Ask("speed " + port));
            Assert.Equal(new[] { 25, 0 }, speeds);
        }

        [Theory]
        [InlineData("Xk2")]
        [InlineData("Ind2")]
        public void ScaleReadsTheWeight(string brand)
        {
            int port = brand == "Xk2" ? sim.Xk2 : sim.Ind2;
            sim.Ask("weight " + port + " 123.45");
            ScaleDevice scale = brand == "Xk2" ? (ScaleDevice)new Xk2() : new Ind2();
            try
            {
                double gathered = 0;
                scale.No = 4;
                // The handler packs No and weight into one number: 4 × 1000 + 123.45 = 4123.45.
                // This shows both values reach it.
                scale.Gather += (no, w) => gathered = no * 1000 + w;
                // Gather is hooked and No is set before Net connects the scale.
                Net(scale, port);
                Assert.True(DevSim.Until(() => Math.Abs(scale.Weight - 123.45) < 0.01 && Math.Abs(gathered - 4123.45) < 0.01));
                Assert.False(scale.IsFault);
            }
            finally
            {
                scale.Abort();
            }
        }

        [Fact]
        public void SignalUnitReadsEverySlave()
        {
            sim.Ask("weight " + sim.Signal + " 3 12.5");
            sim.Ask("weight " + sim.Signal + " 7 0.75");
            var m = new MultiCl();
            try
            {
                // One Weight entry per slave to read, 3 and 7, is added under UpdateLock. The
                // fixture set their weights above.
                lock (m.UpdateLock)
                {
                    m.Weight.Add(3, 0);
                    m.Weight.Add(7, 0);
                }
                Net(m, sim.Signal);
                Assert.True(DevSim.Until(() => Math.Abs(m.Weight[3] - 12.5) < 1e-9 && Math.Abs(m.Weight[7] - 0.75) < 1e-9));
                // IsFault gains one entry per listed slave, and both must read false.
                Assert.True(DevSim.Until(() => m.IsFault.Count == 2 && !m.IsFault[3] && !m.IsFault[7]));
            }
            finally
            {
                m.Abort();
            }
        }

        [Fact]
        public void DeviceThatDoesNotAnswerCountsConnectErrorsAndStopsWorking()
        {
            var t = Net(new Tank(), sim.Dead);
            Assert.False(t.OpenValve(5));
            // One failed command runs the connect error count up to TIMEOUT_NUM, and the valve
            // stays reported closed.
            Assert.Equal(Tank.TIMEOUT_NUM, t.ConnectError);
            Assert.Equal(ValveParam.Close, t.GetValveStatus(5));
            // CanWork holds through six TryNet calls on the dead port. After them it is false and
            // Error holds the network error message.
            for (int i = 0; i < 6; i++)
            {
                Assert.True(t.CanWork);
                t.TryNet();
            }
            Assert.False(t.CanWork);
            Assert.Equal("网络错误", t.Error);
        }
    }
}
