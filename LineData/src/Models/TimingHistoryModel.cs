using Newtonsoft.Json;
using SqlSugar;
using System.Collections.Generic;

namespace LineData.Models
{
    /// <summary>
    /// 分餐历史数据
    /// </summary>
    [SugarTable("meal_history")]
    public class MealHistoryModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MealHistoryModel()
        {
            // The list starts empty so that calling Change on a new record writes an empty JSON
            // array.
            this.BranchList = new List<BranchHistory>();
        }

        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 分餐Id
        /// </summary>
        [SugarColumn(ColumnDescription = "分餐Id", IsNullable = true)]
        public int MealId { get; set; }

        /// <summary>
        /// 搅拌组
        /// </summary>
        [SugarColumn(ColumnDescription = "搅拌组Id", IsNullable = true)]
        public int TankGroupId { get; set; }

        /// <summary>
        /// 罐组编号
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "罐组编号")]
        public int TankGroupNo { get; set; }

        /// <summary>
        /// 搅拌日期编号 格式：yyyyMMdd
        /// </summary>
        [SugarColumn(ColumnDescription = "日期", IsNullable = true)]
        public string DateFlag { get; set; }

        /// <summary>
        /// 开始时间 当天分钟数
        /// </summary>
        [SugarColumn(ColumnDescription = "开始时间", IsNullable = true)]
        public int StartTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnDescription = "创建时间", IsNullable = true)]
        public System.DateTime CreateTime { get; set; }

        /// <summary>
        /// 日饲料总量
        /// </summary>
        [SugarColumn(ColumnDescription = "饲料总量", IsNullable = true)]
        public int FeedWeight { get; set; }

        /// <summary>
        /// 水料比
        /// </summary>
        [SugarColumn(ColumnDescription = "水料比", IsNullable = true)]
        public double Scale { get; set; }

        /// <summary>
        /// 百分比
        /// </summary>
        [SugarColumn(ColumnDescription = "百分比", IsNullable = true)]
        public double Percent { get; set; }

        /// <summary>
        /// 日下料总量(克)
        /// </summary>
        [SugarColumn(ColumnDescription = "下料总量", IsNullable = true)]
        public int TotalWeight { get; set; }

        /// <summary>
        /// 实际下料总量
        /// </summary>
        [SugarColumn(ColumnDescription = "实际下料总量", IsNullable = true)]
        public int Weight { get; set; }

        /// <summary>
        /// 实际饲料总量
        /// </summary>
        [SugarColumn(ColumnDescription = "实际饲料总量", IsNullable = true)]
        public int RealFeed { get; set; }

        /// <summary>
        /// 分路号(克重)列表
        /// </summary>
        [SugarColumn(ColumnDescription = "分路下料数据", ColumnDataType = "text", IsNullable = true)]
        [JsonIgnore]
        public string Branches { get; set; }

        /// <summary>
        /// 分路下料列表
        /// </summary>
        [SugarColumn(IsIgnore = true, ColumnDescription = "分路下料列表")]
        public List<BranchHistory> BranchList { get; set; }

        /// <summary>
        /// 扩展数据
        /// </summary>
        [SugarColumn(ColumnDescription = "扩展数据", ColumnDataType = "text", IsNullable = true)]
        public string Ext { get; set; }

        /// <summary>
        /// 合并数据
        /// </summary>
        public void Combine()
        {
            // Call after loading. Branches must hold JSON text. The stored text "null" leaves
            // BranchList null. Ext stays raw text and is never parsed here.
            this.BranchList = JsonConvert.DeserializeObject<List<BranchHistory>>(Branches);
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        public void Change()
        {
            // Call before saving. Only Branches is stored, so changes made only to BranchList are
            // lost without it. The whole nested branch and field tree is written into one text
            // column.
            this.Branches = JsonConvert.SerializeObject(this.BranchList);
        }
    }

    /// <summary>
    /// 分路
    /// </summary>
    public class BranchHistory
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BranchHistory()
        {
            // The list starts empty so a branch entry serializes with an empty field array rather
            // than null.
            this.FieldList = new List<FieldHistory>();
        }

        /// <summary>
        /// 分路号
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// 猪龄
        /// </summary>
        public int Age { get; set; }

        /// <summary>
        /// 料口克重
        /// </summary>
        public int FeedWeight { get; set; }

        /// <summary>
        /// 总重
        /// </summary>
        public int TotalWeight { get; set; }

        /// <summary>
        /// 经验值
        /// </summary>
        public int Weight { get; set; }

        /// <summary>
        /// 料口
        /// </summary>
        public List<FieldHistory> FieldList { get; set; }
    }

    /// <summary>
    /// 料口
    /// </summary>
    public class FieldHistory
    {
        /// <summary>
        /// 料口号
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// 料口克重
        /// </summary>
        public int FeedWeight { get; set; }

        /// <summary>
        /// 总重
        /// </summary>
        public int TotalWeight { get; set; }

        /// <summary>
        /// 经验值
        /// </summary>
        public int Weight { get; set; }

        /// <summary>
        /// 头数
        /// </summary>
        public int Num { get; set; }
    }
}
