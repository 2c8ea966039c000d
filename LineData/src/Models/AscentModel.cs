using SqlSugar;

namespace LineData.Models
{
    /// <summary>
    /// 吊桶
    /// </summary>
    [SugarTable("ascent")]
    public class AscentModel
    {
        /// <summary>
        /// 吊桶标识
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int No { get; set; }

        /// <summary>
        /// 电机板
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int MainId { get; set; }

        /// <summary>
        /// 吊桶变频器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int InverterId { get; set; }

        /// <summary>
        /// 料仓标识
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int ScaleId { get; set; }

        /// <summary>
        /// 水吊桶变频器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int WaterInverterId { get; set; }

        /// <summary>
        /// 出料继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint OutNum { get; set; }

        /// <summary>
        /// 清洗继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint CleanNum { get; set; }

        /// <summary>
        /// 进水继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint WaterNum { get; set; }

        /// <summary>
        /// 冲洗继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint RinsingNum { get; set; }

        /// <summary>
        /// 补料继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint FillNum { get; set; }

        /// <summary>
        /// 供料循环继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint LoopNum { get; set; }

        /// <summary>
        /// 料推送继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint PushNum { get; set; }

        /// <summary>
        /// 料运输继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint TransportNum { get; set; }

        /// <summary>
        /// 桶返回继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint BackNum { get; set; }

        /// <summary>
        /// 水返回继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint ExpelNum { get; set; }

        /// <summary>
        /// 运输搅拌继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint StirNum { get; set; }

        /// <summary>
        /// 上料水泵继电器
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint PumpNum { get; set; }

        /// <summary>
        /// 水泵
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public uint WaterPumpNum { get; set; }

        /// <summary>
        /// 是否显示
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int ShowStatus { get; set; }

        /// <summary>
        /// 最大重量
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public double MaxWeight { get; set; }

        /// <summary>
        /// 上一次值
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public double LastWeight { get; set; }

        /// <summary>
        /// 是否需要清洗
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int IsClean { get; set; }

        /// <summary>
        /// 是否需要水
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int IsWater { get; set; }

        /// <summary>
        /// 是否需要补水
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int IsReflux { get; set; }

        /// <summary>
        /// 高低速
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int HighLow { get; set; }

        /// <summary>
        /// 信号编号
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int SignalId { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int Addr { get; set; }

        /// <summary>
        /// 吊桶搅拌状态
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int StirStatus { get; set; }

        /// <summary>
        /// 输料搅拌状态
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int TransportStir { get; set; }

        /// <summary>
        /// 温度
        /// </summary>
        [SugarColumn(ColumnDescription = "温度", IsNullable = true)]
        public double Temp { get; set; }

        /// <summary>
        /// PH值
        /// </summary>
        [SugarColumn(ColumnDescription = "PH", IsNullable = true)]
        public double Ph { get; set; }
    }
}
