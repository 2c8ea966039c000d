/*
 * Runs the line core through its public calls: scheduled and renewed meals, tank pause, top-up and
 * skip, manual and automatic tank jobs, tower and monitor stirrers, the cloud client, the HTTP API
 * and restart. Each test calls LogicApi or a manager, then polls with Until until the effect
 * shows. It checks valve states and inverter answers read through the fixture, the device log,
 * database counts, or files in the fixture's folder. Every test shares one CoreFixture, and with
 * it one database and the static managers, so a suspended group or a finished job stays in place
 * for the tests that follow. MainRestartReachesCmd rebuilds devices and meal tasks and then calls
 * F.Start.
 */
using LineAuto;
using LineAuto.Strategy;
using LineData;
using LineMeal;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Xunit;
using static LineCore.Tests.CoreFixture;

namespace LineCore.Tests
{
    /// <summary>The jobs that must work from the core's start, each in any order (MainRestart runs the core again).</summary>
    public class CoreTests : IClassFixture<CoreFixture>
    {
        /// <summary>
        /// xUnit hands every test of the class this one instance, so anything a test changes
        /// through it is still there for the next test.
        /// </summary>
        readonly CoreFixture F;

        public CoreTests(CoreFixture fixture)
        {
            F = fixture;
        }

        /// <summary>
        /// Counts Group1's meal history rows dated from yesterday to tomorrow. A test takes this
        /// count before a run and then waits for it to rise by one.
        /// </summary>
        int histories()
        {
            return MealHistoryData.GetByDate(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), new List<int> { F.Group1 }).Count;
        }

        [Fact]
        public void ScheduledMealRunsToItsEndInImitation()
        {
            // No meal can start later today from 23:58 on: such a run waits for midnight first.
            Assert.True(Until(() => DateTime.Now.Hour * 60 + DateTime.Now.Minute < 1438, 130));
            // Baselines are taken before the meal is saved. Later checks compare the alarm count
            // and read only device-log text past the `from` offset.
            int n = histories(), alarms = LogData.GetCount(LogData.GROUP_ALARM), from = F.DeviceLog().Length;
            // StartTime counts minutes after midnight. At 14:30 it is 870 + 2 = 872. The guard
            // above caps it at 1437 + 2 = 1439, so it is still today.
            F.Meal.StartTime = DateTime.Now.Hour * 60 + DateTime.Now.Minute + 2;
            LogicApi.MealSave(F.Meal, new List<int> { F.Branch1, F.Branch2 });
            F.Suspend(F.Group1, false);
            // It waits for its minute as planned; the test brings that start to now.
            Func<MealContext> ctx = () => MealManager.Contexts[F.Group1];
            // Wait together with the new StartTime shows that the task has taken up the meal just
            // saved.
            Assert.True(Until(() => ctx().Status == MealStatus.Wait && ctx().CurrentMeal.StartTime == F.Meal.StartTime, 20));
            // Setting TargetTime to now ends the wait without the two minutes passing. The run
            // then has 150 s to write its history row.
            ctx().TargetTime = DateTime.Now;
            Assert.True(Until(() => histories() == n + 1, 150));
            Func<string> log = () => F.DeviceLog().Substring(from);
            // WATER, CHARGE, REFLUX, STIR, CLEAN on the tank's main board; the group's In valve for OUT, PUSH, DRAIN
            foreach (var v in new[] { 1, 2, 3, 4, 8, 10 })
            {
                // Each valve must show both an open and a close in this run's log slice. A valve
                // never touched, or one opened and never closed, fails with its number in the
                // message.
                Assert.True(F.Sent("main", F.Main1, "open", 2560, v, log()) && F.Sent("main", F.Main1, "close", 2560, v, log()), "main valve " + v);
            }
            // fields (OUT), drain (DRAIN) and out on both branches: in normal mode each branch is a batch of its own
            foreach (var v in new[] { 12, 13, 16, 17, 22, 23, 26, 27 })
            {
                // Branch valves are written as tens for the board address and units for the valve
                // number. For example, 23 is address 2, valve 3.
                Assert.True(F.Sent("board", F.Board, "open", v / 10, v % 10, log()) && F.Sent("board", F.Board, "close", v / 10, v % 10, log()), "board valve " + v);
            }
            // The V20a inverter must have received this exact write during the run.
            Assert.Contains(string.Format("v20:{0} write stw 0x047f", F.V20a), log());
            // A normal run must add no alarm rows.
            Assert.Equal(alarms, LogData.GetCount(LogData.GROUP_ALARM));
        }

