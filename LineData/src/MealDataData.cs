using LineData.Models;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    public class MealDataData: DataBase
    {
        /// <summary>
        /// 获取投喂数据日志
        /// </summary>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static List<MealDataModel> GetPage(int index, int size)
        {
            // A left join keeps log rows whose tank group was deleted; their group number is shown
            // as 0.
            return GetDb().Queryable<MealDataModel, TankGroupModel>((w, t) => new JoinQueryInfos(JoinType.Left, w.TankGroupId == t.Id))
                .OrderBy((w, t) => w.Id, OrderByType.Desc)
                .Select((w,t) => new MealDataModel { Id = w.Id, CreateTime = w.CreateTime, Data = w.Data, TankGroupId = w.TankGroupId, TankGroupNo = t == null ? 0 : t.No}).ToPageList(index, size);
        }

        /// <summary>
        /// 获取投喂数据的总数量
        /// </summary>
        /// <returns></returns>
        public static int GetCount()
        {
            return GetDb().Queryable<MealDataModel>().Count();
        }

        /// <summary>
        /// 添加一条投喂数据日志
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="data"></param>
        public static void ToAdd(int groupId, string data)
        {
            GetDb().Insertable(new MealDataModel { TankGroupId = groupId, Data = data, CreateTime = DateTime.Now }).ExecuteCommand();
        }

        /// <summary>
        /// 获取一条投喂数据日志
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static MealDataModel GetOne(int id)
        {
            var db = GetDb();
            // The log row must exist, because the First() result is dereferenced directly.
            var data = db.Queryable<MealDataModel>().Where(t => t.Id == id).First();
            // As in GetPage, a log whose tank group has been removed shows group number 0.
            data.TankGroupNo = db.Queryable<TankGroupModel>().Where(t => t.Id == data.TankGroupId).First()?.No ?? 0;
            return data;
        }
    }
}
