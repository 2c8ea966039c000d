/*
 * Reads and writes branch rows through SqlSugar, keeps each branch's link rows to meals, and
 * converts between day ages and birthdays stored as whole seconds since 1970. Each method gets its
 * connection from GetDb. Branch rows loaded for use go through Combine, and rows about to be
 * written go through Change, in that order when both are used. The two list queries also attach
 * each branch's group and that group's tank group number.
 */
using System;
using LineData.Models;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;

namespace LineData
{
    public class BranchData : DataBase
    {
        /// <summary>
        /// MOLD_DELIVER and MOLD_RESERVE repeat two of these entries, so renaming an entry here
        /// means changing the matching constant too.
        /// </summary>
        public static List<string> MOLD = new List<string> { "育成舍", "配怀舍", "配种舍", "分娩舍", "保育舍", "公猪舍", "隔离舍", "后备舍" };
        public const int PARTITION_NUM = 2;
        public const string MOLD_DELIVER = "分娩舍";
        public const string MOLD_RESERVE = "后备舍";
        /// <summary>
        /// Looks the branch up by its No, not its Id, and returns null without writing when none
        /// matches. Every FieldList entry whose No equals fieldNo gets the new Num and GapWeight,
        /// so duplicates all change; the whole row is then written back and returned.
        /// </summary>
        public static BranchModel UpdateField(int no, int fieldNo, int num, int gapWeight)
        {
            SqlSugarClient db = GetDb();
            BranchModel data = db.Queryable<BranchModel>().Where(t => t.No == no).First();
            if (data != null)
            {
                // FieldList is read only after Combine, and Change runs before the update below;
                // keep that order.
                data.Combine();
                foreach (var item in data.FieldList)
                {
                    if (item.No == fieldNo)
                    {
                        item.Num = num;
                        item.GapWeight = gapWeight;
                    }
                }
                data.Change();
                db.Updateable(data).ExecuteCommand();
            }
            return data;
        }
        /// <summary>
        /// True when a row other than the one with this id already uses the number; pass the edited
        /// record's id, or an id no row has when adding.
        /// </summary>
        public static bool ExistNo(int no, int id)
        {
            return GetDb().Queryable<BranchModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }

        /// <summary>
        /// Change runs before the insert, as in SaveOne, and the new row's identity value is
        /// returned.
        /// </summary>
        public static int AddOne(BranchModel data)
        {
            data.Change();
            return GetDb().Insertable(data).ExecuteReturnIdentity();
        }
        public static void SaveOne(BranchModel data)
        {
            data.Change();
            GetDb().Updateable(data).ExecuteCommand();
        }
        public static void DeleteOne(int id)
        {
            SqlSugarClient db = GetDb();
            // Link rows go first so that no relation is left pointing at the deleted branch id.
            db.Deleteable<MealBranchRelation>().Where(it => it.BrachId == id).ExecuteCommand(); //删除饲喂日龄关系
            db.Deleteable<BranchModel>().Where(t => t.Id == id).ExecuteCommand();
        }
        /// <summary>
        /// With gids null every branch is returned; otherwise gids are tank group ids, first mapped
        /// to the branch group ids under them, and only branches in those groups are kept, ordered
        /// by No.
        /// </summary>
        public static List<BranchModel> GetList(List<int> gids=null)
        {
            SqlSugarClient db = GetDb();
            List<BranchModel> list = null;
            if(gids == null)
            {
                list = db.Queryable<BranchModel>().OrderBy("No").ToList();
            }
            else
            {
                List<int> bgids = db.Queryable<BranchGroupModel>().Where(w => gids.Contains(w.TankGroupId)).Select(w => w.Id).ToList();
                list = db.Queryable<BranchModel>().Where(t=>bgids.Contains(t.GroupId)).OrderBy("No").ToList();
            }
            foreach (var item in list)
            {
                item.Combine();
                // Two lookups run per branch to fill Group and its TankGroupNo, so the query count
                // grows with the list length.
                item.Group = db.Queryable<BranchGroupModel>().Where(t => t.Id == item.GroupId).First();
                item.Group.TankGroupNo = db.Queryable<TankGroupModel>().Where(t => t.Id == item.Group.TankGroupId).First().No;
            }
            return list;
        }

        public static List<BranchModel> GetListByMeal(int mealId,int tankGroupId,int dayCount)
        {
            SqlSugarClient db = GetDb();
            List<int> gids = db.Queryable<BranchGroupModel>().Where(w => w.TankGroupId == tankGroupId).Select(w=>w.Id).ToList();
            // Only branches whose group belongs to tankGroupId are listed.
            List<BranchModel> list = db.Queryable<BranchModel>().Where(w => gids.Contains(w.GroupId))
                .OrderBy(b => b.No).Distinct().Select<BranchModel>().ToList();
            //获取分栏饲喂日龄
            Dictionary<int, MealBranchRelation> daiDic = db.Queryable<MealBranchRelation>().Where(it => it.MealId == mealId).ToList()
                .ToDictionary(it => it.BrachId, it => new MealBranchRelation {
                    BrachId = it.BrachId, DayCount = it.DayCount, MealId = it.MealId
                });

            // Branches with a relation row for mealId are marked IsMeal and take the stored
            // DayCount; the rest take the dayCount argument. The dictionary is keyed by BrachId,
            // so two relation rows for one branch and meal would make ToDictionary throw.
            foreach (var item in list)
            {
                item.Combine();
                item.Group = db.Queryable<BranchGroupModel>().Where(t => t.Id == item.GroupId).First();
                item.Group.TankGroupNo = db.Queryable<TankGroupModel>().Where(t => t.Id == item.Group.TankGroupId).First().No;
                if (daiDic.ContainsKey(item.Id))
                {
                    item.IsMeal = true;
                    item.DayCount = daiDic[item.Id].DayCount;
                }
                else
                {
                    item.DayCount = dayCount;
                }
            }
            return list;
        }

        // 根据生日来计算日龄
        public static int GetDay(int birthday)
        {
            // A zero birthday counts as unset and gives age 0 instead of the days since 1970.
            if(birthday == 0)
            {
                return 0;
            }
            // Integer division keeps whole days: a birthday 3 days and 5 hours before today's
            // midnight gives 3.
            return (getToday() - birthday)/86400;
        }
        // 根据日龄来计算生日
        public static int GetBirthday(int day)
        {
            // Inverse of GetDay for whole days: day 10 gives today's midnight minus 864000
            // seconds, and GetDay of that is 10 again on the same day.
            return getToday() - (day * 86400);
        }

        private static int getToday()
        {
            // Uses today's local date at midnight with the time of day dropped, so computed ages
            // change once per day.
            return (int)(new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day) - new DateTime(1970,1,1)).TotalSeconds;
        }
        
    }
}
