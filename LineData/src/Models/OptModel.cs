using SqlSugar;

namespace LineData.Models
{
    /// <summary>
    /// 操作信息
    /// </summary>
    [SugarTable("opt")]
    public class OptModel
    {
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 操作组
        /// </summary>
        [SugarColumn(ColumnDescription = "操作组", IsNullable = true)]
        public string Group { get; set; }

        /// <summary>
        /// 操作名称
        /// </summary>
        [SugarColumn(ColumnDescription = "操作名称", IsNullable = true)]
        public string OptName { get; set; }

        /// <summary>
        /// 操作代码
        /// </summary>
        [SugarColumn(ColumnDescription = "操作码", IsNullable = true)]
        public string OptCode { get; set; }

        /// <summary>
        /// 1开始，0停止
        /// </summary>
        [SugarColumn(ColumnDescription = "开始停止类别", IsNullable = true)]
        public int OptType { get; set; }

        /// <summary>
        /// 1打开，0关闭
        /// </summary>
        [SugarColumn(ColumnDescription = "打开关闭操作", IsNullable = true)]
        public int OptAction { get; set; }

        /// <summary>
        /// 延迟时间
        /// </summary>
        [SugarColumn(ColumnDescription = "延迟", IsNullable = true)]
        public int Delay { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        [SugarColumn(ColumnDescription = "顺序", IsNullable = true)]
        public int Sort { get; set; }
    }
}
