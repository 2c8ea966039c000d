/*
 * Reads and writes tank records through SqlSugar. The listing queries left-join each tank to its
 * tank group and sort by group number, then by tank number. GetList also copies the group's No
 * into GroupNo. It then issues separate queries per tank to attach the ascent, ferment and dosing
 * records that non-zero ids point at, plus all of the tank's ferment rows when the ferment is
 * marked lot-in. The add, edit, delete and duplicate-number helpers each act on single rows.
 */
using LineData.Models;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    public class TankData : DataBase
    {
        public static List<TankModel> Gets()
        {

            var db = GetDb();
            // The left join keeps tanks whose GroupId matches no group row.
            return db.Queryable<TankModel, TankGroupModel>((w, t) => new JoinQueryInfos(
            JoinType.Left, w.GroupId == t.Id
            )).OrderBy((w, t) => t.No)
             .OrderBy((w, t) => w.No)
             .ToList();
        }

        /// <summary>
        /// A positive group id is wrapped in a one-element list. 0 or a negative value leaves the
        /// list null, which the overload treats as all tanks. For example, GetList(3) returns only
        /// tanks with GroupId 3.
        /// </summary>
        public static List<TankModel> GetList(int groupId = 0)
        {
            List<int> gids = null;
            if(groupId > 0)
            {
                gids = new List<int>();
                gids.Add(groupId);
            }
            return GetList(gids);
        }

        public static List<TankModel> GetList(List<int> gids)
        {
            var db = GetDb();
            // Only a null list turns the filter off; a non-null list limits rows to tanks whose
            // GroupId it contains.
            bool all = gids == null;
            var list = db.Queryable<TankModel, TankGroupModel>((w, t) => new JoinQueryInfos(
             JoinType.Left, w.GroupId == t.Id
             )).OrderBy((w, t) => t.No)
             .OrderBy((w, t) => w.No)
             .Where((w, t) => all || gids.Contains(w.GroupId))
             .Select((w, t) => new TankModel()
             {
                 AscentId = w.AscentId,
                 BackNum = w.BackNum,
                 CageNum = w.CageNum,
                 CleanNum = w.CleanNum,
                 GroupId = w.GroupId,
                 GroupNo = t.No,
                 Id = w.Id,
                 InNum = w.InNum,
                 InverterId = w.InverterId,
                 LastWeight = w.LastWeight,
                 LoopNum = w.LoopNum,
                 MainId = w.MainId,
                 MaxWeight = w.MaxWeight,
                 No = w.No,
                 OutNum = w.OutNum,
                 PumpNum = w.PumpNum,
                 RinsingNum = w.RinsingNum,
                 HotNum = w.HotNum,
                 ScaleId = w.ScaleId,
                 StirNum = w.StirNum,
                 StirInverterId = w.StirInverterId,
                 StirSpeed = w.StirSpeed,
                 StirTransport = w.StirTransport,
                 TransportNum = w.TransportNum,
                 WaterInverterId = w.WaterInverterId,
                 WaterNum = w.WaterNum,
                 WaterPumpNum = w.WaterPumpNum,
                 DosingId = w.DosingId,
                 FermentId = w.FermentId,
                 ChargeLock = w.ChargeLock,
                 WaterLock = w.WaterLock,
                 WaterFly = w.WaterFly,
                 DrawNum = w.DrawNum,
                 DredgeNum = w.DredgeNum,
                 Dredge2Num = w.Dredge2Num,
                 ExpelNum = w.ExpelNum,
                 CreamingNum = w.CreamingNum,
                 CreamingPumpNum = w.CreamingPumpNum,
                 IsCreaming = w.IsCreaming,
                 ShowStatus = w.ShowStatus,
                 ChargeClean = w.ChargeClean,
                 ChargeCleanMax=w.ChargeCleanMax,
                 Temp=w.Temp,
                 Ph=w.Ph

             }).ToList();
            // Each linked record costs its own query, so one tank can add up to four extra round
            // trips. An id of 0 means no link and leaves the property unset.
            foreach (var item in list)
            {
                if (item.AscentId != 0)
                {
                    item.Ascent = db.Queryable<AscentModel>().Where(t => t.Id == item.AscentId).First();
                }
                if (item.FermentId != 0)
                {
                    item.Ferment = db.Queryable<FermentModel>().Where(t => t.Id == item.FermentId).First();
                    // First yields nothing when FermentId points at a missing row, so the null
                    // check must come before IsLotIn is read.
                    if (item.Ferment != null && item.Ferment.IsLotIn == 1)
                    {
                        item.FermentList = db.Queryable<FermentModel>().Where(t => t.TankId == item.Id).ToList();
                    }
                }
                if (item.DosingId != 0)
                {
                    item.Dosing = db.Queryable<DosingModel>().Where(t => t.Id == item.DosingId).First();
                }
            }
            return list;
        }

        /// <summary>
        /// Inserts the tank and returns the identity Id that the database assigned.
        /// </summary>
        public static int ToAdd(TankModel data)
        {
            return GetDb().Insertable(data).ExecuteReturnIdentity();
        }

        public static void ToEdit(TankModel data)
        {
            // Updates the row whose primary key matches data.Id, writing every mapped column from
            // data.
            GetDb().Updateable(data).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            GetDb().Deleteable<TankModel>().Where(t => t.Id == id).ExecuteCommand();
        }

        public static bool ExistNo(int no, int id)
        {
            // True when some other tank already uses this No. Passing the edited tank's own Id
            // excludes that tank, and a new tank with Id 0 is compared against all rows.
            return GetDb().Queryable<TankModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }
    }
}
