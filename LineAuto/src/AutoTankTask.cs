/*
 * Runs one tank's automatic job on its own background thread. Each pass reads the job for this key
 * from the shared context's Jobs map under JobLock, runs it once if there is one, then sleeps 100
 * ms. The thread outlives any single job, so a job later stored under the same key is picked up by
 * the same loop. Start does nothing while already running; Stop only clears the flag.
 */
using System;
using System.Threading;

namespace LineAuto
{
    /// <summary>
    /// 自动任务线程：在自己的线程上反复执行一个罐（键）的AutoJob.Run，直到被停止
    /// </summary>
    public class AutoTankTask
    {
        #region 变量

        /// <summary>
        /// 两次运行之间的间隔，毫秒；策略只在搅拌、静置和暂停时自己等待
        /// </summary>
        private const int KEEP_TIME = 100;

        private AutoContext mContext;

        /// <summary>
        /// 任务键，即罐编号
        /// </summary>
        private int mKey;

        private Thread mThread;

        private bool mIsRun;

        #endregion

        #region 构造函数

        public AutoTankTask(AutoContext context, int key)
        {
            mContext = context;
            mKey = key;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 运行该键下的任务；任务结束后线程不退出，同一罐随后的新任务由它接着运行，直到AutoManager停止它
        /// </summary>
        private void task()
        {
            while (mIsRun)
            {
                AutoJob job;
                lock (mContext.JobLock)
                {
                    // TryGetValue leaves job null when no job is stored for the key, so that pass
                    // only sleeps.
                    mContext.Jobs.TryGetValue(mKey, out job);
                }
                if (job != null)
                {
                    try
                    {
                        job.Run();
                    }
                    catch (Exception)
                    {
                        // 设备或数据异常时本次跳过，下次再试
                    }
                }
                Thread.Sleep(KEEP_TIME);
            }
        }

        /// <summary>
        /// 启动
        /// </summary>
        public void Start()
        {
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.IsBackground = true;
                mThread.Start();
            }
        }

        /// <summary>
        /// 停止：当前一次运行完成后线程退出
        /// </summary>
        public void Stop()
        {
            mIsRun = false;
        }

        #endregion
    }
}
