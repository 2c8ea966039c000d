/*
 * Holds one signal device's Id with weights and fault flags, each kept in its own byte-keyed
 * dictionary that the constructor creates empty.
 */
using System.Collections.Generic;
namespace LineModel
{
    public class SignalInfo
    {
        public SignalInfo()
        {
            Weight = new Dictionary<byte, double>();
            IsFault = new Dictionary<byte, bool>();
        }
        public int Id { get; set; }

        /// <summary>
        /// 设备加小车重量(引流管，提升组件)
        /// </summary>
        public Dictionary<byte, double> Weight { get; set; }

        public Dictionary<byte, bool> IsFault { get; set; }
    }
}
