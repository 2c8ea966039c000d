/*
 * Runs ZenvovanManager against a local MQTT broker and checks what it publishes and how it
 * reconnects. Each test gets a fresh temporary database, and the constructor installs the GetBase,
 * GetHouse and GetSmart delegates that the manager turns into the services of its property report.
 * Reports are read by starting a mosquitto_sub process before Run and reading its single output
 * line. A rival client that uses the same client id lets the broker force the manager off the
 * connection, so the tests can check reconnects and Stop.
 */
using LineData;
using LineZenvovan.Models;
using MQTTnet;
using MQTTnet.Client.Options;
using MQTTnet.Extensions.ManagedClient;
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace LineZenvovan.Tests
{
    /// <summary>Needs mosquitto on 127.0.0.1:1883 and iot-device.example mapped to 127.0.0.1 (tests/run.sh).</summary>
    public class ZenvovanTests : IDisposable
    {
        private const string ClientId = "YOUR_DEVICE_ID_PREFIXT1";
        /// <summary>
        /// A unique file per instance keeps the tests' databases apart; Dispose deletes it.
        /// </summary>
        private readonly string mDb = Path.Combine(Path.GetTempPath(), "zen" + Guid.NewGuid().ToString("N") + ".db");

        public ZenvovanTests()
        {
            DataManager.Filename = mDb;
            DataManager.ConnectString = "Data Source = " + mDb + "; Version=3;";
            DataManager.InitDatabase();
            ConfigData.UpdateValue("NET_USERNAME", "T1");
            ConfigData.UpdateValue("ZENVOVAN_NUM", "7");
            // As CoreManager.InitZenvovan installs them (house reduced to what needs no meal history).
            ZenvovanManager.GetBase = () => new WBaseModel { supplier = "RENTETOR", model = "LINE-3", fwVersion = "V3.2", reportTime = DateTime.Now.ToString("G") };
            // Meal start times are minutes since midnight, written as HHMM; for example, 450 gives
            // 450/60=7 and 450%60=30, so "0730".
            ZenvovanManager.GetHouse = () => new HouseModel
            {
                houseName = ConfigData.GetOne("ZENVOVAN_NUM") + "号",
                houseNum = string.Join(",", BranchData.GetList().Select(t => t.No)),
                feedDefaultTime = MealData.GetList(0).Select(m => string.Format("{0:D2}{1:D2}", m.StartTime / 60, m.StartTime % 60)).ToList(),
            };
            ZenvovanManager.GetSmart = () =>
            {
                var smart = new SmartModel();
                foreach (var one in FeedData.GetList("NORMAL"))
                {
                    smart.standardDay.Add(one.Day.ToString());
                    // Each NORMAL feed row adds its weight divided by 1000, in the same position
                    // as its day, so the two lists stay aligned.
                    smart.standardFeed.Add((one.Weight / 1000d).ToString());
                }
                return smart;
            };
        }

        public void Dispose()
        {
            ZenvovanManager.Stop();
            File.Delete(mDb);
        }

        [Fact]
        public void RunPublishesReportWithServices()
        {
            var sub = Subscribe();
            ZenvovanManager.Run();
            var report = JObject.Parse(Next(sub));
            var services = (JArray)report["services"];
            // Service order matters: the later asserts index base, house and smart as 0, 1 and 2.
            Assert.Equal(new[] { "base", "house", "smart" }, services.Select(s => (string)s["service_id"]));
            Assert.Equal("RENTETOR", (string)services[0]["properties"]["supplier"]);
            Assert.Equal("7号", (string)services[1]["properties"]["houseName"]);
            var days = FeedData.GetList("NORMAL");
            // The count check below needs FeedData to hold NORMAL rows after InitDatabase, so an
            // empty table fails here.
            Assert.NotEmpty(days);
            Assert.Equal(days.Count, services[2]["properties"]["standardDay"].Count());
        }

        [Fact]
        public void ReconnectsAndReportsAfterBrokerDropsClient()
        {
            ZenvovanManager.Run();
            Assert.True(Wait(ZenvovanManager.Connected, 10));
            // Under MQTT, a second connection with the same client id makes the broker drop the
            // first one, which is ZenvovanManager.
            var rival = Rival();
            Assert.True(Wait(() => rival.IsConnected, 5));
            // The broker drops rival again once ZenvovanManager reconnects with the same client id.
            Assert.True(Wait(() => !rival.IsConnected, 10));
            Assert.True(ZenvovanManager.Connected());
            Assert.Contains("\"base\"", Next(Subscribe()));
            rival.StopAsync();
        }

        [Fact]
        public void StopWhileDisconnectedEndsReconnecting()
        {
            // Stop is called before Run here, so it must be harmless on a manager that is not
            // running.
            ZenvovanManager.Stop();
            // With NET_USERNAME blank, the manager must stay disconnected, as the next asserts
            // show.
            ConfigData.UpdateValue("NET_USERNAME", "");
            ZenvovanManager.Run();
            Thread.Sleep(1500);
            Assert.False(ZenvovanManager.Connected());
            ConfigData.UpdateValue("NET_USERNAME", "T1");
            Assert.True(Wait(ZenvovanManager.Connected, 10));
            var rival = Rival();
            Assert.True(Wait(() => !ZenvovanManager.Connected(), 5));
            ZenvovanManager.Stop();
            // A second Stop in a row must also be harmless.
            ZenvovanManager.Stop();
            Thread.Sleep(2000);
            var second = Rival();
            Assert.True(Wait(() => second.IsConnected, 5));
            Thread.Sleep(2500);
            // If the manager were still reconnecting after Stop, it would knock out this rival
            // within the 2.5 s pause.
            Assert.True(second.IsConnected);
            Assert.False(ZenvovanManager.Connected());
            rival.StopAsync();
            second.StopAsync();
        }

        private static bool Wait(Func<bool> done, int seconds)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end) Thread.Sleep(20);
            // Checking once more after the loop means a condition that turns true right at the
            // deadline still counts.
            return done();
        }

        private static IManagedMqttClient Rival()
        {
            var c = new MqttFactory().CreateManagedMqttClient();
            // The five-minute retry delay keeps a dropped rival from reconnecting and taking the
            // id back during a test.
            c.StartAsync(new ManagedMqttClientOptionsBuilder().WithAutoReconnectDelay(TimeSpan.FromMinutes(5))
                .WithClientOptions(new MqttClientOptionsBuilder().WithTcpServer("127.0.0.1", 1883).WithClientId(ClientId).Build()).Build());
            return c;
        }

        /// <summary>mosquitto_sub for one report, giving up after 25 s.</summary>
        private static Process Subscribe()
        {
            // With -C 1 the process exits after one message, and with -W 25 it exits after 25 s
            // without one.
            var p = Process.Start(new ProcessStartInfo("mosquitto_sub", "-h 127.0.0.1 -C 1 -W 25 -t $oc/devices/" + ClientId + "/sys/properties/report")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // The pause gives the subscription time to be set up before the caller triggers a
            // publish.
            Thread.Sleep(500);
            return p;
        }

        private static string Next(Process sub)
        {
            // If the subscriber timed out, ReadLine returns null; the empty string makes the
            // caller's asserts fail instead of throwing.
            var line = sub.StandardOutput.ReadLine() ?? "";
            sub.WaitForExit();
            return line;
        }
    }
}
