/*
 * Records forage feedings as table rows through SqlSugar and keeps a running remaining total under
 * the config key FORAGE_WEIGHT. AddOne updates that total on each feeding, while the read methods
 * return rows newest first by Id.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    public class ForageData: DataBase
    {
        public static void AddOne(double weight)
        {
            // DateNum holds the local date as an eight-digit year-month-day number, which makes a
            // whole day's rows easy to match.
            GetDb().Insertable(new Models.ForageModel { CreateTime = DateTime.Now, DateNum = long.Parse(DateTime.Now.ToString("yyyyMMdd")), Weight = weight }).ExecuteCommand();
            // The stored total must parse as a double. The fed weight is subtracted from it and
            // saved with two decimals, so 100 minus 12.5 is saved as "87.50".
            double w = double.Parse(ConfigData.GetOne("FORAGE_WEIGHT"));
            w -= weight;
            ConfigData.UpdateValue("FORAGE_WEIGHT", w.ToString("0.00"));
        }

        public static int GetCount()
        {
            return GetDb().Queryable<Models.ForageModel>().Count();
        }

        public static List<Models.ForageModel> GetPage(int page, int size)
        {
            return GetDb().Queryable<Models.ForageModel>().OrderBy(t => t.Id, OrderByType.Desc).ToPageList(page, size);
        }

        public static List<Models.ForageModel> GetLast(int count)
        {
            return GetDb().Queryable<Models.ForageModel>().OrderBy(t => t.Id, OrderByType.Desc).Take(count).ToList();
        }
    }
}
