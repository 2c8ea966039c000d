/*
 * Device identity and report time, sent as the "base" service in each report.
 */
using System;

namespace LineZenvovan.Models
{
    public class WBaseModel
    {
        public String supplier { get; set; }
        public String model { get; set; }
        public String fwVersion { get; set; }
        public String reportTime { get; set; }
    }
}
