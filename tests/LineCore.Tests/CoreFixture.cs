using LineAuto;
using LineCore;
using LineData;
using LineData.Models;
using LineServer;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LineCore.Tests
{
    /// <summary>
    /// The core started as Program.Main starts it, on a temporary database whose com rows point at
    /// stubs/devsim.py (mains, a branch board, V20 inverters on 127.0.0.1), with the platform stand-in
    /// stubs/platform.py on 8699/443. Scales point at a port nobody listens on: imitation sets their weight.
    /// Group 1 (tank 1, branches 1-2, a meal) feeds; group 2 (tank 2 with ferment, ascent, dosing, a
    /// tower, branch 3) serves manual, auto and tower jobs.
    /// </summary>
    public class CoreFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "linecore_" + Guid.NewGuid().ToString("N"));
        public readonly string Root;
        public int Main1, Main2, Board, V20a, V20b, Ctl;
        public int Group1, Group2, Branch1, Branch2, Branch3, TowerId, AscentId, DosingId;
        public MealModel Meal;
        public TankModel Tank2;
        private readonly List<Process> mProcs = new List<Process>();

        public CoreFixture()
        {
            Directory.CreateDirectory(Dir);
            Root = Path.GetDirectoryName(typeof(CoreFixture).Assembly.Location);
            while (!File.Exists(Path.Combine(Root, "stubs/devsim.py"))) Root = Path.GetDirectoryName(Root);
            Environment.SetEnvironmentVariable("PATH", Root + "/stubs/win:" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("LINE_STUB_LOG", Dir + "/stubs.log");
            Ctl = Free(); Main1 = Free(); Main2 = Free(); Board = Free(); V20a = Free(); V20b = Free();
            start("stubs/devsim.py", string.Format("--ctl {0} --main {1} --main {2} --board {3} --v20 {4} --v20 {5} --log {6}/dev.log",
                Ctl, Main1, Main2, Board, V20a, V20b, Dir));
            start("stubs/platform.py", "--dir " + Dir);

            DataManager.Filename = Dir + "/line.db";
            DataManager.ConnectString = "Data Source = " + DataManager.Filename + "; Version=3;";
            DataManager.InitDatabase();
            ConfigData.UpdateValue(new Dictionary<string, object> { { "NET_USERNAME", "t1" }, { "NET_PASSWORD", "p1" }, { "RESTART_SUSPEND", "False" } });
            int dead = Free();
            Func<int, int, int, int> com = (type, no, port) =>
            {
                ComData.ToAdd(new ComModel { ComType = type, No = no, ComStyle = 1, Ip = "127.0.0.1", Port = port });
                return ComData.GetList().Last().Id;
            };
            int m1 = com(0, 1, Main1), m2 = com(0, 2, Main2), bd = com(1, 3, Board), v1 = com(2, 4, V20a), v2 = com(2, 5, V20b);
            int s1 = com(3, 6, dead), s2 = com(3, 7, dead);

            Group1 = TankGroupData.AddOne(new TankGroupModel { No = 1, IsMeal = true });
            Group2 = TankGroupData.AddOne(new TankGroupModel { No = 2, IsMeal = true });
            int fermentId = FermentData.ToAdd(new FermentModel { No = 1, MainId = m2, InNum = 11, IsIn = 1, InSpeed = 25 });
            AscentId = AscentData.ToAdd(new AscentModel { No = 1, MainId = m2, StirNum = 12 });
            DosingId = DosingData.ToAdd(new DosingModel { No = 1, MainId = m2, StirNum = 13 });
            var t1 = tank(1, Group1, m1, v1, s1);
            t1.CleanNum = 8; t1.RinsingNum = 9;
            TankData.ToAdd(t1);
            var t2 = tank(2, Group2, m2, v2, s2);
            t2.FermentId = fermentId; t2.AscentId = AscentId; t2.DosingId = DosingId; t2.HotNum = 9;
            TankData.ToAdd(t2);
            Tank2 = TankData.GetList(Group2)[0];
            TowerId = TowerData.ToAdd(new TowerModel { No = 1, MainId = m2, OutNum = 14 });
            TowerData.UpdateTankRelation(TowerId, new List<int> { Tank2.Id });

            int bg1 = BranchGroupData.AddOne(new BranchGroupModel { No = 1, MainGroupId = Group1, MainId = m1, InNum = 10 });
            int bg2 = BranchGroupData.AddOne(new BranchGroupModel { No = 2, MainGroupId = Group2, MainId = m2, InNum = 10 });
            Branch1 = branch(1, bg1, bd, 1);
            Branch2 = branch(2, bg1, bd, 2);
            Branch3 = branch(3, bg2, bd, 3);
            Meal = new MealModel { TankGroupId = Group1, StartTime = 1439, Scale = 1, DayCount = 1, Status = 1 };
            Meal.Id = MealData.AddOne(Meal);
            MealData.UpdateBranchRelation(Meal.Id, new List<int> { Branch1, Branch2 }, new List<int> { 1, 1 });

            CoreManager.Init();
            CoreManager.InitZenvovan();
            ServerManager.Start();
            Start();
        }

        /// <summary>Runs the core (again after LogicApi.MainRestart stopped it) and imitates group 1 and the auto jobs.</summary>
        public void Start()
        {
            CoreManager.Run();
            Until(() => DeviceManager.Mains.Count == 2 && MealManager.Contexts.Count == 2, 10);
            Thread.Sleep(3500);
            MealManager.Contexts[Group1].IsImitated = true;
            AutoManager.Context.IsImitated = true;
        }

        static TankModel tank(int no, int group, int main, int inverter, int scale)
        {
            return new TankModel
            {
                No = no, GroupId = group, MainId = main, InverterId = inverter, WaterInverterId = inverter, ScaleId = scale, MaxWeight = 1000,
                WaterNum = 1, InNum = 2, BackNum = 3, StirNum = 4, PumpNum = 5, OutNum = 6, TransportNum = 7
            };
        }

        /// <summary>A branch on board address addr: in 1, out 2, drain 3 (1 kg), end 4, next 5; fields on ports 6 and 7, 2 heads each, 30 days old.</summary>
        static int branch(int no, int group, int board, int addr)
        {
            var b = new BranchModel { No = no, GroupId = group, BoardId = board, DeviceAddr = (uint)addr, InPort = 1, OutPort = 2,
                DrainPort = 3, EndPort = 4, NextPort = 5, MainLen = 1, Birthday = BranchData.GetBirthday(30), FieldNum = 2,
                DrainStatus = addr < 3 ? 1 : 0, DrainWeight = 1 };
            b.FieldList.Add(new FieldInfo { No = 1, Num = 2, LineLen = 1, DeviceAddr = (ushort)addr, DevicePort = 6 });
            b.FieldList.Add(new FieldInfo { No = 2, Num = 2, LineLen = 1, DeviceAddr = (ushort)addr, DevicePort = 7 });
            return BranchData.AddOne(b);
        }

        void start(string script, string args)
        {
            var p = Process.Start(new ProcessStartInfo("python3", script + " " + args)
            { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true });
            mProcs.Add(p);
            var ready = p.StandardOutput.ReadLineAsync();
            if (!ready.Wait(20000) || ready.Result != "ready")
            {
                mProcs.ForEach(x => x.Kill());
                throw new Exception(script + " did not start (ports 8699 and 443 must be free for the platform)");
            }
        }

        static int Free()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static bool Until(Func<bool> ok, int seconds)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!ok())
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>What the device stand-in was asked so far.</summary>
        public string DeviceLog()
        {
            return File.ReadAllText(Dir + "/dev.log");
        }

        /// <summary>True once the stand-in was asked to "open"/"close" valve num at addr of device kind:port (in log, else all it was asked).</summary>
        public bool Sent(string kind, int port, string act, int addr, int num, string log = null)
        {
            return (log ?? DeviceLog()).Contains(string.Format("{0}:{1} {2} {3} valve {4}\n", kind, port, act, addr, num));
        }

        /// <summary>One line to the stand-in's control port (e.g. "valve PORT ADDR NUM" gives 1 or 0), its answer back.</summary>
        public string Ask(string command)
        {
            using (var c = new TcpClient("127.0.0.1", Ctl))
            {
                var w = new StreamWriter(c.GetStream()) { AutoFlush = true };
                w.Write(command + "\n");
                return new StreamReader(c.GetStream()).ReadLine();
            }
        }

        /// <summary>State of valve num on the main board at port as the stand-in holds it: "1" open, "0" closed.</summary>
        public string Valve(int port, int num)
        {
            return Ask(string.Format("valve {0} 2560 {1}", port, num));
        }

        /// <summary>Pauses (or resumes) a group's meal through LogicApi when it is not so already.</summary>
        public void Suspend(int group, bool isSuspend)
        {
            if (MealManager.Tasks[group].IsSuspend != isSuspend) LogicApi.MealSuspend(group);
        }

        public void Dispose()
        {
            CoreManager.Stop();
            ServerManager.Stop();
            foreach (var p in mProcs)
            {
                if (!p.HasExited) p.Kill();
                p.WaitForExit(3000);
            }
            Directory.Delete(Dir, true);
        }
    }
}
