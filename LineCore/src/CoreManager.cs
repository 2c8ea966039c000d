/*
 * Starts, drives and stops the line's subsystems. Init opens the database, reads the mode flags
 * from config, and initialises the monitor, option, device, meal, net and auto parts, in that
 * order. Run starts a thread that, every KEEP_TIME milliseconds, calls each subsystem's run or
 * start method and then runs or stops ZenvovanManager according to IsZenvovan. InitZenvovan
 * installs the callbacks that ZenvovanManager uses to turn live signal readings and stored branch,
 * feed and meal history into report models. Stop ends the loop and stops each subsystem.
 */
using LineAuto;
using LineData;
using LineData.Models;
using LineDevice;
using LineMeal;
using LineZenvovan;
using LineZenvovan.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TowerModel = LineZenvovan.Models.TowerModel;

namespace LineCore
{
    public class CoreManager
    {
        public const string VERSION = "V3.2";
        public const string SUB_VERSION = "1";

        private static Thread mThread;
        private static bool mIsRun = false;

        public static bool IsZenvovan { get; set; }
        public static bool IsRegister { get; set; }
        public static bool IsErrorMode { get; set; }
        public static bool IsStatistics { get; set; }
        public static void Init()
        {
            DataManager.InitDatabase();
            // bool.Parse accepts only "True" or "False", in any case. Any other config value
            // throws and aborts Init before the managers below are initialised.
            IsStatistics = bool.Parse(ConfigData.GetOne("MODE_STATISTICS"));
            IsErrorMode = bool.Parse(ConfigData.GetOne("MODE_ERROR"));
            IsZenvovan = bool.Parse(ConfigData.GetOne("ZENVOVAN_UP"));
            MonitorManager.Init();
            OptParser.UpdateOpts();
            DeviceManager.Init();
            MealManager.Init();
            NetManager.Init();
            AutoManager.Init();
            ErrorLight.Update();
        }
        /// <summary>
        /// Installs the callbacks that ZenvovanManager calls to collect silo, run, house,
        /// feed-standard and base data for the platform report.
        /// </summary>
        public static void InitZenvovan()
        {
            ZenvovanManager.GetTowerWeight = () =>
            {
                var tw_list = TowerData.GetList();
                var list = new List<TowerDataModel>();
                foreach (var tw in tw_list)
                {
                    var one = new TowerDataModel
                    {
                        no = tw.No,
                        weight = 0,
                        connected = true,
                    };
                    // A tower is reported as disconnected when its signal device is absent or
                    // cannot work, but its weight is still read if the signal has a slot for it.
                    if (!DeviceManager.Signals.ContainsKey(tw.SignalId) || !DeviceManager.Signals[tw.SignalId].CanWork)
                    {
                        one.connected = false;
                    }
                    // The tower address is cast to byte to match the key type of the signal's
                    // Weight map, so address 257 would look up key 1. A missing slot leaves the
                    // weight at 0.
                    if (DeviceManager.Signals.ContainsKey(tw.SignalId) && DeviceManager.Signals[tw.SignalId].Weight.ContainsKey((byte)tw.Addr))
                    {
                        one.weight = DeviceManager.Signals[tw.SignalId].Weight[(byte)tw.Addr];
                    }
                    if (DeviceManager.Signals.ContainsKey(tw.SignalId) 
                        && DeviceManager.Signals[tw.SignalId].IsFault.ContainsKey((byte)tw.Addr)
                        && DeviceManager.Signals[tw.SignalId].IsFault[(byte)tw.Addr])
                    {
                        one.fault = true;
                    }
                    list.Add(one);
                }
                return new TowerModel
                {
                    data = JsonConvert.SerializeObject(list),
                };
            };
            ZenvovanManager.GetRun = () =>
            {
                var list = new List<RunDataModel>();
                foreach(var one in MealManager.Contexts)
                {
                    var w = new RunDataModel
                    {
                        group = one.Value.TankGroupNo,
                    };
                    // Indexes MealManager.Tasks with the same key as Contexts, so this expects a
                    // task to exist for every meal context.
                    if(MealManager.Tasks[one.Key].IsFault)
                    {
                        w.fault = true;
                    }
                    // A group is marked as alarmed if any of its jobs reports an alarm or a scale
                    // alarm.
                    if(one.Value.JobList.Where(t => t.IsAlarm() || t.IsScaleAlarm).Count() > 0)
                    {
                        w.alarm = true;
                    }
                    list.Add(w);
                }
                return new RunModel
                {
                    meal = JsonConvert.SerializeObject(list),
                    error = DeviceManager.IsFault,
                };
            };
            ZenvovanManager.GetHouse = () =>
            {
                var house = new HouseModel();
                house.houseName = ConfigData.GetOne("ZENVOVAN_NUM") + "号";
                //branch
                var list = BranchData.GetList();
                // houseNum is the branch numbers joined with commas, for example "1,2,3".
                house.houseNum = string.Join(",", list.Select(t => t.No).ToList());

                //field
                var field_ani = new Dictionary<string, int>();
                // field_count is the position of each field in the parallel per-field lists below.
                // field_ani maps a "branch-field" label such as "2-5" to that position, so history
                // totals can be added later. Two fields with the same label make Add throw.
                int field_count = 0;
                foreach (var one in list)
                {
                    house.fieldNum += one.FieldNum;

                    //field
                    var field_one_standard_feed = FeedData.GetWeigh(BranchData.GetDay(one.Birthday), "NORMAL");
                    foreach (FieldInfo field in one.FieldList)
                    {
                        house.pigNum += field.Num;
                        var ani = string.Format("{0}-{1}", one.No, field.No);
                        field_ani.Add(ani, field_count);
                        house.fieldNumList.Add(ani);
                        house.fieldPigNum.Add(field.Num.ToString());
                        house.fieldDayFeedList.Add("0");
                        house.fieldDayWaterList.Add("0");
                        house.dayFeedStandard.Add((field_one_standard_feed / 1000d).ToString());
                        field_count++;
                    }

                    //day
                    int bday = BranchData.GetDay(one.Birthday);
                    // pigDay ends up as the largest age in days among all branches.
                    if (bday > house.pigDay)
                    {
                        house.pigDay = bday;
                    }
                }

                // d1 is today at midnight and d2 is tomorrow at midnight, so the history query
                // covers the current day.
                var now = DateTime.Now;
                var d1 = new DateTime(now.Year, now.Month, now.Day);
                now = DateTime.Now;
                now = new DateTime(now.Year, now.Month, now.Day);
                var d2 = now.AddDays(1);
                //DAY
                var mhis = MealHistoryData.GetByDate(d1, d2);
                int day_w = 0;
                int day_f = 0;
                foreach (var one in mhis)
                {
                    // For each meal, the water share is the total weight minus the feed weight.
                    day_w += (one.TotalWeight - one.FeedWeight);
                    day_f += one.FeedWeight;

                    foreach(var branch in one.BranchList)
                    {
                        foreach(var field in branch.FieldList)
                        {
                            // Only fields that received something are added. A "branch-field"
                            // label in history that is absent from the current branch list makes
                            // the field_ani lookup throw.
                            if(field.TotalWeight > 0)
                            {
                                var ani = string.Format("{0}-{1}", branch.No, field.No);
                                int ci = field_ani[ani];
                                // The per-field lists hold numbers as strings, so each one is
                                // parsed, added to and written back. For example, "300" plus 200
                                // gives "500".
                                house.fieldDayWaterList[ci] = (int.Parse(house.fieldDayWaterList[ci]) + (field.TotalWeight - field.FeedWeight)).ToString();
                                house.fieldDayFeedList[ci] = (int.Parse(house.fieldDayFeedList[ci]) + field.FeedWeight).ToString();
                            }
                        }
                    }
                }
                // Integer division drops the remainder, so 2999 becomes 2.
                house.dayWater = day_w / 1000;
                house.dayFeed = day_f / 1000;
                //DEFAULT TIME
                var feed_list = MealData.GetList(0);
                house.feedDefaultTime = new List<string>();
                foreach(var one in feed_list)
                {
                    // Formats StartTime as two-digit quotient and remainder of 60. For example,
                    // 485 gives "0805".
                    house.feedDefaultTime.Add(String.Format("{0:D2}{1:D2}", one.StartTime / 60, one.StartTime % 60));
                }
                return house;
            };
            ZenvovanManager.GetSmart = () =>
            {
                var smart = new SmartModel();
                var list = FeedData.GetList("NORMAL");
                foreach(var one in list)
                {
                    smart.standardDay.Add(one.Day.ToString());
                    // Each standard weight is sent as text after dividing by 1000, in the same
                    // form as dayFeedStandard above.
                    smart.standardFeed.Add((one.Weight / 1000d).ToString());
                }
                return smart;
            };
            ZenvovanManager.GetBase = () =>
            {
                var b = new WBaseModel();
                b.supplier = "RENTETOR";
                b.model = "LINE-3";
                b.fwVersion = VERSION;
                // The "G" format gives the short date and long time in the current culture.
                b.reportTime = DateTime.Now.ToString("G");
                return b;
            };

        }
        /// <summary>
        /// Delay between passes of the core loop, in milliseconds.
        /// </summary>
        private const int KEEP_TIME = 1000;
        private static void task()
        {
            // An exception in one pass is logged and the loop carries on. AutoManager.Start and
            // DeviceManager.Run do nothing while their own loops are running, so calling them
            // every pass only restarts a loop that has ended.
            while (mIsRun)
            {
                try
                {
                    DeviceManager.Run();
                    MealManager.Run();
                    NetManager.Run();
                    MonitorManager.Start();
                    AutoManager.Start();
                    if (IsZenvovan)
                    {
                        LineZenvovan.ZenvovanManager.Run();
                    }
                    else
                    {
                        // Runs each pass in which IsZenvovan is false, so turning the flag off at
                        // runtime stops reporting within about one KEEP_TIME.
                        ZenvovanManager.Stop();
                    }
                    Thread.Sleep(KEEP_TIME);
                }
                catch (Exception ex)
                {
                    Helpers.SysLog("Core task", ex.Message);
                }
            }
        }

        public static void Run()
        {
            // A second call while the loop is running does nothing, so only one core thread
            // exists.
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new System.Threading.Thread(task);
                mThread.Start();
            }

        }

        public static void Stop()
        {
            // Clearing the flag first keeps the core loop from restarting subsystems while they
            // are being stopped below.
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
            MonitorManager.Stop();
            AutoManager.Stop();
            MealManager.Stop();
            DeviceManager.Stop();
            NetManager.Stop();
            ZenvovanManager.Stop();
        }
    }
}
