/*
 * Tracks manual jobs keyed by tank number. IsStir and IsFunc return false for a tank with no job
 * instead of throwing, and IsFunc also requires a non-null, non-empty OptGroup.
 */
using System.Collections.Generic;

namespace LineModel
{
    public class ManualInfo
    {
        public ManualInfo()
        {
            Jobs = new Dictionary<int, ManualJobInfo>();
        }
        public bool HasRun { get; set; }
        public Dictionary<int, ManualJobInfo> Jobs { get; set; }

        public bool IsStir(int tankNo)
        {
            return Jobs.ContainsKey(tankNo) && Jobs[tankNo].IsStir;
        }

        public bool IsFunc(int tankNo)
        {
            return Jobs.ContainsKey(tankNo) && !string.IsNullOrEmpty(Jobs[tankNo].OptGroup);
        }
    }
}
