/*
 * Holds the device readings as four int-keyed dictionaries of main, inverter, scale and signal
 * records, plus fault and debug flags.
 */
using System.Collections.Generic;

namespace LineModel
{
    public class DeviceInfo
    {
        /// <summary>
        /// The constructor creates every dictionary empty, so callers can index it or call
        /// ContainsKey without a null check unless a setter later assigns null.
        /// </summary>
        public DeviceInfo()
        {
            Inverters = new Dictionary<int, InverterInfo>();
            Scales = new Dictionary<int, ScaleInfo>();
            Signals = new Dictionary<int, SignalInfo>();
            Mains = new Dictionary<int, MainInfo>();
        }

        public bool IsFault { get; set; }

        public bool IsDebug { get; set; }

        public Dictionary<int, MainInfo> Mains { get; set; }

        /// <summary>
        /// 变频器
        /// </summary>
        public Dictionary<int, InverterInfo> Inverters { get; set; }

        /// <summary>
        /// 称的设备数据
        /// </summary>
        public Dictionary<int, ScaleInfo> Scales { get; set; }

        /// <summary>
        /// 四合一设备数据
        /// </summary>
        public Dictionary<int, SignalInfo> Signals { get; set; }
    }
}
