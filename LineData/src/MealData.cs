/*
 * Stores feeding plans and the relation rows that link each plan to branches with a per-branch
 * count. Readers run Combine on every loaded plan and fill in its tank group number. Writers run
 * Change before persisting. Replacing or deleting a plan's relations is done by deleting first, so
 * that only the rows given last remain.
 */
using LineData.Models;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    public class MealData: DataBase
    {
        /// <summary>
        /// 电磁阀关闭
        /// </summary>
        public const int DUMP_CLOSE = 0;
        /// <summary>
        /// 电磁阀打开
        /// </summary>
        public const int DUMP_OPEN = 1;

        /// <summary>
        /// 获取方案数据
        /// </summary>
        /// <param name="groupId">组ID，为0时获取全部分组数据</param>
        /// <returns></returns>
        public static List<MealModel> GetList(int groupId = 0)
        {
            List<MealModel> ms = null;
            // Any groupId of zero or below, negatives included, is turned into a null list, which
            // means all groups.
            if (groupId > 0)
                ms = GetList(new List<int> { groupId });
            else
                ms = GetList(null);
            return ms;
        }

        /// <summary>
        /// 按照指定需要获取方案数据
        /// </summary>
        /// <param name="gids">为空获取全部数据</param>
        /// <returns></returns>
        public static List<MealModel> GetList(List<int> gids)
        {
            var db = GetDb();
            List<MealModel> ms = null;
            // A null list means no filter. An empty list matches nothing, because Contains over an
            // empty list is never true.
            if (gids == null)
                ms = db.Queryable<MealModel>().OrderBy("StartTime").ToList();
            else
                ms = db.Queryable<MealModel>().Where(t => gids.Contains(t.TankGroupId)).OrderBy("StartTime").ToList();
            foreach (var item in ms)
            {
                // Every loaded plan goes through Combine, just as AddOne and SaveOne run Change
                // before writing.
                item.Combine();
                // This runs one query per plan. Each plan's TankGroupId must refer to an existing
                // tank group, since the First() result is dereferenced directly.
                item.TankGroupNo = db.Queryable<TankGroupModel>().Where(w => w.Id == item.TankGroupId).First().No;
            }

            // Plans are re-sorted by tank group number. LINQ OrderBy is stable, so StartTime order
            // is kept within a group. For example, a group 2 plan at 08:00 ends up after a group 1
            // plan at 09:00.
            ms = ms.OrderBy(w =>
            {
                return w.TankGroupNo;
            }).ToList();
            return ms;
        }

        /// <summary>
        /// 获取分支钢罐关系集合
        /// </summary>
        /// <returns></returns>
        public static List<MealBranchRelation> GetRelations()
        {
            return GetDb().Queryable<MealBranchRelation>().ToList();
        }

        /// <summary>
        /// 添加投喂方案
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int AddOne(MealModel data)
        {
            var db = GetDb();
            data.Change();
            // Returns the identity value the database assigned to the new plan.
            return db.Insertable(data).ExecuteReturnIdentity();
        }

        /// <summary>
        /// 保存投喂方案
        /// </summary>
        /// <param name="data"></param>
        public static void SaveOne(MealModel data)
        {
            var db = GetDb();
            data.Change();
            // Updateable matches the row by primary key, so data must carry the Id of an existing
            // plan.
            db.Updateable(data).ExecuteCommand();
        }

        /// <summary>
        /// 更新投喂数据的钢罐关系
        /// </summary>
        /// <param name="mealId">投喂方案ID</param>
        /// <param name="ids">钢罐ID集合</param>
        /// <param name="dayCounts">对应钢罐ID集合的投喂次数</param>
        public static void UpdateBranchRelation(int mealId, List<int> ids, List<int> dayCounts)
        {
            var db = GetDb();
            // All old relations of the plan are removed first, so afterwards the plan has exactly
            // the relations in ids.
            db.Deleteable<MealBranchRelation>().Where(it => it.MealId == mealId).ExecuteCommand();
            List<MealBranchRelation> mbr = new List<MealBranchRelation>();
            // ids and dayCounts are parallel lists. dayCounts needs at least ids.Count items, or
            // indexing it throws.
            for (int i = 0; i < ids.Count; i++)
            {
                mbr.Add(new MealBranchRelation { BrachId = ids[i], MealId = mealId, DayCount = dayCounts[i] });
            }
            db.Insertable(mbr).ExecuteCommand();
        }

        /// <summary>
        /// 删除投喂方案
        /// </summary>
        /// <param name="mealId"></param>
        public static void DeleteOne(int mealId)
        {
            var db = GetDb();
            // Relations are deleted before the plan itself, so no relation row is left pointing at
            // a removed plan.
            db.Deleteable<MealBranchRelation>().Where(it => it.MealId == mealId).ExecuteCommand();
            db.Deleteable<MealModel>().Where(t => t.Id == mealId).ExecuteCommand();
        }
    }
}
