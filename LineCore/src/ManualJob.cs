/*
 * Property bag for one manual operation on a tank. It holds the operation code and name, speed,
 * branch list and the selected branch, field and ferment indexes, plus stir and busy flags.
 */
using LineData.Models;
using System.Collections.Generic;

namespace LineCore
{
    public class ManualJob
    {
        public string OptGroup { get; set; }

        public string Name { get; set; }

        public int Speed { get; set; }

        public TankModel Tank { get; set; }

        public List<BranchModel> BranchList { get; set; }

        public int BranchIndex { get; set; }

        public int FieldIndex { get; set; }

        public bool IsStir { get; set; }

        public bool IsDoing { get; set; }

        public int FermentIndex { get; set; }
    }
}
