/*
 * Data shapes for the property report that ZenvovanManager publishes. A ReportModel holds a list
 * of serviceModel entries, and each entry pairs a service name with a properties object.
 * HouseModel is the object sent as the "house" service.
 */
using System.Collections.Generic;

namespace LineZenvovan.Models
{
    public class HouseModel
    {
        public int fieldNum { get; set; }

        public int dayWater { get; set; }
        public int dayFeed { get; set; }
        public List<string> feedDefaultTime { get; set; }
        public int pigDay { get; set; }

        public string houseName { get; set; }
        public string houseNum { get; set; }
        public int pigNum { get; set; }

        public List<string> fieldNumList { get; set; }

        public List<string> fieldDayWaterList { get; set; }
        public List<string> fieldDayFeedList { get; set; }
        public List<string> fieldPigNum { get; set; }

        public List<string> dayFeedStandard { get; set; }

        /// <summary>
        /// The lists start empty, so callers can Add to them at once and the JSON output shows []
        /// for them. feedDefaultTime is not created here and stays null unless the caller sets it.
        /// </summary>
        public HouseModel()
        {
            fieldNumList = new List<string>();
            fieldDayWaterList = new List<string>();
            fieldDayFeedList = new List<string>();
            fieldPigNum = new List<string>();
            dayFeedStandard = new List<string>();
        }

    }

    public class serviceModel<T>
    {
        public string service_id { get; set; }
        public T properties { get; set; }

        /// <summary>
        /// ZenvovanManager never sets this, so it serializes as null.
        /// </summary>
        public string event_time { get; set; }
    }

    public class ReportModel
    {
        public ReportModel()
        {
            services = new List<serviceModel<object>>();
        }
        public List<serviceModel<object>> services { get; set; }
    }
}
