/*
 * Runs one background task at a time through shared static state: each Run aborts the previous
 * worker thread and starts a new one, and callers poll IsCompleted, IsError and Error for the
 * result.
 */
using System;
using System.Threading;

namespace LineCore
{
    public class OptThread
    {
        /// <summary>
        /// The single worker thread, replaced on every Run.
        /// </summary>
        static Thread mThread;

        /// <summary>
        /// 线程任务是否已完毕
        /// </summary>
        public static bool IsCompleted { get; set; }

        /// <summary>
        /// 线程任务是否发生错误
        /// </summary>
        public static bool IsError { get; set; }

        /// <summary>
        /// 线程任务的错误Exception
        /// </summary>
        public static Exception Error { get; set; }

        /// <summary>
        ///  执行委托任务（中止上一个未完成的任务）
        /// </summary>
        /// <param name="task">要执行的任务，异常记录在Error中</param>
        public static void Run(Action task)
        {
            // Cleared before the new thread starts, so a poll right after Run reads the task as
            // still running.
            IsCompleted = false;
            IsError = false;

            if (mThread != null)
            {
                mThread.Abort();
            }
            mThread = new Thread(() =>
            {
                try
                {
                    task();
                }
                catch (Exception ex)
                {
                    // Aborts are not errors; the runtime rethrows ThreadAbortException after this
                    // block, so an aborted task never sets IsCompleted.
                    if (!(ex is ThreadAbortException))
                    {
                        IsError = true;
                        LineCore.OptThread.Error = ex;
                    }
                }
                // Reached after normal completion or a recorded error.
                IsCompleted = true;
            });
            mThread.Start();
        }
    }
}
