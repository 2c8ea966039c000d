using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LineMeal
{
    /// <summary>
    /// 加水方式
    /// </summary>
    [JsonConverter(typeof (StringEnumConverter))]
    public enum WaterStyle
    {
        /// <summary>
        /// 加回水
        /// </summary>
        [EnumMember]
        Ascent,
        /// <summary>
        /// 加清水
        /// </summary>
        [EnumMember]
        Rinsing,
        /// <summary>
        /// 加热水
        /// </summary>
        [EnumMember]
        Hot
    }
}
