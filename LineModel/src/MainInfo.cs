/*
 * Describes one main unit: its Id, valve states in a dictionary keyed by uint valve number, and
 * the A and B high and low level flags.
 */
using System.Collections.Generic;

namespace LineModel
{
    public class MainInfo
    {
        public MainInfo()
        {
            Valves = new Dictionary<uint, int>();
        }
        public int Id { get; set; }
        public  Dictionary<uint, int> Valves { get; set; }
        /// <summary>
        /// A高位
        /// </summary>
        public bool AHigh { get; set; }
        /// <summary>
        /// A低位
        /// </summary>
        public bool ALow { get; set; }
        /// <summary>
        /// B高位
        /// </summary>
        public bool BHigh { get; set; }
        /// <summary>
        /// B低位
        /// </summary>
        public bool BLow { get; set; }
        /// <summary>
        /// Returns 1 only when the valve number is present and stored as exactly 1. A missing key
        /// or any other stored value, such as 2 or -1, gives 0, so callers always get a binary
        /// status.
        /// </summary>
        public int GetValveStatus(uint num)
        {
            if (Valves.ContainsKey(num))
            {
                if (Valves[num]==1)
                {
                    return 1;
                }
            }
            return 0;
           
        }
    }
}
