/*
 * Static data access for towers and their many-to-many links to tanks, held as TowerTankRelation
 * rows. Towers are listed in full or narrowed to those linked to tanks in the given groups. A
 * tower's links can be read, joined to tanks, or replaced as a set. Deleting a tower removes its
 * links first.
 */
using LineData.Models;
using SqlSugar;
using System.Collections.Generic;

namespace LineData
{
    public class TowerData : DataBase
    {
        public const int STATUS_CLOSE = 0; //关
        public const int STATUS_OPEN = 1; //开

        /// <summary>
        /// A null gids returns every tower ordered by No; otherwise only towers linked to at least
        /// one tank whose GroupId is in gids are returned.
        /// </summary>
        public static List<TowerModel> GetList(List<int> gids = null)
        {
            SqlSugarClient db = GetDb();
            List<TowerModel> lst = null;
            //分组
            if (gids == null)
            {
                lst = db.Queryable<TowerModel>().OrderBy(t => t.No).ToList();
            }
            else
            {
                //追加过滤
                List<int> tids = db.Queryable<TowerTankRelation, TankModel>
                    ((w, t) => new JoinQueryInfos(JoinType.Left, w.TankId == t.Id))
                    .Where((w, t) => gids.Contains(t.GroupId)).Select((w, t) => w.TowerId).ToList();
                //重新取值
                lst = db.Queryable<TowerModel>().Where(w => tids.Contains(w.Id)).OrderBy(t => t.No).ToList();
            }

            return lst;
        }

        public static TowerModel GetOne(int id)
        {
            return GetDb().Queryable<TowerModel>().Where(t => t.Id == id).First();
        }

        public static int ToAdd(TowerModel data)
        {
            return GetDb().Insertable(data).ExecuteReturnIdentity();
        }

        public static void ToEdit(TowerModel data)
        {
            GetDb().Updateable(data).ExecuteCommand();
        }

        public static void ToDelete(int id)
        {
            SqlSugarClient db = GetDb();
            // Links are removed before the tower row, so no relation is left pointing at a deleted
            // tower.
            db.Deleteable<TowerTankRelation>().Where(it => it.TowerId == id).ExecuteCommand();
            db.Deleteable<TowerModel>().Where(t => t.Id == id).ExecuteCommand();
        }

        public static bool ExistNo(int no, int id)
        {
            return GetDb().Queryable<TowerModel>().Where(t => t.Id != id).Where(t => t.No == no).Count() > 0;
        }

        /// <summary>
        /// Returns the ids of the tanks linked to tower id, in the order the relation rows come
        /// back.
        /// </summary>
        public static List<int> GetTankIds(int id)
        {
            List<int> lst = new List<int>();
            List<TowerTankRelation> rlst = GetDb().Queryable<TowerTankRelation>().Where(t => t.TowerId == id).ToList();
            foreach (TowerTankRelation model in rlst)
            {
                lst.Add(model.TankId);
            }
            return lst;
        }

        /// <summary>
        /// Returns the first tower that is linked to tankId, is STATUS_OPEN and has CageNum above
        /// 0.
        /// </summary>
        public static TowerModel GetByCage(int tankId)
        {
            return GetDb().Queryable<TowerModel, TowerTankRelation>
                    ((w, t) => new JoinQueryInfos(JoinType.Left, w.Id == t.TowerId))
                    .Where((w, t) => t.TankId == tankId && w.Status==TowerData.STATUS_OPEN && w.CageNum>0).First();
        }

        public static List<TankModel> GetTanks(int id)
        {
            return GetDb().Queryable<TankModel, TowerTankRelation>
                    ((w, t) => new JoinQueryInfos(JoinType.Left, w.Id == t.TankId))
                    .Where((w, t) => t.TowerId == id).ToList();
        }

        public static List<TowerTankRelation> GetRelations()
        {
            return GetDb().Queryable<TowerTankRelation>().ToList();
        }

        /// <summary>
        /// 更新关系数据
        /// </summary>
        public static void UpdateTankRelation(int id, List<int> ids)
        {
            SqlSugarClient db = GetDb();
            // Replaces the tower's links: all existing rows for id are deleted, then one row per
            // entry in ids is inserted, so duplicate ids give duplicate rows.
            db.Deleteable<TowerTankRelation>().Where(it => it.TowerId == id).ExecuteCommand();

            List<TowerTankRelation> lst = new List<TowerTankRelation>();
            foreach(int tid in ids)
            {
                lst.Add(new TowerTankRelation()
                {
                    TankId = tid,
                    TowerId = id
                });
            }

            db.Insertable(lst).ExecuteCommand();
        }

        public static void ChangeStatus(int id,int status)
        {
            GetDb().Updateable<TowerModel>().SetColumns(t => new TowerModel()
            {
                Status = status
            }).Where(t => t.Id == id).ExecuteCommand();
        }
    }
}
