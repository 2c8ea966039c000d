/*
 * Holds the handlers that LineRouter dispatches to. Each reads its inputs from the request's
 * name/value collection, calls the data, logic, device or meal layer, and returns the result
 * serialized as JSON with Newtonsoft.Json. Read handlers list records filtered by a
 * comma-separated "gids" group list, while command handlers parse "no", "id", "group" and similar
 * values and forward them to LogicApi. Values go through int.Parse, bool.Parse or JSON
 * deserialization without checks, so a bad or missing value throws and LineRouter turns that into
 * an empty response. Handlers with no result serialize an empty string.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using LineCore;
using LineData;
using LineData.Models;
using LineMeal;
using LineModel;
using Newtonsoft.Json;

namespace LineServer
{
    public class LineService
    {

        public static string GetVersion(NameValueCollection query)
        {
            // This is hand-written JSON. GetState sets the same version text again, so the two
            // must change together.
            return "{\"version\":\"V3.2\"}";
        }

        public static string GetState(NameValueCollection query)
        {
            // Builds one snapshot object from the static state of CoreManager, NetManager,
            // DeviceManager, ManualManager, MealManager and ErrorLight, then serializes it in a
            // single call.
            var data = new StateInfo();

            data.Version = "V3.2";
            data.IsRegister = CoreManager.IsRegister;

            //net
            data.Net.IsLogin = NetManager.IsLogin();

            //device
            data.Device.IsFault = DeviceManager.IsFault;
            data.Device.IsDebug = DeviceManager.IsDebug;

            //inverters
            foreach (var one in DeviceManager.Inverters)
            {
                // Each entry is stored under its own key, and Id repeats that key, so clients can
                // index the JSON object by device id.
                data.Device.Inverters.Add(one.Key, new InverterInfo() { Id = one.Key, Speed = one.Value.Speed });
            }

            //scales
            foreach (var one in DeviceManager.Scales)
            {
                data.Device.Scales.Add(one.Key, new ScaleInfo() { Id = one.Key, Weight = one.Value.Weight });
            }

            //signals
            foreach (var one in DeviceManager.Signals)
            {
                var signal = new SignalInfo() { Id = one.Key, Weight = one.Value.Weight, IsFault = one.Value.IsFault };
                data.Device.Signals.Add(one.Key, signal);
            }

            //mains
            foreach (var one in DeviceManager.Mains)
            {
                var main = new MainInfo() { Id = one.Key };
                foreach (var two in one.Value.Valves)
                {
                    // Valve states become numbers: OPEN gives 1, and every other ValveParam value
                    // gives 0.
                    main.Valves.Add(two.Key, two.Value == LineDevice.ValveCmd.ValveParam.OPEN ? 1 : 0);
                }
                main.AHigh = one.Value.AHigh;
                main.ALow = one.Value.ALow;
                main.BHigh = one.Value.BHigh;
                main.BLow = one.Value.BLow;
                data.Device.Mains.Add(one.Key, main);
            }

            //manual
            foreach (var one in ManualManager.Jobs)
            {
                var job = new ManualJobInfo()
                {
                    No = one.Key,
                    BranchIndex = one.Value.BranchIndex,
                    FieldIndex = one.Value.FieldIndex,
                    BranchList = one.Value.BranchList,
                    IsStir = one.Value.IsStir,
                    Name = one.Value.Name,
                    OptGroup = one.Value.OptGroup,
                    Speed = one.Value.Speed,
                    Tank = one.Value.Tank
                };
                data.Manual.Jobs.Add(one.Key, job);
            }

            //meal
            data.Meal.Contexts = MealManager.Contexts;
            data.Meal.IsTestWater = MealManager.IsTestWater;
            data.Meal.HasFault = MealManager.HasFault();
            foreach (var one in MealManager.Tasks)
            {
                var task = one.Value;
                var info = new MealTaskInfo();
                info.AscentAlarms = task.AscentAlarms;
                info.BranchAlarms = task.BranchAlarms;
                info.IsFault = task.IsFault;
                info.IsMeal = task.IsMeal;
                info.IsMealRunning = task.IsMealRunning();
                info.IsSuspend = task.IsSuspend;

                data.Meal.Tasks.Add(one.Key, info);
            }
            data.ErrorLight.IsOpen = ErrorLight.IsOpen;
            return JsonConvert.SerializeObject(data);
        }

        public static string GetRun(NameValueCollection query)
        {
            // A missing or empty "gids" gives an empty list, and "1,3" gives [1, 3]. int.Parse
            // accepts surrounding spaces, so "1, 3" also works, but an empty item as in "1,,3"
            // throws FormatException. Each data GetList decides what an empty list selects.
            List<int> groups = null;
            if (string.IsNullOrEmpty(query["gids"]))
            {
                groups = new List<int>();
            }
            else
            {
                groups = query["gids"].Split(',').Select(w => int.Parse(w)).ToList();
            }
            // All four lists receive the same group list.
            var data = new RunInfo()
            {
                TankGroup = TankGroupData.GetList(groups),
                TankList = TankData.GetList(groups),
                BranchList = BranchData.GetList(groups),
                TowerList = TowerData.GetList(groups),
            };
            return JsonConvert.SerializeObject(data);
        }

        public static string GetTankList(NameValueCollection query)
        {
            List<int> groups = null;
            // Same gids parsing as GetRun.
            if (string.IsNullOrEmpty(query["gids"]))
            {
                groups = new List<int>();
            }
            else
            {
                groups = query["gids"].Split(',').Select(w => int.Parse(w)).ToList();
            }
            return JsonConvert.SerializeObject(TankData.GetList(groups));
        }

        public static string GetTankGroup(NameValueCollection query)
        {
            List<int> groups = null;
            // Only an empty "gids" gives an empty list here. A missing "gids" leaves groups null,
            // and null is then passed to TankGroupData.GetList.
            if (query["gids"] == "")
            {
                groups = new List<int>();
            }
            else if (query["gids"] != null)
            {
                groups = query["gids"].Split(',').Select(w => int.Parse(w)).ToList();
            }
            return JsonConvert.SerializeObject(TankGroupData.GetList(groups));
        }

        public static string TankSkip(NameValueCollection query)
        {
            // All three of no, id and group are required. A missing one makes int.Parse throw
            // ArgumentNullException, and the client gets an empty response. The result from
            // LogicApi is serialized as it is.
            return JsonConvert.SerializeObject(LogicApi.TankSkip(int.Parse(query["no"]), int.Parse(query["id"]), int.Parse(query["group"])));
        }

        public static string TankSuspend(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(LogicApi.TankSuspend(int.Parse(query["no"]), int.Parse(query["id"]), int.Parse(query["group"])));
        }

        public static string TankSupply(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(LogicApi.TankSupply(int.Parse(query["no"]), int.Parse(query["id"]), int.Parse(query["group"])));
        }

        public static string GetBranchList(NameValueCollection query)
        {
            List<int> groups = null;
            if (string.IsNullOrEmpty(query["gids"]))
            {
                groups = new List<int>();
            }
            else
            {
                groups = query["gids"].Split(',').Select(w => int.Parse(w)).ToList();
            }
            return JsonConvert.SerializeObject(BranchData.GetList(groups));
        }

        public static string BranchSave(NameValueCollection query)
        {
            // The "data" parameter is a JSON BranchModel. The reply is the JSON text of an empty
            // string, which is two quote characters, not an empty body.
            var model = JsonConvert.DeserializeObject<BranchModel>(query["data"]);
            LogicApi.BranchSave(model);
            return JsonConvert.SerializeObject("");
        }

        public static string GetMealList(NameValueCollection query)
        {
            List<int> groups = null;
            // Same gids parsing as GetRun.
            if (string.IsNullOrEmpty(query["gids"]))
            {
                groups = new List<int>();
            }
            else
            {
                groups = query["gids"].Split(',').Select(w => int.Parse(w)).ToList();
            }
            return JsonConvert.SerializeObject(MealData.GetList(groups));
        }

        public static string MealRun(NameValueCollection query)
        {
            // bool.Parse accepts only "true" or "false", in any letter case; values such as "1" or
            // "on" throw.
            return JsonConvert.SerializeObject(LogicApi.MealRun(bool.Parse(query["run"]), int.Parse(query["group"])));
        }

        public static string MealSuspend(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(LogicApi.MealSuspend(int.Parse(query["group"])));
        }

        public static string MealDel(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(LogicApi.MealDel(int.Parse(query["id"]), int.Parse(query["group"])));
        }

        public static string MealSave(NameValueCollection query)
        {
            var model = JsonConvert.DeserializeObject<MealModel>(query["data"]);
            // Unlike gids, "ids" must be a JSON array such as [4,7], not a comma list.
            var ids = JsonConvert.DeserializeObject<List<int>>(query["ids"]);
            return JsonConvert.SerializeObject(LogicApi.MealSave(model, ids));
        }

        public static string GetMealBuild(NameValueCollection query)
        {
            var model = JsonConvert.DeserializeObject<MealModel>(query["data"]);
            // The meal and tank group are set on a fresh context before BuildAdvance is called.
            // The whole context object is returned, not just the meal.
            MealContext context = new MealContext();
            context.CurrentMeal = model;
            context.TankGroupId = int.Parse(query["group"]);
            context.BuildAdvance();
            return JsonConvert.SerializeObject(context);
        }

        public static string GetConfigOne(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(ConfigData.GetOne(query["key"]));
        }

        public static string GetConfigKeys(NameValueCollection query)
        {
            // Keys are split on commas and kept as strings. A missing "keys" parameter makes Split
            // throw on null.
            return JsonConvert.SerializeObject(ConfigData.GetByKeys(query["keys"].Split(',').ToList()));
        }

        public static string GetOptGroup(NameValueCollection query)
        {
            var groups = OptGroup.PowerGroups;
            var list = new List<OptGroup.Model>();
            foreach (var one in groups)
            {
                // Each PowerGroups entry becomes a model whose Name is the entry's key and whose
                // Code is its value.
                list.Add(new OptGroup.Model() { Name = one.Key, Code = one.Value });
            }
            return JsonConvert.SerializeObject(list);
        }

        public static string ManualStart(NameValueCollection query)
        {
            // "tank" and "branch" are JSON: a TankModel and a list of BranchModel. "name" and
            // "code" are plain values, paired into one KeyValuePair in that order.
            return JsonConvert.SerializeObject(LogicApi.ManualStart(
                JsonConvert.DeserializeObject<TankModel>(query["tank"]),
                int.Parse(query["branch_no"]),
                int.Parse(query["field_no"]),
                int.Parse(query["speed"]),
                new KeyValuePair<string, string>(query["name"], query["code"]),
                JsonConvert.DeserializeObject<List<BranchModel>>(query["branch"])));
        }

        public static string ManualStop(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(LogicApi.ManualStop(
                int.Parse(query["no"]),
                int.Parse(query["id"]),
                int.Parse(query["group"])));
        }

        public static string ManualStirStart(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(LogicApi.ManualStirStart(JsonConvert.DeserializeObject<TankModel>(query["tank"])));
        }
        public static string ManualStirStop(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(LogicApi.ManualStirStop(JsonConvert.DeserializeObject<TankModel>(query["tank"])));
        }

        public static string GetFeedList(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(FeedData.GetList());
        }

        public static string GetFeedWeight(NameValueCollection query)
        {
            return JsonConvert.SerializeObject(FeedData.GetWeigh(int.Parse(query["day"])));
        }

        public static string FeedUpdate(NameValueCollection query)
        {
            // Both "day" and "weight" must be integers. The reply is the JSON empty string once
            // the update call returns.
            LogicApi.FeedUpdate(int.Parse(query["day"]), int.Parse(query["weight"]));
            return JsonConvert.SerializeObject("");
        }

        public static string FeedDefault(NameValueCollection query)
        {
            LogicApi.FeedDefault();
            return JsonConvert.SerializeObject("");
        }

        public static string GetMealHistoryPage(NameValueCollection query)
        {
            List<int> groups = null;
            // Same gids parsing as GetRun.
            if (string.IsNullOrEmpty(query["gids"]))
            {
                groups = new List<int>();
            }
            else
            {
                groups = query["gids"].Split(',').Select(w => int.Parse(w)).ToList();
            }
            var model = new MealHistoryPageInfo();
            var count = 0;
            // GetPage reports the total number of matching records through count. That total is
            // returned next to the page data so a client can work out the number of pages.
            model.Data = MealHistoryData.GetPage(int.Parse(query["page"]), int.Parse(query["size"]), out count, groups);
            model.Count = count;
            return JsonConvert.SerializeObject(model);
        }

        public static string GetMealHistoryDay(NameValueCollection query)
        {
            List<int> groups = null;
            if (string.IsNullOrEmpty(query["gids"]))
            {
                groups = new List<int>();
            }
            else
            {
                groups = query["gids"].Split(',').Select(w => int.Parse(w)).ToList();
            }
            // Both dates are parsed with the current culture's formats. A missing start fails on
            // ToString and gives an empty response, while Convert.ToDateTime turns a missing end
            // into DateTime.MinValue.
            return JsonConvert.SerializeObject(MealHistoryData.GetByDate(Convert.ToDateTime(query["start"].ToString()), Convert.ToDateTime(query["end"]), groups));
        }

        public static string MealHistoryDel(NameValueCollection query)
        {
            MealHistoryData.DeleteOne(int.Parse(query["id"]));
            return JsonConvert.SerializeObject("");
        }

        public static string GetTowerList(NameValueCollection query)
        {
            List<int> groups = null;
            // Same gids parsing as GetRun.
            if (string.IsNullOrEmpty(query["gids"]))
            {
                groups = new List<int>();
            }
            else
            {
                groups = query["gids"].Split(',').Select(w => int.Parse(w)).ToList();
            }
            return JsonConvert.SerializeObject(TowerData.GetList(groups));
        }

        public static string TowerOpen(NameValueCollection query)
        {
            // "status" is passed as an integer, and LogicApi.TowerOpen decides what its values
            // mean.
            return JsonConvert.SerializeObject(LogicApi.TowerOpen(int.Parse(query["id"]), int.Parse(query["status"])));
        }

        public static string ErrorClose(NameValueCollection query)
        {
            ErrorLight.Close(true);
            return JsonConvert.SerializeObject("");
        }
        public static string MainRestart(NameValueCollection query)
        {
            // Replies with the JSON empty string after the call returns. An exception from
            // MainRestart reaches LineRouter and gives an empty response instead.
            LogicApi.MainRestart();
            return JsonConvert.SerializeObject("");
        }

    }
}
