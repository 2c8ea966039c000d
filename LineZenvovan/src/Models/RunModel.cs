/*
 * Run-state shapes: RunInfo and RunDataModel hold per-group fault and alarm flags, while RunModel
 * carries meal as one string.
 */
using System.Collections.Generic;

namespace LineZenvovan.Models
{
    public class RunDataModel
    {
        public int group { get; set; }
        public bool fault { get; set; }
        public bool alarm { get; set; }
    }

    public class RunInfo
    {
        public List<RunDataModel> meal;
        public bool error;
    }

    public class RunModel
    {
        public string meal { get; set; }
        public bool error { get; set; }
    }
}
