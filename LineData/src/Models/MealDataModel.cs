using SqlSugar;

namespace LineData.Models
{
    /// <summary>
    /// 分餐预设数据
    /// </summary>
    [SugarTable("meal_data")]
    public class MealDataModel
    {
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// Json数据
        /// </summary>
        [SugarColumn(ColumnDataType = "text", IsNullable = true)]
        public string Data { get; set; }

        /// <summary>
        /// 搅拌组
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int TankGroupId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public System.DateTime CreateTime { get; set; }

        /// <summary>
        /// 罐组编号
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int TankGroupNo { get; set; }
    }
}