        [Fact]
        public void PauseSkipTopUpAndRenew()
        {
            int g = F.Group1, n = histories();
            F.Suspend(g, false);
            var meal = MealData.GetList(g)[0];
            meal.Stir = 10;
            // A context holding the edited meal is stored as JSON. The group's task is then
            // renewed from the first row GetPage(1, 1) returns, so the run starts now rather than
            // at a scheduled minute.
            MealDataData.ToAdd(g, JsonConvert.SerializeObject(new MealContext { CurrentMeal = meal }));
            MealManager.Tasks[g].Renew(MealDataData.GetPage(1, 1)[0].Id);
            Func<TankJob> job = () => MealManager.Contexts[g].JobList[0];
            Assert.True(Until(() => job().Status == TankStatus.Water, 20));
            var t = job().GetTank();
            Assert.Equal("", LogicApi.TankSuspend(t.No, t.Id, g));
            Assert.True(Until(() => job().IsSuspend, 10));
            // TankSupply toggles main valve 1: the first call opens it and the second closes it.
            // An empty string means the call was accepted.
            Assert.Equal("", LogicApi.TankSupply(t.No, t.Id, g));
            Assert.Equal("1", F.Valve(F.Main1, 1));
            Assert.Equal("", LogicApi.TankSupply(t.No, t.Id, g));
            Assert.Equal("0", F.Valve(F.Main1, 1));
            // A second TankSuspend resumes the tank. IsSuspend is already false on return, so no
            // wait is needed.
            Assert.Equal("", LogicApi.TankSuspend(t.No, t.Id, g));
            Assert.False(job().IsSuspend);

            // MealSuspend stops the whole group's task and also marks the tank job suspended. The
            // second call resumes both.
            Assert.Equal("", LogicApi.MealSuspend(g));
            Assert.True(Until(() => !MealManager.Tasks[g].IsDoing, 10));
            Assert.True(job().IsSuspend);
            Assert.Equal("", LogicApi.MealSuspend(g));
            // The skip is tried only once the job is mixing and reports CanSkip. TankSkip then
            // moves it on to Out.
            Assert.True(Until(() => job().Status == TankStatus.Mix && job().CanSkip, 30));
            Assert.Equal("", LogicApi.TankSkip(t.No, t.Id, g));
            Assert.True(Until(() => job().Status == TankStatus.Out, 10));
            Assert.True(Until(() => histories() == n + 1, 120));
        }

        [Fact]
        public void ManualOperationAndStir()
        {
            var t = F.Tank2;
            int logs = LogData.GetCount(LogData.GROUP_MANUAL);
            // Group2 is suspended before any manual call on Tank2.
            F.Suspend(F.Group2, true);
            var water = new KeyValuePair<string, string>(OptGroup.Water.Name, OptGroup.Water.Code);
            var branches = BranchData.GetList(new List<int> { F.Group2 });
            // The 30 passed here is read back from the V20b inverter as speed 30.0.
            Assert.Equal("", LogicApi.ManualStart(t, 0, 0, 30, water, branches));
            Assert.True(Until(() => !ManualManager.IsDoing(t.No), 10));
            Assert.Equal("1", F.Valve(F.Main2, 1));
            Assert.Equal("30.0", F.Ask("speed " + F.V20b));
            // While the manual job runs, a second start on the same tank is refused, and so is
            // suspending its group's meal. Each refusal returns its own message.
            Assert.Equal("无效操作！", LogicApi.ManualStart(t, 0, 0, 30, water, branches));
            Assert.Equal("请停止该组手动功能", LogicApi.MealSuspend(F.Group2));
            Assert.Equal("", LogicApi.ManualStop(t.No, t.Id, F.Group2));
            Assert.True(Until(() => !ManualManager.IsDoing(t.No), 10));
            Assert.Equal("0", F.Valve(F.Main2, 1));

            Assert.Equal("", LogicApi.ManualStirStart(t));
            // The stir start has finished once main valve 4 is open and IsDoing is false.
            // ManualStirStop is then waited on through IsRun.
            Assert.True(Until(() => F.Valve(F.Main2, 4) == "1" && !ManualManager.IsDoing(t.No), 10));
            Assert.Equal("", LogicApi.ManualStirStop(t));
            Assert.True(Until(() => !ManualManager.IsRun(t.No), 10));
            Assert.Equal("0", F.Valve(F.Main2, 4));
            // The manual log count must have grown by exactly four over this test.
            Assert.Equal(logs + 4, LogData.GetCount(LogData.GROUP_MANUAL));
        }

