namespace LineAuto.Strategy
{
    /// <summary>
    /// 处理策略类
    /// </summary>
    public abstract class IStrategy
    {
        /// <summary>
        /// 自动控制上下文
        /// </summary>
        private AutoContext mContext;

        /// <summary>
        /// 自动控制任务
        /// </summary>
        private AutoJob mJob;
        
        /// <summary>
        /// Read-only, so a strategy stays bound to the context and job it was built with.
        /// </summary>
        public AutoContext Context { get { return this.mContext; } }

        public AutoJob Job { get { return this.mJob; } }

        /// <summary>
        /// False means the current step has not started its device yet; each step sets it on its
        /// first tick and Stop clears it.
        /// </summary>
        public bool IsStart { get; set; }

        /// <summary>
        /// 是否可跳过
        /// </summary>
        public bool CanSkip { get; set; }

        /// <summary>
        /// 工作一次
        /// </summary>
        public abstract void Work();

        /// <summary>
        /// 停止
        /// </summary>
        public abstract void Stop();

        /// <summary>
        /// Only records a request; each strategy decides, through CanSkip, whether its current step
        /// honours it.
        /// </summary>
        public abstract void Skip();

        /// <summary>
        /// 结束
        /// </summary>
        public abstract void End();

        /// <summary>
        /// Both references are fixed here and never replaced.
        /// </summary>
        public IStrategy(AutoContext context, AutoJob job)
        {
            this.mContext = context;
            this.mJob = job;
        }
    }
}
