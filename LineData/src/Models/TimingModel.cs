/*
 * Maps a stirring group's meal schedule to the meal table. Its tower switch segments are kept both
 * as JSON text in Switchs, the stored column, and as SwitchList, which SqlSugar skips and the
 * model's JSON output shows instead. Combine parses the text into the list after loading, and
 * Change writes the list back to the text before saving. SwitchInfo is the element type of that
 * list. MealBranchRelation rows in meal_branch link a meal to a branch and carry their own per-day
 * meal count.
 */
using Newtonsoft.Json;
using SqlSugar;
using System.Collections.Generic;

namespace LineData.Models
{
    /// <summary>
    /// 分餐配置
    /// </summary>
    [SugarTable("meal")]
    public class MealModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MealModel()
        {
            // Because the list starts empty, Change writes an empty JSON array, and Combine can
            // leave the list alone when no switch settings are stored.
            this.SwitchList = new List<SwitchInfo>();
        }

        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 搅拌组
        /// </summary>
        [SugarColumn(ColumnDescription = "搅拌组Id", IsNullable = true)]
        public int TankGroupId { get; set; }

        /// <summary>
        /// 开始搅拌时间 当天分钟数
        /// </summary>
        [SugarColumn(ColumnDescription = "开始时间，当天分钟数", IsNullable = true)]
        public int StartTime { get; set; }

        /// <summary>
        /// 预搅拌时长
        /// </summary>
        [SugarColumn(ColumnDescription = "预搅拌时长", IsNullable = true)]
        public int PreStir { get; set; }

        /// <summary>
        /// 搅拌时长
        /// </summary>
        [SugarColumn(ColumnDescription = "混合时长", IsNullable = true)]
        public int Stir { get; set; }

        /// <summary>
        /// 水料比
        /// </summary>
        [SugarColumn(ColumnDescription = "水料比", IsNullable = true)]
        public double Scale { get; set; }

        /// <summary>
        /// 浮动量比
        /// </summary>
        [SugarColumn(ColumnDescription = "浮动量比", IsNullable = true)]
        public double Percent { get; set; }

        /// <summary>
        /// 每日餐数
        /// </summary>
        [SugarColumn(ColumnDescription = "每日餐次", IsNullable = true)]
        public double DayCount { get; set; }

        /// <summary>
        /// 开启喂水
        /// </summary>
        [SugarColumn(ColumnDescription = "喂水", IsNullable = true)]
        public int WaterStatus { get; set; }

        /// <summary>
        /// 喂水延迟时间 以餐次时间为基准
        /// </summary>
        [SugarColumn(ColumnDescription = "喂水延迟", IsNullable = true)]
        public int WaterDelay { get; set; }

        /// <summary>
        /// 单栏喂水重量（公斤）
        /// </summary>
        [SugarColumn(ColumnDescription = "单栏喂水重量(KG)", IsNullable = true)]
        public double FieldWater { get; set; }

        /// <summary>
        /// 手动开启
        /// </summary>
        [SugarColumn(ColumnDescription = "开启", IsNullable = true)]
        public int Status { get; set; }

        /// <summary>
        /// 开启加药
        /// </summary>
        [SugarColumn(ColumnDescription = "加药", IsNullable = true)]
        public int Dosing { get; set; }

        /// <summary>
        /// 加药重量(克)
        /// </summary>
        [SugarColumn(ColumnDescription = "加药重量", IsNullable = true)]
        public int DosingWeight { get; set; }

        /// <summary>
        /// 加发酵水
        /// </summary>
        [SugarColumn(ColumnDescription = "加发酵水", IsNullable = true)]
        public int Ferment { get; set; }

        /// <summary>
        /// 单头发酵水用量（克）
        /// </summary>
        [SugarColumn(ColumnDescription = "单头发酵水重量（克）", IsNullable = true)]
        public int PerFermentWeight { get; set; }

