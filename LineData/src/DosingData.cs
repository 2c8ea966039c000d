/*
 * Static data access for DosingModel rows through the shared GetDb client: listing ordered by No,
 * insert, update, delete, No uniqueness checks and stir-status changes. Deleting a row also
 * detaches the tanks that referred to it.
 */
using LineData.Models;
using SqlSugar;
using System.Collections.Generic;

namespace LineData
{
    public class DosingData : DataBase
    {
        public const int STATUS_CLOSE = 0; //关
        public const int STATUS_OPEN = 1; //开

        public static List<DosingModel> GetList()
        {
            return GetDb().Queryable<DosingModel>().OrderBy(t => t.No).ToList();
        }

        public static int ToAdd(DosingModel data)
        {
            return GetDb().Insertable(data).ExecuteReturnIdentity();
        }

        public static void ToEdit(DosingModel data)
        {
            GetDb().Updateable(data).ExecuteCommand();
        }

        /// <summary>
        /// Runs as two separate commands: the row is removed, then every TankModel whose DosingId
        /// matched gets DosingId 0, with only that column written.
        /// </summary>
        public static void ToDelete(int id)
        {
            SqlSugarClient db = GetDb();
            db.Deleteable<DosingModel>().Where(t => t.Id == id).ExecuteCommand();
            //子表数据
            db.Updateable(new TankModel()
            {
                DosingId = 0,
            }).Where(t => t.DosingId == id).UpdateColumns(t => new { t.DosingId }).ExecuteCommand();
        }

        /// <summary>
        /// Leaves out the row with the given id, so an edited record does not clash with its own
        /// No; true means another row already uses no.
        /// </summary>
        public static bool ExistNo(int no, int id)
        {
            return GetDb().Queryable<DosingModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }

        public static List<DosingModel> GetByShow()
        {
            return GetDb().Queryable<DosingModel>().OrderBy(t => t.No).Where(t => t.ShowStatus == 1).ToList();
        }

        public static void ChangeStatus(int id, int status)
        {
            GetDb().Updateable<DosingModel>().SetColumns(t => new DosingModel()
            {
                StirStatus = status
            }).Where(t => t.Id == id).ExecuteCommand();
        }
    }
}
