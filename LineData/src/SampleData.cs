/*
 * Records and pages sampled values tagged with a source kind and a source number, and trims old
 * samples per source number. Delete uses SQLite rowid and VACUUM.
 */
using LineData.Models;
using SqlSugar;
using System;
using System.Collections.Generic;

namespace LineData
{
    public class SampleData : DataBase
    {
        /// <summary>
        /// Source kinds that Add stores in SampleModel.From.
        /// </summary>
        public const int FROM_WEIGHT = 0;
        public const int FROM_VLT = 1;
        public const int FROM_OPT = 2;
        public const int FROM_NEXT = 3;
        public const int FROM_MAIN = 4;
        public const int FROM_BOARD = 5;

        public static void Add(int from,int fromNo,double value,string remark)
        {
            GetDb().Insertable<SampleModel>(new SampleModel()
            {
                FromNo = fromNo,
                CreateTime = DateTime.Now,
                From = from,
                Remark = remark,
                Value = value,
            }).ExecuteCommand();
        }

        /// <summary>
        /// Newest first by Id; page and size go to ToPageList, which also fills count with the
        /// total number of rows for fromNo.
        /// </summary>
        public static List<SampleModel> Get(int fromNo,int page,int size,ref int count)
        {
            return GetDb().Queryable<SampleModel>().OrderBy(t => t.Id, OrderByType.Desc).Where(t => t.FromNo == fromNo)
                .ToPageList(page, size, ref count);
        }

        /// <summary>
        /// Removes the num oldest rows for fromNo, taken by lowest id, so num 100 deletes that
        /// source's first 100 samples. VACUUM then rebuilds the file to release the freed space.
        /// </summary>
        public static void Delete(int fromNo,int num)
        {
            SqlSugarClient db = GetDb();
            db.Ado.ExecuteCommand("delete from sample where FromNo=@fromNo and rowid in (select rowid from sample where FromNo=@fromNo order by id limit 0,@num)", new List<SugarParameter>()
            {
                new SugarParameter("@fromNo",fromNo),
                new SugarParameter("@num",num),
            });
            db.Ado.ExecuteCommand("VACUUM");
        }
    }
}
