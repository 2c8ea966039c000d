using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LineMeal
{
    /// <summary>
    /// 顶出方式
    /// </summary>
    [JsonConverter(typeof (StringEnumConverter))]
    public enum PushStyle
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
        Clean
    }
}
