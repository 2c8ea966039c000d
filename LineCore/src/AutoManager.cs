/*
 * Keeps one running AutoTankTask for each job key in the shared AutoContext. Init gives the
 * context its device and operation proxies. Start then launches a worker thread that, once per
 * second, stops and drops tasks whose key has left Context.Jobs and creates and starts a task for
 * each new key. Stop ends the loop, aborts the thread, and stops and clears every task.
 */
using LineAuto;
using LineAuto.Contract;
using LineCore.AutoProxy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LineCore
{
    public class AutoManager
    {
        /// <summary>
        /// Holds one task per key of Context.Jobs. It is changed only by the worker loop and by
        /// Stop.
        /// </summary>
        private static Dictionary<int, AutoTankTask> Tasks = new Dictionary<int, AutoTankTask>();
        private static AutoContext mContext = new AutoContext();
        public static AutoContext Context
        {
            get { return mContext; }
        }

        public static void Init()
        {
            Context.DeviceProxy = new AutoDeviceProxy();
            Context.OptProxy = new AutoOptProxy();
        }
        private static Thread mThread;
        private static bool mIsRun = false;
        private static void task()
        {
            try
            {
                while (mIsRun)
                {
                    //先检查是否有无需继续的任务，停止
                    foreach (var key in Tasks.Keys.ToArray())
                    {
                        if (!Context.Jobs.ContainsKey(key))
                        {
                            Tasks[key].Stop();
                            Tasks.Remove(key);
                        }
                    }
                    //检查是否有额外任务，启动
                    foreach (var key in Context.Jobs.Keys.ToArray())
                    {
                        if (!Tasks.ContainsKey(key))
                        {
                            Tasks[key] = new AutoTankTask(Context, key);
                            Tasks[key].Start();
                        }
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {
                // An exception ends the loop with mIsRun false, so a later Start creates a fresh
                // thread. Tasks already in Tasks keep running until Stop or the next sync removes
                // them.
                mIsRun = false;
            }
        }
        public static void Start()
        {
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new System.Threading.Thread(task);
                mThread.Start();
            }
        }
        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
            foreach (var one in Tasks)
            {
                one.Value.Stop();
            }
            Tasks.Clear();
        }

        /// <summary>
        /// Returns true when at least one job in JobList has a tank whose GroupId matches. It
        /// returns false for an empty list.
        /// </summary>
        public static bool HasWork(int groupId)
        {
            return mContext.JobList.Where(t => t.Tank.GroupId == groupId).Count() > 0;
        }
    }
}
