using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LineMeal
{
    /// <summary>
    /// 餐的状态
    /// </summary>
    [JsonConverter(typeof (StringEnumConverter))]
    public enum MealStatus
    {
        /// <summary>
        /// 开始
        /// </summary>
        [EnumMember]
        Start,
        /// <summary>
        /// 等待
        /// </summary>
        [EnumMember]
        Wait,
        /// <summary>
        /// 下料
        /// </summary>
        [EnumMember]
        Feed,
        /// <summary>
        /// 结束
        /// </summary>
        [EnumMember]
        End,
        /// <summary>
        /// 等待加水
        /// </summary>
        [EnumMember]
        WaitWater,
        /// <summary>
        /// 加水
        /// </summary>
        [EnumMember]
        Water
    }
}
