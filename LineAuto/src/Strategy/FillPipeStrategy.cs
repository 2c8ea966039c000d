/*
 * Strategy whose four methods do nothing, so Work never moves a job that uses it; the job still
 * ends through Run.
 */
namespace LineAuto.Strategy
{
    /// <summary>
    /// 灌池
    /// </summary>
    public class FillPipeStrategy : IStrategy
    {
        public FillPipeStrategy(AutoContext context, AutoJob job) : base(context, job)
        {
        }

        public override void End()
        {
        }

        public override void Skip()
        {
        }

        public override void Stop()
        {
        }

        public override void Work()
        {
        }
    }
}
