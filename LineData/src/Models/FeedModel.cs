using SqlSugar;

namespace LineData.Models
{
    /// <summary>
    /// 下料量
    /// </summary>
    [SugarTable("feed")]
    public class FeedModel
    {
        /// <summary>
        /// 天数
        /// </summary>
        public int Day { get; set; }

        /// <summary>
        /// 组
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public string Group { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int Weight { get; set; }
    }
}