        /// <summary>
        /// 开启热水
        /// </summary>
        [SugarColumn(ColumnDescription = "加热水", IsNullable = true)]
        public int Hot { get; set; }

        /// <summary>
        /// 热水加水比例
        /// </summary>
        [SugarColumn(ColumnDescription = "热水比例", IsNullable = true)]
        public double HotScale { get; set; }

        /// <summary>
        /// 是否开启加料切换
        /// </summary>
        [SugarColumn(ColumnDescription = "加料切换", IsNullable = true)]
        public int ChargeSwitch { get; set; }

        /// <summary>
        /// 切换配置=》SwitchInfo(可为Null)
        /// </summary>
        [JsonIgnore]
        [SugarColumn(ColumnDescription = "切换配置", ColumnDataType = "text", IsNullable = true)]
        public string Switchs { get; set; }

        /// <summary>
        /// 搅拌组编号
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int TankGroupNo { get; set; }

        /// <summary>
        /// 分段切换
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public List<SwitchInfo> SwitchList { get; set; }

        /// <summary>
        /// 合并数据
        /// </summary>
        public void Combine()
        {
            // Only non-empty text is parsed; when Switchs is null or empty, the current SwitchList
            // is kept. For a freshly loaded model that is the constructor's empty list, so a row
            // with empty Switchs loads with zero switch entries rather than a null list.
            if (!string.IsNullOrEmpty(Switchs))
            {
                // Parsed entries replace the whole list rather than being appended to it.
                this.SwitchList = JsonConvert.DeserializeObject<List<SwitchInfo>>(Switchs);
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        public void Change()
        {
            // SwitchList is serialized as it stands, so calling this after editing the list is
            // what carries the edits into the Switchs column.
            this.Switchs = JsonConvert.SerializeObject(this.SwitchList);
        }

        /// <summary>
        /// 克隆数据
        /// </summary>
        /// <returns></returns>
        public MealModel Clone()
        {
            // Unlike BranchModel.Clone, this copy shares the switch settings: SwitchList is the
            // same list object, so adding, removing or changing entries through the copy also
            // changes the source. The Switchs text is copied as it stands.
            MealModel t = new MealModel
            {
                Id = this.Id,
                StartTime = this.StartTime,
                Stir = this.Stir,
                Scale = this.Scale,
                Percent = this.Percent,
                WaterDelay = this.WaterDelay,
                FieldWater = this.FieldWater,
                Status = this.Status,
                Dosing = this.Dosing,
                DosingWeight = this.DosingWeight,
                DayCount = this.DayCount,
                WaterStatus = this.WaterStatus,
                Ferment = this.Ferment,
                PerFermentWeight = this.PerFermentWeight,
                Hot = this.Hot,
                HotScale = this.HotScale,
                TankGroupId = this.TankGroupId,
                TankGroupNo = this.TankGroupNo,
                PreStir = this.PreStir,
                ChargeSwitch = this.ChargeSwitch,
                Switchs = this.Switchs,
                SwitchList = this.SwitchList
            };
            // TankGroupNo is carried over even though it is not a stored column, so the copy shows
            // the same group number as the source.
            return t;
        }
    }

    /// <summary>
    /// 切换信息
    /// </summary>
    public class SwitchInfo
    {
        /// <summary>
        /// 料塔Id
        /// </summary>
        public int TowerId { get; set; }

        /// <summary>
        /// 料塔No
        /// </summary>
        public int TowerNo { get; set; }

        /// <summary>
        /// 功率
        /// </summary>
        public int Percent { get; set; }
    }

    /// <summary>
    /// 分餐与分路关系
    /// </summary>
    [SugarTable("meal_branch")]
    public class MealBranchRelation
    {
        /// <summary>
        /// 分餐Id
        /// </summary>
        public int MealId { get; set; }

        /// <summary>
        /// 关联分路Id
        /// </summary>
        public int BrachId { get; set; }

        /// <summary>
        /// 每日餐数
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int DayCount { get; set; }
    }
}
