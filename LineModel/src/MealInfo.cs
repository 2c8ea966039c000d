/*
 * Holds meal state: MealContext objects and MealTaskInfo records, each in its own int-keyed
 * dictionary, plus test-water and fault flags.
 */
using LineMeal;
using System.Collections.Generic;

namespace LineModel
{
    public class MealInfo
    {
        /// <summary>
        /// Both dictionaries start empty rather than null.
        /// </summary>
        public MealInfo()
        {
            Contexts = new Dictionary<int, MealContext>();
            Tasks = new Dictionary<int, MealTaskInfo>();
        }
        public Dictionary<int, MealContext> Contexts { get; set; }

        /// <summary>
        /// 任务数
        /// </summary>
        public Dictionary<int, MealTaskInfo> Tasks { get; set; }

        /// <summary>
        /// 是否为试水流程
        /// </summary>
        public bool IsTestWater { get; set; }

        public bool HasFault { get; set; }
    }
}
