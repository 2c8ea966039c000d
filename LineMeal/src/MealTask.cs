/*
 * Drives one tank group's meal. One background thread keeps calling the context's current
 * meal-state Handler, and while the status is Feed or Water, each TankJob in JobList gets its own
 * background thread that calls Run every 50 ms. Start is meant to be called repeatedly and only
 * starts threads that are missing or dead; Stop joins them and aborts any that stay alive. Each
 * thread's latest success or failure is kept in mFaults, and IsFault reports whether any of them
 * failed. Suspend, Recovery and StartSuspend change group and job flags that the threads read, and
 * ChangeRun turns the meal on or off and clears the context when it is turned off.
 */
using LineData;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LineMeal
{
    /// <summary>
    /// 分餐任务:一个线程驱动餐的状态,下料和喂水时每个罐一个线程驱动罐的状态
    /// </summary>
    public class MealTask
    {
        #region 变量

        /// <summary>
        /// 罐线程每次运行后的间隔
        /// </summary>
        private const int JOB_SLEEP = 50;

        /// <summary>
        /// 停止时等待线程结束的时间
        /// </summary>
        private const int STOP_WAIT = 3000;

        /// <summary>
        /// This context is shared by every thread started here. JobList and Status are read
        /// concurrently by the meal thread and all job threads.
        /// </summary>
        private MealContext mContext;

        private Thread mMealThread;

        /// <summary>
        /// 罐线程,键为任务下标
        /// </summary>
        private Dictionary<int, Thread> mJobThreads = new Dictionary<int, Thread>();

        /// <summary>
        /// 线程是否继续运行
        /// </summary>
        private volatile bool mIsRun;

        /// <summary>
        /// 各线程最近一次运行是否出错,键-1为餐线程
        /// </summary>
        private ConcurrentDictionary<int, bool> mFaults = new ConcurrentDictionary<int, bool>();

        #endregion

        #region 属性

        /// <summary>
        /// 是否开启分餐
        /// </summary>
        public bool IsMeal { get; set; }

        /// <summary>
        /// ChangeRun uses this id to save the on/off flag.
        /// </summary>
        public int TankGroupId { get; set; }

        /// <summary>
        /// 整组暂停
        /// </summary>
        public bool IsSuspend { get; private set; }

        /// <summary>
        /// 有线程运行出错
        /// </summary>
        public bool IsFault { get { return mFaults.Values.Any(t => t); } }

        /// <summary>
        /// 有暂停请求尚未处理
        /// </summary>
        public bool IsDoing { get { return mContext.JobList.Any(t => t.IsDoing()); } }

        /// <summary>
        /// 离线分路号
        /// </summary>
        public List<int> BranchAlarms { get; set; }

        /// <summary>
        /// 高液位回水罐号
        /// </summary>
        public List<int> AscentAlarms { get; set; }

        #endregion

        #region 构造函数

        public MealTask(MealContext context)
        {
            mContext = context;
            BranchAlarms = new List<int>();
            AscentAlarms = new List<int>();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 启动未运行的线程,每秒调用
        /// </summary>
        public void Start()
        {
            if (!IsMeal)
            {
                return;
            }
            // Start and Stop both lock mJobThreads, so Stop cannot clear the table while Start is
            // adding threads to it.
            lock (mJobThreads)
            {
                // mIsRun is set before any thread starts, so the new loops do not exit on their
                // first check.
                mIsRun = true;
                if (mMealThread == null || !mMealThread.IsAlive)
                {
                    mMealThread = new Thread(runMeal) { IsBackground = true };
                    mMealThread.Start();
                }
                // IsMealRunning is checked on every pass, so job threads are created only during
                // Feed or Water. A job thread that ended when the status left those states is
                // recreated by a later Start once the status returns.
                for (int i = 0; i < mContext.JobList.Count && IsMealRunning(); i++)
                {
                    Thread thread;
                    if (!mJobThreads.TryGetValue(i, out thread) || !thread.IsAlive)
                    {
                        // The loop variable is copied so that each lambda captures its own index.
                        // The shared i would already have moved on by the time a thread runs.
                        int index = i;
                        mJobThreads[i] = new Thread(() => runJob(index)) { IsBackground = true };
                        mJobThreads[i].Start();
                    }
                }
            }
        }

        /// <summary>
        /// 停止所有线程
        /// </summary>
        public void Stop()
        {
            List<Thread> threads;
            lock (mJobThreads)
            {
                mIsRun = false;
                // The threads are gathered and the fields cleared under the lock, but the joins
                // happen after it is released, so a Start call does not wait through them.
                threads = mJobThreads.Values.ToList();
                threads.Add(mMealThread);
                mJobThreads.Clear();
                mMealThread = null;
            }
            foreach (var thread in threads.Where(t => t != null))
            {
                // Each thread gets up to 3000 ms, so stopping a group with three jobs can take up
                // to 12 s before every thread has either ended or been aborted.
                if (!thread.Join(STOP_WAIT))
                {
                    thread.Abort();
                }
            }
        }

        private void runMeal()
        {
            while (mIsRun)
            {
                try
                {
                    // While the group is suspended, the meal state does not advance. Job threads
                    // keep looping but honour their own IsSuspend flags.
                    if (IsSuspend)
                    {
                        Thread.Sleep(MealStates.State.STATE_DELAY);
                        continue;
                    }
                    mContext.CurrentState.Handler();
                    // The fault flag is cleared after each successful pass, so IsFault shows only
                    // the latest result for this thread.
                    mFaults[-1] = false;
                }
                catch (Exception e)
                {
                    // An exception does not end the loop. fault logs it, pauses, and the next pass
                    // tries again.
                    fault(-1, e);
                }
            }
        }

        /// <summary>
        /// 驱动第index个罐,下料和喂水结束时退出
        /// </summary>
        private void runJob(int index)
        {
            // The loop ends when Stop clears mIsRun, when the meal leaves Feed or Water, or when
            // JobList has become shorter than index.
            while (mIsRun && IsMealRunning() && index < mContext.JobList.Count)
            {
                try
                {
                    mContext.JobList[index].Run();
                    mFaults[index] = false;
                    // The 50 ms pause comes only after a successful Run. After a failure, fault's
                    // STATE_DELAY pause applies instead.
                    Thread.Sleep(JOB_SLEEP);
                }
                catch (Exception e)
                {
                    fault(index, e);
                }
            }
        }

        /// <summary>
        /// Key -1 stands for the meal thread, and any other key is a JobList index. The log line
        /// starts with that key, for example "[-1]:" for the meal thread.
        /// </summary>
        private void fault(int index, Exception e)
        {
            mFaults[index] = true;
            mContext.SendLog(string.Format("[{0}]:运行错误,{1}", index, e.Message));
            Thread.Sleep(MealStates.State.STATE_DELAY);
        }

        /// <summary>
        /// 整组暂停,下料中的罐停止设备
        /// </summary>
        public void Suspend()
        {
            // The group flag is set even when no feed or water is running, so the meal thread
            // pauses in every status.
            IsSuspend = true;
            if (IsMealRunning())
            {
                // Jobs that are already suspended are skipped. Suspend only flags a request, and
                // the devices are stopped on that job's own thread the next time it runs Run.
                // Until then, IsDoing is true.
                foreach (var job in mContext.JobList.Where(t => !t.IsSuspend))
                {
                    job.Suspend();
                }
            }
        }

        /// <summary>
        /// 整组继续,清除报警
        /// </summary>
        public void Recovery()
        {
            // The group alarm lists and every job's flags are cleared first, and the group flag is
            // released last, so the meal thread resumes only after all jobs have been reset.
            BranchAlarms.Clear();
            AscentAlarms.Clear();
            foreach (var job in mContext.JobList)
            {
                job.Recovery();
            }
            IsSuspend = false;
        }

        /// <summary>
        /// 重启后暂停开始,设备已全部停止
        /// </summary>
        public void StartSuspend()
        {
            // Sets the job flags directly and skips the Suspend request, so no CurrentState.Stop
            // is issued.
            IsSuspend = true;
            foreach (var job in mContext.JobList)
            {
                job.IsSuspend = true;
            }
        }

        /// <summary>
        /// 开关分餐;关闭时停止线程和设备并清除运行数据
        /// </summary>
        public void ChangeRun(bool isMeal)
        {
            // The new on/off value is saved before any thread or state is changed.
            TankGroupData.SaveIsMeal(TankGroupId, isMeal);
            if (!isMeal)
            {
                // This must be read before IsMeal is set to false, because IsMealRunning returns
                // false whenever IsMeal is false.
                var isRunning = IsMealRunning();
                // Clearing IsMeal before Stop makes any Start call in between return at once, so
                // it cannot restart the threads that are being stopped.
                IsMeal = false;
                Stop();
                if (isRunning)
                {
                    // States are stopped only after Stop has joined the threads, so no job thread
                    // is still calling Handler on them. Jobs with no state are skipped.
                    foreach (var job in mContext.JobList.Where(t => t.CurrentState != null))
                    {
                        job.CurrentState.Stop();
                    }
                }
                // Clear runs whether or not a feed or water was running.
                mContext.Clear();
            }
            // When isMeal is true, only the flag changes, and the threads start on the next Start
            // call.
            IsMeal = isMeal;
        }

        /// <summary>
        /// 正在下料或喂水
        /// </summary>
        public bool IsMealRunning()
        {
            return IsMeal && (mContext.Status == MealStatus.Feed || mContext.Status == MealStatus.Water);
        }

        public void ChangeMeal()
        {
            mContext.ChangeMeal();
        }

        /// <summary>
        /// 按保存的分餐数据重新开一次该餐
        /// </summary>
        public void Renew(int mealDataId)
        {
            // A whole MealContext is deserialized from the saved record, but only its CurrentMeal
            // is taken from it.
            var data = JsonConvert.DeserializeObject<MealContext>(MealDataData.GetOne(mealDataId).Data);
            // These steps run under SaveLock so that no other save can interleave. The advance
            // data is rebuilt, the target time is set to now and the state goes back to WaitState
            // before the context is saved.
            lock (mContext.SaveLock)
            {
                mContext.CurrentMeal = data.CurrentMeal;
                mContext.BuildAdvance();
                mContext.TargetTime = DateTime.Now;
                mContext.CurrentState = new MealStates.WaitState(mContext);
                mContext.Save();
            }
        }

        #endregion
    }
}
