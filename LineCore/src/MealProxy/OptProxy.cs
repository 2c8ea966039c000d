/*
 * Carries out meal-context operations by calling OptParser.Work with tanks and branches from the
 * context set by BindContext. BindContext must precede Work and the stir calls. Work records the
 * parser's result on the tank job and raises a signal alarm when that result is positive.
 */
using LineData;
using LineMeal;

namespace LineCore.MealProxy
{
    public class OptProxy : LineMeal.Contract.IOpt
    {
        private LineMeal.MealContext mContext;

        /// <summary>
        /// 做功
        /// </summary>
        /// <param name="tankIndex">做功罐体索引</param>
        public void Work(int tankIndex)
        {
            TankJob job = mContext.JobList[tankIndex];
            // The branch index is BranchOrder[WorkIndex], so WorkIndex must lie inside
            // BranchOrder. The ferment index is always -1.
            job.OptError = OptParser.Work(job.OptGroup, job.OptType, job.Speed,
                mContext.TankList[tankIndex], mContext.BranchList, job.BranchOrder[job.WorkIndex], job.FieldIndex, -1, false);
            //信号错误时
            if (job.OptError > 0)
            {
                // Any positive OptError sets the alarm. It is never cleared here, so a later
                // successful call leaves it set.
                job.IsSignalAlarm = true;
            }
        }

        /// <summary>
        /// 绑定上下文
        /// </summary>
        /// <param name="context">上下文</param>
        public void BindContext(MealContext context)
        {
            mContext = context;
            mContext.OptProxy = this;
        }

        /// <summary>
        /// 启动搅拌
        /// </summary>
        /// <param name="tankIndex">罐体索引</param>
        /// <param name="isTransport">是否是转罐</param>
        public void StartStir(int tankIndex, bool isTransport = false)
        {
            // Only StartStir forwards the transport flag. StopStir always passes false.
            OptParser.Work(OptGroup.Stir.Code, 0, 0, mContext.TankList[tankIndex], null, -1, -1, -1, isTransport);
        }

        /// <summary>
        /// 停止搅拌
        /// </summary>
        /// <param name="tankIndex">罐体索引</param>
        public void StopStir(int tankIndex)
        {
            OptParser.Work(OptGroup.Stir.Code, 1, 0, mContext.TankList[tankIndex], null, -1, -1, -1, false);
        }

        /// <summary>
        /// 是否是试水
        /// </summary>
        /// <returns>是否是试水</returns>
        public bool IsTestWater()
        {
            return MealManager.IsTestWater;
        }
    }
}
