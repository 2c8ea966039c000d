using SqlSugar;

namespace LineData.Models
{
    /// <summary>
    /// 搅拌组
    /// </summary>
    [SugarTable("tank_group")]
    public class TankGroupModel
    {
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(ColumnDescription = "编号", IsNullable = true)]
        public int No { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [SugarColumn(ColumnDescription = "编号", IsNullable = true)]
        public string SubPwd { get; set; }

        /// <summary>
        /// 是否开启分餐
        /// </summary>
        [SugarColumn(ColumnDescription = "是否开启分餐", IsNullable = true)]
        public bool IsMeal { get; set; }

        /// <summary>
        /// 分餐运行情况=》MealTimer(可为Null)
        /// </summary>
        [SugarColumn(ColumnDataType = "text", ColumnDescription = "分餐运行数据", IsNullable = true)]
        public string MealRun { get; set; }
    }
}
