/*
 * Keeps one meal context and one meal task per tank group and runs them. Init builds them from
 * TankGroupData; the first build also decides, from saved state and configuration, whether each
 * group is cleared, suspended or reloaded. Run is called repeatedly. It applies a deferred rebuild
 * once every context can change, starts each task, and drives the fault light and a whole-plant
 * device stop from the combined fault state.
 */
using LineData;
using LineData.Models;
using LineDevice;
using LineMeal;
using System;
using System.Collections.Generic;
using System.Threading;

namespace LineCore
{
    public class MealManager
    {
        /// <summary>
        /// Both dictionaries are keyed by tank group id; they are filled and cleared together.
        /// </summary>
        static Dictionary<int, MealContext> mContexts = new Dictionary<int, MealContext>();

        static Dictionary<int, MealTask> mTasks = new Dictionary<int, MealTask>();

        /// <summary>
        /// Contexts and Tasks return the live dictionaries, so callers read and index them
        /// directly.
        /// </summary>
        public static Dictionary<int, MealContext> Contexts
        {
            get
            {
                return mContexts;
            }
        }

        public static Dictionary<int, MealTask> Tasks
        {
            get
            {
                return mTasks;
            }
        }

        /// <summary>
        /// Gates the meal log: context log messages are written only while this is set.
        /// </summary>
        public static bool IsOut { get; set; }

        public static bool IsTestWater { get; set; }

        /// <summary>
        /// LockManager.UpdateLocks runs before updateTasks. Because mIsInit starts true, this first
        /// build applies the restart recovery choices.
        /// </summary>
        public static void Init()
        {
            IsTestWater = bool.Parse(ConfigData.GetOne("MODE_TEST"));
            LockManager.UpdateLocks();
            updateTasks();
        }

        /// <summary>
        /// Delay in milliseconds, applied once on the first Run before all devices are stopped.
        /// </summary>
        static int DELAY_TIME = 3000;
        static bool mIsDelay = true;
        static bool mIsInit = true;

        /// <summary>
        /// Stops and discards every existing task, then builds a context and task for each tank
        /// group. Each context is restored from saved state via MealContext.Recover and has device,
        /// operation and network proxies bound to it.
        /// </summary>
        private static void updateTasks()
        {
            foreach (var item in Tasks)
            {
                item.Value.Stop();
            }
            Tasks.Clear();
            Contexts.Clear();
            
            foreach (var group in TankGroupData.GetList(null))
            {
                var context = MealContext.Recover(group.Id, group.MealRun);
                context.TankGroupId = group.Id;
                context.TankGroupNo = group.No;
                //加载代理
                var deviceProxy = new MealProxy.DeviceProxy();
                deviceProxy.BindContext(context);
                var optProxy = new MealProxy.OptProxy();
                optProxy.BindContext(context);
                var netProxy = new MealProxy.NetProxy();
                netProxy.BindContext(context);
                Contexts.Add(group.Id, context);

                MealTask task = new MealTask(context);
                task.IsMeal = group.IsMeal ;
                task.TankGroupId = group.Id;
                Tasks.Add(group.Id, task);
                // Recovery choices apply only on the first build after start-up.
                if (mIsInit)
                {
                    if (!group.IsMeal)
                    {
                        context.Clear();
                    }
                    else if (bool.Parse(ConfigData.GetOne("RESTART_SUSPEND")) && 
                        !bool.Parse(ConfigData.GetOne("RESTART_MAIN")) 
                        || int.Parse(ConfigData.GetOne("RENEW_TIME")) < (DateTime.Now - context.SaveTime).TotalHours)
                    {
                        task.StartSuspend();
                    }
                    else
                    {
                        context.ChangeMeal();
                    }
                }
                context.Log += new Action<string>((string log) =>
                {
                    if (IsOut)
                    {
                        Helpers.MealLog(log);
                    }
                });
            }
            // Cleared after every build, so a restart flag set by MainRestart affects only the
            // first build after that restart.
            ConfigData.UpdateValue("RESTART_MAIN", false.ToString());
            mIsInit = false;
        }

        /// <summary>
        /// Set by UpdateGroup and cleared only after a rebuild, so group changes wait until every
        /// context allows a change.
        /// </summary>
        static bool mToChangeGroup = false;

        /// <summary>
        /// Set after a pass with no task fault and cleared after an all-device stop, so
        /// StopAllDevice fires once per fault episode.
        /// </summary>
        static bool mCanAllStop = false;

        public static void Run()
        {
            // Runs only on the first call: waits DELAY_TIME, stops all devices and applies tower
            // state before any task starts.
            if (mIsDelay)
            {
                mIsDelay = false;
                Thread.Sleep(DELAY_TIME);
                DeviceManager.StopAllDevice();
                MonitorManager.KeepTower();
            }
            if (mToChangeGroup)
            {
                bool canChange = true;
                foreach (var item in Contexts)
                {
                    if (!item.Value.CanChange())
                    {
                        canChange = false;
                        break;
                    }
                }
                if (canChange)
                {
                    LockManager.UpdateLocks();
                    updateTasks();
                    mToChangeGroup = false;
                }
            }
            // A whole-plant stop needs a device fault outside debug mode and a fault on every
            // task. With no tasks, the device condition alone decides.
            bool isErrorAll = DeviceManager.IsFault && !DeviceManager.IsDebug;
            bool isFault = false;
            foreach (var item in Tasks)
            {
                item.Value.Start();
                isErrorAll = isErrorAll && item.Value.IsFault;
                isFault = isFault || item.Value.IsFault;
            }
            if (mCanAllStop && isErrorAll)
            {
                DeviceManager.StopAllDevice();
                mCanAllStop = false;
            }
            // Any faulted task opens the light. A pass with no task fault closes it and also
            // clears the ErrorLight lock.
            if(isFault)
            {
                ErrorLight.Open();
            }
            else
            {
                mCanAllStop = true;
                ErrorLight.Close(false);
            }
        }

        /// <summary>
        /// Leaves both dictionaries empty, so callers that index them by group id fail until tasks
        /// are built again.
        /// </summary>
        public static void Stop()
        {
            foreach (var item in Tasks)
            {
                item.Value.Stop();
            }
            Tasks.Clear();
            Contexts.Clear();
        }

        public static void UpdateGroup()
        {
            mToChangeGroup = true;
        }

        public static void UpdateMeal()
        {
            foreach (var item in Tasks)
            {
                item.Value.ChangeMeal();
            }
        }

        /// <summary>
        /// Looks only at branch and ascent alarm lists, not at the task IsFault flag that Run uses.
        /// </summary>
        public static bool HasFault()
        {
            foreach (var item in Tasks)
            {
                if (item.Value.BranchAlarms.Count > 0 || item.Value.AscentAlarms.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
