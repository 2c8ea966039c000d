using SqlSugar;
using System;

namespace LineData.Models
{
    /// <summary>
    /// 操作日志
    /// </summary>
    [SugarTable("log")]
    public class LogModel
    {
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 记录组
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string Group { get; set; }

        /// <summary>
        /// 记录来源
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int From { get; set; }

        /// <summary>
        /// 记录内容
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string Text { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public DateTime CreateTime { get; set; }
    }
}
