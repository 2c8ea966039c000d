using LineData.Models;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    /// <summary>
    /// Feed curve: grams per head per day for each day of age, kept per group ("NORMAL" is the
    /// one the program uses). The table has no key, so rows are found by group and day.
    /// </summary>
    public class FeedData : DataBase
    {
        /**
         * 初始化默认料量
         */
        public static void Init()
        {
            Default("NORMAL");
        }

        public static List<FeedModel> GetList(string group = "NORMAL")
        {
            return GetDb().Queryable<FeedModel>().Where(t => t.Group == group).OrderBy(t => t.Day).ToList();
        }

        /// <summary>
        /// A day with no row takes the nearest earlier day; a day before the first row takes the
        /// first row; an empty curve gives 0.
        /// </summary>
        public static int GetWeigh(int day, string group = "NORMAL")
        {
            var list = GetList(group);
            var one = list.LastOrDefault(t => t.Day <= day) ?? list.FirstOrDefault();
            return one == null ? 0 : one.Weight;
        }

        /// <summary>
        /// Changes the weight of an existing day; a day with no row changes nothing.
        /// </summary>
        public static void Update(int day, int weight, string group)
        {
            GetDb().Updateable(new FeedModel { Weight = weight })
                .Where(t => t.Group == group && t.Day == day)
                .UpdateColumns(t => new { t.Weight })
                .ExecuteCommand();
        }

        /// <summary>
        /// Updates the day, or adds it when it has no row.
        /// </summary>
        public static void Import(int day, int weight, string group)
        {
            if (GetDb().Queryable<FeedModel>().Where(t => t.Group == group && t.Day == day).Count() > 0)
            {
                Update(day, weight, group);
                return;
            }
            GetDb().Insertable(new FeedModel { Day = day, Group = group, Weight = weight }).ExecuteCommand();
        }

        /// <summary>
        /// Replaces the group with the default curve: days 1..180, from 115 g rising 15 g a day
        /// to 2800 g.
        /// </summary>
        public static void Default(string group)
        {
            var db = GetDb();
            db.Deleteable<FeedModel>().Where(t => t.Group == group).ExecuteCommand();
            var list = new List<FeedModel>();
            for (int day = 1; day <= 180; day++)
            {
                list.Add(new FeedModel { Day = day, Group = group, Weight = 100 + day * 15 });
            }
            db.Insertable(list).ExecuteCommand();
        }
    }
}
