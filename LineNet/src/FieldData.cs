using ProtoBuf;

namespace LineNet
{
    /// <summary>
    /// 田间状态
    /// </summary>
    [ProtoContract]
    public class FieldData
    {
        /// <summary>
        /// 班次ID
        /// </summary>
        [ProtoMember(1)]
        public int BranchNo { get; set; }
        /// <summary>
        /// 田号
        /// </summary>
        [ProtoMember(2)]
        public int No { get; set; }
        /// <summary>
        /// AGV数量
        /// </summary>
        [ProtoMember(3)]
        public int Num { get; set; }
        /// <summary>
        /// 重量 * 10 千克
        /// </summary>
        [ProtoMember(4)]
        public int Weight { get; set; }
    }
}
