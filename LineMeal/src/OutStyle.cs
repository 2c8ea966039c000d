using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LineMeal
{
    /// <summary>
    /// 出料方式
    /// </summary>
    [JsonConverter(typeof (StringEnumConverter))]
    public enum OutStyle
    {
        /// <summary>
        /// 加水
        /// </summary>
        [EnumMember]
        Water,
        /// <summary>
        /// 下料
        /// </summary>
        [EnumMember]
        Feed,
        /// <summary>
        /// 清洗
        /// </summary>
        [EnumMember]
        Clean,
        /// <summary>
        /// 抽管
        /// </summary>
        [EnumMember]
        Ascent,
        /// <summary>
        /// 洗罐水顶出
        /// </summary>
        [EnumMember]
        None
    }
}
