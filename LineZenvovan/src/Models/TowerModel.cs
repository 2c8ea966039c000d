/*
 * Tower readings: TowerInfo lists each tower's weight, fault and connection state, while
 * TowerModel keeps its data as one string.
 */
using System.Collections.Generic;

namespace LineZenvovan.Models
{
    public class TowerDataModel
    {
        public int no { get; set; }
        public double weight { get; set; }
        public bool fault { get; set; }
        public bool connected { get; set; }
    }

    public class TowerInfo
    {
        public List<TowerDataModel> data;
    }

    public class TowerModel
    {
        public string data { get; set; }
    }
}
