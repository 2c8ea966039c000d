using System.Collections.Generic;
namespace LineModel
{
    public class MealTaskInfo
    {
        /// <summary>
        /// 配送中
        /// </summary>
        public bool IsMealRunning { get; set; }

        /// <summary>
        /// 是否被中断(未全部处理)
        /// </summary>
        public bool IsSuspend { get; set; }

        /// <summary>
        /// 是否接受配送
        /// </summary>
        public bool IsMeal { get; set; }


        /// <summary>
        /// 是否分支出现异常
        /// </summary>
        public bool IsFault { get; set; }

        /// <summary>
        /// 分支报警
        /// </summary>
        public List<int> BranchAlarms { get; set; }

        public List<int> AscentAlarms { get; set; }
    }
}
