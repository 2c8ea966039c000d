/*
 * Holds one page of meal history records together with an int Count.
 */
using LineData.Models;
using System.Collections.Generic;

namespace LineModel
{
    public class MealHistoryPageInfo
    {
        public List<MealHistoryModel> Data { get; set; }

        public int Count { get; set; }
    }
}