        [Fact]
        public void AutoJobsInImitation()
        {
            var t = F.Tank2;
            var ctx = AutoManager.Context;
            F.Suspend(F.Group2, true);
            // The last argument is the share of hot water. Here it is 0, so valve 9 is first
            // checked in the run at the end of this test.
            Assert.Equal("", LogicApi.AutoMakeFerment(t, 5, 1, 0, -1, false, 0));
            // While the ferment job runs, AutoTest on the same tank is refused with the running
            // message.
            Assert.Equal("运行中", LogicApi.AutoTest(t, 5, 0, 30));
            Assert.True(Until(() => !ctx.IsWork(t.No), 60));
            // These checks read the whole device log, not a slice, so they also match earlier
            // runs.
            Assert.True(F.Sent("main", F.Main2, "open", 2560, 11) && F.Sent("main", F.Main2, "close", 2560, 11));

            int from = F.DeviceLog().Length;
            Func<string> log = () => F.DeviceLog().Substring(from);
            Assert.Equal("", LogicApi.AutoTest(t, 5, 0, 30));
            Func<AutoJob> job = () => ctx.Jobs[t.No];
            // Step is read through the handler cast to TestStrategy, so the cast fails if the job
            // runs another handler.
            Func<TestStep> step = () => ((TestStrategy)job().Handler).Step;
            Assert.True(Until(() => step() == TestStep.Sleep && job().CanSkip, 30));
            // the transport step sends the water into the tank's own ferment tank
            Assert.True(F.Sent("main", F.Main2, "open", 2560, 11, log()) && F.Sent("main", F.Main2, "close", 2560, 11, log()));
            // Skipping Sleep moves the test on to its Water step.
            Assert.Equal("", LogicApi.AutoSkip(t.No));
            Assert.True(Until(() => step() == TestStep.Water, 10));
            // AutoSuspend toggles the way TankSuspend does: the first call suspends and the second
            // resumes at once.
            Assert.Equal("", LogicApi.AutoSuspend(t.No));
            Assert.True(Until(() => job().IsSuspend, 10));
            Assert.Equal("", LogicApi.AutoSuspend(t.No));
            Assert.False(job().IsSuspend);
            Assert.Equal("", LogicApi.AutoStop(t.No));
            Assert.True(Until(() => !ctx.IsWork(t.No), 10));

            Assert.Equal("", LogicApi.AutoCleanPipe(t, 0.5, new List<int> { F.Branch3 }));
            Assert.True(Until(() => !ctx.IsWork(t.No), 60));
            // Cleaning Branch3's pipe opens board address 3, valves 6 and 7.
            Assert.True(F.Sent("board", F.Board, "open", 3, 6) && F.Sent("board", F.Board, "open", 3, 7));

            // half the water hot: the hot step closes the hot valve it opened
            Assert.Equal("", LogicApi.AutoMakeFerment(t, 5, 1, 0, -1, false, 50));
            Assert.True(Until(() => !ctx.IsWork(t.No), 60));
            Assert.True(F.Sent("main", F.Main2, "open", 2560, 9) && F.Sent("main", F.Main2, "close", 2560, 9));
        }

