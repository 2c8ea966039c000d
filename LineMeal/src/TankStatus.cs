using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LineMeal
{
    /// <summary>
    /// 任务状态
    /// </summary>
    [JsonConverter(typeof (StringEnumConverter))]
    public enum TankStatus
    {
        /// <summary>
        /// 开始
        /// </summary>
        [EnumMember]
        Start,
        /// <summary>
        /// 加水
        /// </summary>
        [EnumMember]
        Water,
        /// <summary>
        /// 加料
        /// </summary>
        [EnumMember]
        Charge,
        /// <summary>
        /// 洗罐
        /// </summary>
        [EnumMember]
        Clean,
        /// <summary>
        /// 搅拌
        /// </summary>
        [EnumMember]
        Mix,
        /// <summary>
        /// 顶出
        /// </summary>
        [EnumMember]
        Push,
        /// <summary>
        /// 出料
        /// </summary>
        [EnumMember]
        Out,
        /// <summary>
        /// 排空
        /// </summary>
        [EnumMember]
        Drain,
        /// <summary>
        /// 待命
        /// </summary>
        [EnumMember]
        Stop,
        /// <summary>
        /// 加清水
        /// </summary>
        [EnumMember]
        WaterAdd,
        /// <summary>
        /// 排清水
        /// </summary>
        [EnumMember]
        WaterOut,
        /// <summary>
        /// 填充管路
        /// </summary>
        [EnumMember]
        FillAscent,
        /// <summary>
        /// 发汁
        /// </summary>
        [EnumMember]
        Ferment,
        /// <summary>
        /// 等待
        /// </summary>
        [EnumMember]
        Dosing,
        /// <summary>
        /// 预搅拌
        /// </summary>
        [EnumMember]
        PreStir,
        /// <summary>
        /// 补水
        /// </summary>
        [EnumMember]
        SupplyAscent,
        /// <summary>
        /// 加清洗料
        /// </summary>
        [EnumMember]
        ChargeClean
    }
}
