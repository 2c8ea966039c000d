using System;
using System.Threading;

namespace LineAuto
{
    /// <summary>
    /// 自动任务线程：在自己的线程上反复执行一个罐的AutoJob.Run，直到任务结束、被移除或停止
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

        private void task()
        {
            while (mIsRun)
            {
                AutoJob job;
                lock (mContext.JobLock)
                {
                    if (!mContext.Jobs.TryGetValue(mKey, out job))
                    {
                        break;
                    }
                }
                try
                {
                    job.Run();
                }
                catch (Exception)
                {
                    // 设备或数据异常时本次跳过，下次再试
                }
                if (job.IsEnd)
                {
                    break;
                }
                Thread.Sleep(KEEP_TIME);
            }
            mIsRun = false;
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
