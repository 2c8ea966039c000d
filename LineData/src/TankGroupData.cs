/*
 * Reads and writes tank groups through SqlSugar. It covers listing, a duplicate-number check,
 * insertion with automatic numbering, updates, a check for branch groups that still point at a
 * group, deletion, and two single-column updates for the meal fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LineData.Models;
using SqlSugar;
namespace LineData
{
    public class TankGroupData:DataBase
    {
        /// <summary>
        /// A null list returns every group; otherwise only groups whose Id is in the list are
        /// returned. Both results are ordered by No.
        /// </summary>
        public static List<TankGroupModel> GetList(List<int> gids = null)
        {
            var db = GetDb();
            List<TankGroupModel> list = null;
            if (gids == null)
            {
                list = db.Queryable<TankGroupModel>().OrderBy("No").ToList();
            }else
            {
                list = db.Queryable<TankGroupModel>().Where(w => gids.Contains(w.Id)).OrderBy("No").ToList();
            }

            return list;
        }

        public static bool ExistNo(int no, int id)
        {
            return GetDb().Queryable<TankGroupModel>().Where(t => t.Id != id).Where(t => t.No == no).Count()>0;
        }

        public static int AddOne(TankGroupModel data)
        {
            var db = GetDb();
            // A No of 0 means none was chosen, so the group gets the current maximum plus one.
            // With groups numbered 1 to 4 the new one gets 5; when the maximum reads 0, the new
            // one gets 1.
            if (data.No == 0)
            {
                var nNo = db.Queryable<TankGroupModel>().Max(t => t.No);
                if (nNo == 0)
                {
                    data.No = 1;
                }
                else
                {
                    data.No = nNo + 1;
                }
            }
            return db.Insertable(data).ExecuteReturnIdentity();
        }
        public static void SaveOne(TankGroupModel data)
        {
            var db = GetDb();
            db.Updateable(data).ExecuteCommand();
        }

        public static bool HasRelation(int id)
        {
            // Counts branch groups whose TankGroupId equals this id; DeleteOne does not make this
            // check itself.
            return GetDb().Queryable<BranchGroupModel>().Where(t => t.TankGroupId == id).Count() > 0;
        }
        public static void DeleteOne(int id)
        {
            GetDb().Deleteable<TankGroupModel>().Where(t => t.Id == id).ExecuteCommand();
        }
        public static void SaveMealRun(int id,string mealRun)
        {
            // UpdateColumns limits the SET clause to MealRun, so the default values in this fresh
            // model do not overwrite the stored row's other columns.
            GetDb().Updateable<TankGroupModel>(new TankGroupModel { MealRun = mealRun })
                .Where(t => t.Id == id)
                .UpdateColumns(t => new { t.MealRun })
                .ExecuteCommand();
        }

        public static void SaveIsMeal(int id, bool isMeal)
        {
            GetDb().Updateable<TankGroupModel>(new TankGroupModel { IsMeal = isMeal })
                .Where(t => t.Id == id)
                .UpdateColumns(t => new { t.IsMeal })
                .ExecuteCommand();
        }
    }
}