        [Fact]
        public void TowerAndMonitor()
        {
            // TowerOpen acts at once: 1 opens main valve 14 on Main2 and 0 closes it, with no wait
            // needed.
            Assert.Equal("", LogicApi.TowerOpen(F.TowerId, 1));
            Assert.Equal("1", F.Valve(F.Main2, 14));
            Assert.Equal("", LogicApi.TowerOpen(F.TowerId, 0));
            Assert.Equal("0", F.Valve(F.Main2, 14));
            // the monitor thread opens stirrers stored as on
            AscentData.ChangeStatus(F.AscentId, 1);
            DosingData.ChangeStatus(F.DosingId, 1);
            // Stored status 1 alone is enough: within 10 s valves 12 and 13 open without any
            // direct call.
            Assert.True(Until(() => F.Valve(F.Main2, 12) == "1" && F.Valve(F.Main2, 13) == "1", 10));
            AscentData.ChangeStatus(F.AscentId, 0);
            // The Keep calls apply the stored off status at once, so the valves read closed with
            // no wait.
            MonitorManager.KeepAscent();
            DosingData.ChangeStatus(F.DosingId, 0);
            MonitorManager.KeepDosing();
            Assert.Equal("0", F.Valve(F.Main2, 12));
            Assert.Equal("0", F.Valve(F.Main2, 13));
            Assert.Equal("未注册", MonitorManager.GetRegisterInfo().RegisterDate);
            Assert.False(CoreManager.IsRegister);
        }

        [Fact]
        public void CloudClientAgainstThePlatform()
        {
            // The fixture's platform log is searched as plain text for the frames it received.
            Func<string> got = () => File.ReadAllText(F.Dir + "/platform.log");
            // The upload is made before login is checked. The wait below gives login, the config
            // frame and this history 20 s in total.
            NetManager.UploadHistory("{}");
            Assert.True(Until(() => NetManager.IsLogin() && got().Contains("\"tag\": \"config\"") && got().Contains("\"id\": 1401"), 20), "login, config and history");
            Assert.Contains("\"id\": 1002, \"user\": \"DM-FM-30-t1\"", got());
            Assert.Contains("\"id\": 1400", got());
            // three pushes sent at once, so that one read holds several frames
            File.WriteAllText(F.Dir + "/push", "1 1 9 40\n1 2 8 40\n3 1 7 40\n");
            Func<int, int, int> num = (no, field) => BranchData.GetList().First(b => b.No == no).FieldList[field].Num;
            Assert.True(Until(() => num(1, 0) == 9 && num(1, 1) == 8 && num(3, 0) == 7, 20), "field pushes");
            File.WriteAllText(F.Dir + "/feed.json", "[{\"day\":1,\"weight\":2}]");
            // SyncFeed's result must carry the day-1 weight written to feed.json just above.
            Assert.Equal(2, NetManager.SyncFeed().Single(x => x.day == 1).weight);
        }

        [Fact]
        public void HttpApiOn7758()
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                string url = "http://127.0.0.1:7758/";
                Assert.Contains("\"Version\":\"V3.2\"", web.DownloadString(url + "?api=state"));
                // A form-encoded POST. The answer is a JSON empty string, and day 3's weight is
                // stored as 123.
                Assert.Equal("\"\"", web.UploadString(url, "api=feed_update&day=3&weight=123"));
                Assert.Equal(123, FeedData.GetWeigh(3));
                // An unknown api name gets an empty body.
                Assert.Equal("", web.DownloadString(url + "?api=nope"));
            }
        }

        [Fact]
        public void MainRestartReachesCmd()
        {
            LogicApi.MainRestart();
            // The restart counts as reached once the shutdown command line appears in stubs.log
            // within 10 s and RESTART_MAIN is stored as True.
            Assert.True(Until(() => File.Exists(F.Dir + "/stubs.log") && File.ReadAllText(F.Dir + "/stubs.log").Contains("cmd.exe /C shutdown -r -t 0"), 10));
            Assert.Equal("True", ConfigData.GetOne("RESTART_MAIN"));
            // The stand-in restarts nothing: the core is run again as after a reboot, its devices and meal tasks rebuilt.
            DeviceManager.ChangeCom();
            MealManager.Init();
            // The rebuilt contexts still write the meal log when it is turned on.
            string line = "rebuilt " + Guid.NewGuid();
            MealManager.IsOut = true;
            MealManager.Contexts[F.Group1].SendLog(line);
            // IsOut is reset straight after the write, so later tests do not write the meal log.
            MealManager.IsOut = false;
            Assert.Contains(line, File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "log_meal.txt"));
            F.Start();
        }
    }
}
