/*
 * Static data access for RinsingModel rows through the shared GetDb client, with the same shape as
 * HotData: ordered listing, lookup by Id, insert returning the identity, update, delete and a No
 * uniqueness check.
 */
using LineData.Models;
using SqlSugar;
using System.Collections.Generic;

namespace LineData
{
    public class RinsingData : DataBase
    {
        public static List<RinsingModel> GetList()
        {
            return GetDb().Queryable<RinsingModel>().OrderBy(t => t.No).ToList();
        }

        public static RinsingModel GetOne(int id)
        {
            return GetDb().Queryable<RinsingModel>().Where(t => t.Id == id).First();
        }

        public static int ToAdd(RinsingModel data)
        {
            return GetDb().Insertable(data).ExecuteReturnIdentity();
        }

        public static void ToEdit(RinsingModel data)
        {
            GetDb().Updateable(data).ExecuteCommand();
        }

        /// <summary>
        /// After the row is removed, tanks whose RinsingId pointed at it get RinsingId 0, and only
        /// that column is written.
        /// </summary>
        public static void ToDelete(int id)
        {
            SqlSugarClient db = GetDb();
            db.Deleteable<RinsingModel>().Where(t => t.Id == id).ExecuteCommand();
            //子表数据
            db.Updateable(new TankModel()
            {
                RinsingId = 0,
            }).Where(t => t.RinsingId == id).UpdateColumns(t => new { t.RinsingId }).ExecuteCommand();
        }

        /// <summary>
        /// Counts rows with this No other than id itself; any match returns true.
        /// </summary>
        public static bool ExistNo(int no, int id)
        {
            return GetDb().Queryable<RinsingModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }
    }
}
