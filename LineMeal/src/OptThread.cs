using System;

namespace LineMeal
{
    /// <summary>
    /// Runs one task at a time on a dedicated thread and records whether it finished or threw.
    /// </summary>
    public class OptThread
    {
        private System.Threading.Thread mThread;

        public bool IsCompleted { get; set; }
        public bool IsError { get; set; }
        public Exception Error { get; set; }

        /// <summary>
        /// 开始执行任务
        /// </summary>
        /// <param name="task"></param>
        public void Run(Action task)
        {
            //如果任务已经存在。则直接停止
            if (mThread != null)
            {
                // Starting a new task aborts any previous thread and waits for it to end, so a
                // running task is cut off and cannot mark the new one as finished or failed.
                mThread.Abort();
                mThread.Join();
            }
            IsCompleted = false;
            IsError = false;
            //重新开始
            mThread = new System.Threading.Thread(() =>
             {
                 try
                 {
                     task.Invoke();
                 }
                 catch (Exception e)
                 {
                     IsError = true;
                     Error = e;
                 }
                 // Set after the catch, so it becomes true whether the task succeeded or failed;
                 // check IsError alongside it.
                 IsCompleted = true;
             });
            mThread.Start();
        }

    }
}
