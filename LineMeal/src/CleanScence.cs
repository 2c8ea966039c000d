using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LineMeal
{
    /// <summary>
    /// 阶段
    /// </summary>
    public enum CleanScence
    {
        /// <summary>
        /// 无
        /// </summary>
        [EnumMember]
        None,
        /// <summary>
        /// 顶出清洗
        /// </summary>
        [EnumMember]
        Push,
        /// <summary>
        /// 出料清洗
        /// </summary>
        [EnumMember]
        Out
    }
}
