/*
 * Lists, adds, edits and deletes port rows held as ComModel, and decides whether one may be
 * deleted by looking for rows that still refer to its id. Lookups are ordered by No and can be
 * filtered by ComType. CanDel checks branch boards against branches and every other kind against
 * the device tables.
 */
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    public class ComData : DataBase
    {
        /// <summary>
        /// The TYPE_ constants run from 0 to 4, matching positions in this list, so a new kind
        /// needs an entry here at its constant's index.
        /// </summary>
        public static readonly List<string> COM_TYPE = new List<string>() { "主板", "分板", "变频器", "称重", "信号" };
        public const int TYPE_MAIN = 0;
        public const int TYPE_BRANCH = 1;
        public const int TYPE_INVERTER = 2;
        public const int TYPE_SCALE = 3;
        public const int TYPE_SIGNAL = 4;

        public const int SCALE_KL = 0;
         public const int SCALE_TLD = 1;

        public const int INVERTER_SMS = 0;
        public const int INVERTER_DFS = 1;

        public const int STYLE_SERIAL = 0;
        public const int STYLE_NET = 1;
        public static List<ComModel> GetList()
        {
            return GetDb().Queryable<ComModel>().OrderBy("No").ToList();
        }

        public static List<ComModel> GetList(int type)
        {
            return GetDb().Queryable<ComModel>().Where(t => t.ComType == type).OrderBy("No").ToList();
        }

        /// <summary>
        /// Arguments are id then no, the reverse of ExistNo in the branch classes; true when a row
        /// other than id already uses the number.
        /// </summary>
        public static bool IsNoExist(int id, int no)
        {
            return GetDb().Queryable<ComModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }

        /// <summary>
        /// Unlike the branch AddOne methods, no new identity is returned.
        /// </summary>
        public static void ToAdd(ComModel data)
        {
            GetDb().Insertable<ComModel>(data).ExecuteCommand();
        }

        public static void ToEdit(ComModel data)
        {
            GetDb().Updateable<ComModel>(data).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<ComModel>().Where(t => t.Id == id).ExecuteCommand();
        }

        /// <summary>
        /// Returns false at the first table that still refers to id. TYPE_BRANCH is checked only
        /// against BranchModel.BoardId; every other type is checked against the inverter, main,
        /// scale and signal columns of TankModel, AscentModel, FermentModel, DosingModel and
        /// TowerModel, so the id is also matched in columns meant for other kinds.
        /// </summary>
        public static bool CanDel(int id, int type)
        {
            var db = GetDb();
            if(type == TYPE_BRANCH)
            {
                if(db.Queryable<BranchModel>().Where(t=>t.BoardId == id).Count() > 0)
                {
                    return false;
                }
            }
            else {             
                if (db.Queryable<TankModel>().Where(t => t.WaterInverterId == id || t.StirInverterId == id || t.InverterId == id || t.MainId == id || t.ScaleId ==id).Count() > 0)
                {
                    return false;
                }
                if (db.Queryable<AscentModel>().Where(t => t.WaterInverterId == id || t.InverterId == id || t.MainId == id || t.ScaleId == id).Count() > 0)
                {
                    return false;
                }
                if (db.Queryable<FermentModel>().Where(t => t.WaterInverterId == id || t.InverterId == id || t.MainId == id).Count() > 0)
                {
                    return false;
                }
                if (db.Queryable<DosingModel>().Where(t => t.InverterId == id || t.MainId == id).Count() > 0)
                {
                    return false;
                }
                if (db.Queryable<TowerModel>().Where(t => t.SignalId == id || t.MainId == id).Count() > 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
