/*
 * Groups the run lists of tank groups, tanks, branches and towers, each typed from
 * LineData.Models.
 */
using LineData.Models;
using System.Collections.Generic;

namespace LineModel
{
    public class RunInfo
    {
        /// <summary>
        /// Each list starts empty, so callers can add to it or iterate it right away.
        /// </summary>
        public RunInfo()
        {
            TankGroup = new List<TankGroupModel>();
            TankList = new List<TankModel>();
            BranchList = new List<BranchModel>();
            TowerList = new List<TowerModel>();
        }

        public List<TankGroupModel> TankGroup { get; set; }
        /// <summary>
        /// 培养基列表
        /// </summary>
        public List<TankModel> TankList { get; set; }

        public List<BranchModel> BranchList { get; set; }

        public List<TowerModel> TowerList { get; set; }
    }
}
