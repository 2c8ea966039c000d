/*
 * Maps the "api" value of a request's parameters to a handler in LineService and returns that
 * handler's JSON string. Init fills one static table from the API_* names to handlers. GetRes
 * looks up the name and calls the matching handler with the whole parameter collection.
 * ServerManager.Start calls Init before the listener opens, so the table is filled before any
 * request reads it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace LineServer
{
    public class LineRouter
    {
        /// <summary>
        /// Each constant is a value a client sends as the "api" parameter. Each must be unique,
        /// because Init adds all of them to one dictionary and Add throws on a repeated key.
        /// </summary>
        public const string API_VERSION = "version";
        public const string API_STATE = "state";
        public const string API_RUN = "run";
        public const string API_TANK = "tank";
        public const string API_TANK_SKIP = "tank_skip";
        public const string API_TANK_SUSPEND = "tank_suspend";
        public const string API_TANK_GROUP = "tank_group";
        public const string API_TANK_SUPPLY = "tank_supply";
        public const string API_BRANCH = "branch";
        public const string API_BRANCH_SAVE = "branch_save";
        public const string API_MEAL = "meal";
        public const string API_MEAL_RUN = "meal_run";
        public const string API_MEAL_SUSPEND = "meal_suspend";
        public const string API_MEAL_DEL = "meal_del";
        public const string API_MEAL_SAVE = "meal_save";
        public const string API_MEAL_BUILD = "meal_build";
        public const string API_CONFIG_ONE = "config_one";
        public const string API_CONFIG_KEYS = "config_keys";
        public const string API_OPT_GROUP = "opt_group";
        public const string API_MANUAL_START = "manual_start";
        public const string API_MANUAL_STOP = "manual_stop";
        public const string API_MANUAL_STIR_START = "manual_stir_start";
        public const string API_MANUAL_STIR_STOP = "manual_stir_stop";
        public const string API_FEED = "feed";
        public const string API_FEED_UPDATE = "feed_update";
        public const string API_FEED_DEFAULT = "feed_default";
        public const string API_FEED_WEIGHT = "feed_weight";
        public const string API_MEAL_HISTORY_PAGE = "meal_history_page";
        public const string API_MEAL_HISTORY_DEL = "meal_history_del";
        public const string API_MEAL_HISTORY_DAY = "meal_history_day";
        public const string API_TOWER = "tower";
        public const string API_TOWER_OPEN = "tower_open";
        public const string API_ERROR_CLOSE = "error_close";
        public const string API_MAIN_RESTART = "main_restart";

        /// <summary>
        /// Shared by every request thread: Init writes it and GetRes only reads it. Each handler
        /// takes the whole parameter collection and returns the response body text.
        /// </summary>
        private static Dictionary<string, Func<NameValueCollection, string>> mRouter = new Dictionary<string, Func<NameValueCollection, string>>();

        /// <summary>
        /// Returns an empty string instead of throwing whenever a request cannot be answered: an
        /// unknown or missing api name, a null query, or any exception inside a handler, such as
        /// int.Parse on a missing id. ServerManager still sends that empty string with status 200.
        /// </summary>
        public static string GetRes(NameValueCollection query)
        {
            var res = string.Empty;
            try
            {
                // A null query throws NullReferenceException here, and a missing "api" key makes
                // ContainsKey throw ArgumentNullException. Both land in the empty catch and give
                // the empty result.
                if (mRouter.ContainsKey(query["api"]))
                {
                    res = mRouter[query["api"]](query);
                }
            }
            catch (Exception) { }
            return res;
        }

        /// <summary>
        /// A new endpoint needs three things: a constant above, a LineService method with the shape
        /// string(NameValueCollection), and an Add here.
        /// </summary>
        public static void Init()
        {
            // Clearing first lets Init run again without Add throwing ArgumentException on keys
            // that are already present.
            mRouter.Clear();
            mRouter.Add(API_VERSION, LineService.GetVersion);
            mRouter.Add(API_STATE, LineService.GetState);
            mRouter.Add(API_RUN, LineService.GetRun);
            mRouter.Add(API_TANK, LineService.GetTankList);
            mRouter.Add(API_TANK_GROUP, LineService.GetTankGroup);
            mRouter.Add(API_TANK_SKIP, LineService.TankSkip);
            mRouter.Add(API_TANK_SUSPEND, LineService.TankSuspend);
            mRouter.Add(API_TANK_SUPPLY, LineService.TankSupply);
            mRouter.Add(API_BRANCH, LineService.GetBranchList);
            mRouter.Add(API_BRANCH_SAVE, LineService.BranchSave);
            mRouter.Add(API_MEAL, LineService.GetMealList);
            mRouter.Add(API_MEAL_RUN, LineService.MealRun);
            mRouter.Add(API_MEAL_SUSPEND, LineService.MealSuspend);
            mRouter.Add(API_MEAL_DEL, LineService.MealDel);
            mRouter.Add(API_MEAL_SAVE, LineService.MealSave);
            mRouter.Add(API_MEAL_BUILD, LineService.GetMealBuild);
            mRouter.Add(API_CONFIG_ONE, LineService.GetConfigOne);
            mRouter.Add(API_CONFIG_KEYS, LineService.GetConfigKeys);
            mRouter.Add(API_OPT_GROUP, LineService.GetOptGroup);
            mRouter.Add(API_MANUAL_START, LineService.ManualStart);
            mRouter.Add(API_MANUAL_STOP, LineService.ManualStop);
            mRouter.Add(API_MANUAL_STIR_START, LineService.ManualStirStart);
            mRouter.Add(API_MANUAL_STIR_STOP, LineService.ManualStirStop);
            mRouter.Add(API_FEED, LineService.GetFeedList);
            mRouter.Add(API_FEED_WEIGHT, LineService.GetFeedWeight);
            mRouter.Add(API_FEED_UPDATE, LineService.FeedUpdate);
            mRouter.Add(API_FEED_DEFAULT, LineService.FeedDefault);
            mRouter.Add(API_MEAL_HISTORY_PAGE, LineService.GetMealHistoryPage);
            mRouter.Add(API_MEAL_HISTORY_DEL, LineService.MealHistoryDel);
            mRouter.Add(API_MEAL_HISTORY_DAY, LineService.GetMealHistoryDay);
            mRouter.Add(API_TOWER, LineService.GetTowerList);
            mRouter.Add(API_TOWER_OPEN, LineService.TowerOpen);
            mRouter.Add(API_ERROR_CLOSE, LineService.ErrorClose);
            mRouter.Add(API_MAIN_RESTART, LineService.MainRestart);
        }


    }
}
