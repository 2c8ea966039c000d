/*
 * Stores feeding history records. AddOne runs Change on a record before inserting it and returns
 * the new identity. Both readers run Combine on every record they load. An optional gids list
 * restricts results to those tank groups, and null means all of them. Rows come back newest first
 * by Id.
 */
using LineData.Models;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    public class MealHistoryData: DataBase
    {
        public static int AddOne(MealHistoryModel data)
        {
            data.Change();
            return GetDb().Insertable(data).ExecuteReturnIdentity();
        }

        public static void DeleteOne(int id)
        {
            GetDb().Deleteable<MealHistoryModel>().Where(t => t.Id == id).ExecuteCommand();
        }

        public static List<MealHistoryModel> GetPage(int page, int size, out int count, List<int> gids = null)
        {
            // ToPageList sets count through ref to the total number of matching rows across all
            // pages, not just the rows on this page.
            count = 0;
            var db = GetDb();
            List<MealHistoryModel> ms = null;
            if (gids == null)
                ms = db.Queryable<MealHistoryModel>().OrderBy(s => s.Id, OrderByType.Desc).ToPageList(page, size, ref count);
            else
                ms = db.Queryable<MealHistoryModel>().Where(s => gids.Contains(s.TankGroupId)).OrderBy(s => s.Id, OrderByType.Desc).ToPageList(page, size, ref count);

            foreach (var item in ms)
            {
                // Combine is the read-side step paired with the Change that AddOne applies before
                // writing.
                item.Combine();
            }
            return ms;
        }

        public static List<MealHistoryModel> GetByDate(DateTime start, DateTime end, List<int> gids = null)
        {
            var db = GetDb();
            List<MealHistoryModel> ms = null;
            if (gids == null)
                ms = db.Queryable<MealHistoryModel>().OrderBy(s => s.Id, OrderByType.Desc).Where(t => t.CreateTime >= start && t.CreateTime < end).ToList();
            else
                ms = db.Queryable<MealHistoryModel>().Where(s => gids.Contains(s.TankGroupId)).OrderBy(s => s.Id, OrderByType.Desc).Where(t => t.CreateTime >= start && t.CreateTime < end).ToList();

            foreach (var item in ms)
            {
                // As in GetPage, each loaded record is run through Combine before being returned.
                item.Combine();
            }
            return ms;
        }
    }
}
