/*
 * Static data access for FermentModel rows through the shared GetDb client, shaped like
 * DosingData: ordered listing, insert, update, delete with tank detaching, No uniqueness checks,
 * and updates that write a single column.
 */
using LineData.Models;
using SqlSugar;
using System.Collections.Generic;

namespace LineData
{
    public class FermentData : DataBase
    {
        public const int STATUS_CLOSE = 0; //关
        public const int STATUS_OPEN = 1; //开

        public static List<FermentModel> GetList()
        {
            return GetDb().Queryable<FermentModel>().OrderBy(t => t.No).ToList();
        }

        public static int ToAdd(FermentModel data)
        {
            return GetDb().Insertable(data).ExecuteReturnIdentity();
        }

        public static void ToEdit(FermentModel data)
        {
            GetDb().Updateable(data).ExecuteCommand();
        }

        /// <summary>
        /// Removes the row, then sets FermentId to 0 on each tank that pointed at it, writing only
        /// that column.
        /// </summary>
        public static void ToDelete(int id)
        {
            SqlSugarClient db = GetDb();
            db.Deleteable<FermentModel>().Where(t => t.Id == id).ExecuteCommand();
            //子表数据
            db.Updateable(new TankModel()
            {
                FermentId = 0,
            }).Where(t => t.FermentId == id).UpdateColumns(t => new { t.FermentId }).ExecuteCommand();
        }

        /// <summary>
        /// True when a row other than id already has this No; leaving out id lets an edit keep its
        /// own number.
        /// </summary>
        public static bool ExistNo(int no, int id)
        {
            return GetDb().Queryable<FermentModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }

        public static List<FermentModel> GetByShow()
        {
            return GetDb().Queryable<FermentModel>().OrderBy(t => t.No).Where(t => t.ShowStatus == 1).ToList();
        }

        public static void ChangeStatus(int id, int status)
        {
            GetDb().Updateable<FermentModel>().SetColumns(t => new FermentModel()
            {
                StirStatus = status
            }).Where(t => t.Id == id).ExecuteCommand();
        }

        /// <summary>
        /// Writes only TransportStir on the matching row, so StirStatus and the other columns stay
        /// as they are.
        /// </summary>
        public static void ChangeTransportStir(int id,int stir)
        {
            GetDb().Updateable<FermentModel>().SetColumns(t => new FermentModel()
            {
                TransportStir = stir
            }).Where(t => t.Id == id).ExecuteCommand();
        }
    }
}
