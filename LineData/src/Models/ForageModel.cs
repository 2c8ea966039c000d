using SqlSugar;
using System;

namespace LineData.Models
{
    /// <summary>
    /// 补料记录
    /// </summary>
    [SugarTable("forage")]
    public class ForageModel
    {
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 补料日期
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 日期编号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public long DateNum { get; set; }

        /// <summary>
        /// 补料重量
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public double Weight { get; set; }
    }
}
