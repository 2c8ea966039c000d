/*
 * Reads and edits branch groups, each fed by a tank group chosen from its main and reserve groups
 * by LinkStatus. Adding or editing a group with a nonzero LinkStatus also moves every group whose
 * main group is that reserve group onto it and sets their LinkStatus to 0. The list query joins
 * tank groups to fill TankGroupNo.
 */
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;

namespace LineData
{
    public class BranchGroupData : DataBase
    {
        public static List<BranchGroupModel> GetList()
        {

            // The inner join leaves out any group whose TankGroupId matches no tank group;
            // TankGroupNo comes from the joined tank group's No.
            return GetDb().Queryable<BranchGroupModel, TankGroupModel>((w, t) => new JoinQueryInfos(SqlSugar.JoinType.Inner, w.TankGroupId == t.Id))
                .OrderBy((w,t) => w.No)
                .Select((w,t) => new BranchGroupModel {
                    Id = w.Id,
                    No = w.No,
                    TankGroupId = w.TankGroupId,
                    TankGroupNo = t.No,                                        
                    MainGroupId = w.MainGroupId,
                    ReserveGroupId = w.ReserveGroupId,
                    MainId = w.MainId,
                    InNum = w.InNum,
                    PushNum = w.PushNum,
                    LinkStatus = w.LinkStatus,
                    LinkLen = w.LinkLen,
                    LinkInNum = w.LinkInNum,
                    LinkPushNum = w.LinkPushNum,
                    LinkLoopNum = w.LinkLoopNum,
                    LinkInNum2 = w.LinkInNum2,
                    LinkPushNum2 = w.LinkPushNum2,
                    LinkLoopNum2 = w.LinkLoopNum2
                }).ToList();
        }

        public static BranchGroupModel GetOne(int id)
        {
            return GetDb().Queryable<BranchGroupModel>().Where(t => t.Id == id).First();

        }

        /// <summary>
        /// True when a group other than id already uses the number.
        /// </summary>
        public static bool ExistNo(int no,int id)
        {
            return GetDb().Queryable<BranchGroupModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }

        /// <summary>
        /// Example: LinkStatus 1 with ReserveGroupId 5 stores TankGroupId 5 on this group, and
        /// before the insert sets TankGroupId 5 and LinkStatus 0 on every group whose MainGroupId
        /// is 5.
        /// </summary>
        public static int AddOne(BranchGroupModel data)
        {
            var db = GetDb();

            if (data.LinkStatus == 0)
            {
                data.TankGroupId = data.MainGroupId;
            }
            else
            {
                data.TankGroupId = data.ReserveGroupId;
                db.Updateable<BranchGroupModel>(new Dictionary<string, object>() { { "TankGroupId", data.ReserveGroupId } , { "LinkStatus", 0} })
                .Where(t => t.MainGroupId == data.ReserveGroupId).ExecuteCommand();
            }
            return db.Insertable<BranchGroupModel>(data).ExecuteReturnIdentity();
        }

        public static void EditOne(BranchGroupModel data)
        {
            var db = GetDb();
            if (data.LinkStatus == 0)
            {
                data.TankGroupId = data.MainGroupId;
            }
            else
            {
                data.TankGroupId = data.ReserveGroupId;
                db.Updateable<BranchGroupModel>(new Dictionary<string, object>() { { "TankGroupId", data.ReserveGroupId }, { "LinkStatus", 0 } })
                .Where(t => t.MainGroupId == data.ReserveGroupId).ExecuteCommand();
            }
            // This full update runs after the bulk one, so if the edited group itself matched that
            // filter, its own values are what remain.
            db.Updateable<BranchGroupModel>(data).ExecuteCommand();
        }
        /// <summary>
        /// Only the group row is deleted; HasRelation is the separate check for branches still
        /// pointing at it.
        /// </summary>
        public static void DeleteOne(int id)
        {
            GetDb().Deleteable<BranchGroupModel>().Where(t => t.Id == id).ExecuteCommand();

        }

        public static bool HasRelation(int id)
        {
            return GetDb().Queryable<BranchModel>().Where(t => t.GroupId == id).Count() > 0;
        }
    }
}
