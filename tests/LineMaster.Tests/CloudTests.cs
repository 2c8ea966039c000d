using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.V2;
using LineMaster.V3;
using Newtonsoft.Json;
using Xunit;
using static LineMaster.Tests.Ui;

namespace LineMaster.Tests
{
    /// <summary>
    /// The platform stand-in on device.line.example:8699 and open.line.example:443, and the program logged in to it.
    /// </summary>
    public class Cloud : Ui
    {
        /// <summary>
        /// A new GUID per fixture keeps this run's feed file and log apart from any other run.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "platform-" + Guid.NewGuid().ToString("N"));
        private readonly StandIn mPlatform;

        public Cloud()
        {
            Directory.CreateDirectory(Dir);
            // Two curve points, day 1 at 900 and day 181 at 2900; the sync test reads exactly
            // these back from FeedData.
            File.WriteAllText(Path.Combine(Dir, "feed.json"), "[{\"day\":1,\"weight\":900},{\"day\":181,\"weight\":2900}]");
            mPlatform = new StandIn("platform.py", "--dir " + Dir + " --port 8699 --https 443");
            ConfigData.UpdateValue("NET_USERNAME", "farm1");
            ConfigData.UpdateValue("NET_PASSWORD", "pw");
            // Credentials are written before ChangeAccount and Run, so NetManager logs in with
            // farm1.
            NetManager.ChangeAccount();
            NetManager.Run();
        }

        public string Log()
        {
            return File.ReadAllText(Path.Combine(Dir, "platform.log"));
        }

        public override void Dispose()
        {
            base.Dispose();
            mPlatform.Dispose();
            Directory.Delete(Dir, true);
        }
    }

    public class CloudTests : IClassFixture<Cloud>
    {
        private readonly Cloud mCloud;

        public CloudTests(Cloud cloud)
        {
            mCloud = cloud;
            // Every test first waits for NetManager to report a login; the tests fail here if it
            // never does.
            Assert.True(Until(NetManager.IsLogin));
        }

        [Fact]
        public void FeedCurveSyncsFromThePlatform()
        {
            Run(() =>
            {
                var page = new FeedV2();
                Host(page, () =>
                {
                    Assert.True(Find<PictureBox>(page, "vSync").Visible);
                    Click(Find<PictureBox>(page, "vSync"));
                    Assert.Equal("同步完成", LastToast());
                    Assert.Equal(900, FeedData.GetWeigh(1));
                    Assert.Equal(2900, FeedData.GetWeigh(181));
                    Assert.Contains("\"http\": \"feed\", \"account\": \"DM-FM-30-farm1\"", mCloud.Log());
                });
            });
        }

        [Fact]
        public void MealUpUploadsTheLastDays()
        {
            var ext = JsonConvert.SerializeObject(new LineMeal.MealContext { TankGroupNo = 3 });
            // Two records, 2 and 9 days old; with 3 entered as the day count only the 2-day-old
            // one (4321) lies inside the window.
            MealHistoryData.AddOne(new MealHistoryModel { DateFlag = "20260101", CreateTime = DateTime.Now.AddDays(-2), FeedWeight = 4321, Ext = ext });
            MealHistoryData.AddOne(new MealHistoryModel { DateFlag = "20260101", CreateTime = DateTime.Now.AddDays(-9), FeedWeight = 8765, Ext = ext });
            Run(() =>
            {
                var f = new MealUp();
                Show(f, () =>
                {
                    Keypad(Find<Label>(f, "vDay"), "3");
                    Click(Find<Control>(f, "vStart"));
                });
            });
            // The upload runs in the background, so the test waits for NetManager to leave
            // IsMealUp and for the weight to appear in the log. The backslashes are there because
            // the log holds the record as JSON escaped inside a string.
            Assert.True(Until(() => !NetManager.IsMealUp && mCloud.Log().Contains("FeedWeight\\\":4321")));
            Assert.DoesNotContain("FeedWeight\\\":8765", mCloud.Log());
        }
    }
}
