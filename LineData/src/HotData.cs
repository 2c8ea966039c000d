/*
 * Static data access for HotModel rows through the shared GetDb client: ordered listing, lookup by
 * Id, insert returning the new identity, update, delete and a No uniqueness check.
 */
using LineData.Models;
using SqlSugar;
using System.Collections.Generic;

namespace LineData
{
    public class HotData : DataBase
    {
        public static List<HotModel> GetList()
        {
            return GetDb().Queryable<HotModel>().OrderBy(t => t.No).ToList();
        }

        public static HotModel GetOne(int id)
        {
            return GetDb().Queryable<HotModel>().Where(t => t.Id == id).First();
        }

        public static int ToAdd(HotModel data)
        {
            return GetDb().Insertable(data).ExecuteReturnIdentity();
        }

        public static void ToEdit(HotModel data)
        {
            GetDb().Updateable(data).ExecuteCommand();
        }

        /// <summary>
        /// Deleting also sets HotId to 0 on every tank that referenced this row, updating only that
        /// column.
        /// </summary>
        public static void ToDelete(int id)
        {
            SqlSugarClient db = GetDb();
            db.Deleteable<HotModel>().Where(t => t.Id == id).ExecuteCommand();
            //子表数据
            db.Updateable(new TankModel()
            {
                HotId = 0,
            }).Where(t => t.HotId == id).UpdateColumns(t => new { t.HotId }).ExecuteCommand();
        }

        /// <summary>
        /// Counts rows with this No other than id itself; any match returns true.
        /// </summary>
        public static bool ExistNo(int no, int id)
        {
            return GetDb().Queryable<HotModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }
    }
}
