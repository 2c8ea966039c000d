using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LineMeal
{
    /// <summary>
    /// 清洗方式
    /// </summary>
    [JsonConverter(typeof (StringEnumConverter))]
    public enum CleanStyle
    {
        /// <summary>
        /// 抽管
        /// </summary>
        [EnumMember]
        Ascent,
        /// <summary>
        /// 加水
        /// </summary>
        [EnumMember]
        Water,
        /// <summary>
        /// 洗罐
        /// </summary>
        [EnumMember]
        Clean
    }
}
