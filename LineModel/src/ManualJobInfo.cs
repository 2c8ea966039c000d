/*
 * Describes one manual job: its tank, name, speed, option group and stir flag, plus a BranchList
 * with BranchIndex and FieldIndex values.
 */
using LineData.Models;
using System.Collections.Generic;

namespace LineModel
{
    public class ManualJobInfo
    {
        public int No { get; set; }
        public string OptGroup { get; set; }

        public string Name { get; set; }
        public int Speed { get; set; }

        public TankModel Tank { get; set; }
        public List<BranchModel> BranchList { get; set; }

        public int BranchIndex { get; set; }
        public int FieldIndex { get; set; }
        public bool IsStir { get; set; }
    }
}
