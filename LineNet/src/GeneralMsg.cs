using ProtoBuf;

namespace LineNet
{
    /// <summary>
    /// 标签请求
    /// </summary>
    [ProtoContract]
    public class TagReq
    {
        /// <summary>
        /// 标签
        /// </summary>
        [ProtoMember(1)]
        public string Tag { get; set; }
        /// <summary>
        /// json数据
        /// </summary>
        [ProtoMember(2)]
        public string Data { get; set; }
    }

    /// <summary>
    /// json请求
    /// </summary>
    [ProtoContract]
    public class JsonReq
    {
        /// <summary>
        /// json数据
        /// </summary>
        [ProtoMember(1)]
        public string Data { get; set; }
    }

    /// <summary>
    /// 登录请求
    /// </summary>
    [ProtoContract]
    public class LoginReq
    {
        /// <summary>
        /// Field numbers are the protobuf wire tags; changing them breaks compatibility with the
        /// server.
        /// </summary>
        [ProtoMember(1)]
        public string Username { get; set; }
        [ProtoMember(2)]
        public string Password { get; set; }
    }

    /// <summary>
    /// 通用响应
    /// </summary>
    [ProtoContract]
    public class Res
    {
        /// <summary>
        /// 0 means success; every caller treats any other value as failure.
        /// </summary>
        [ProtoMember(1)]
        public int Code { get; set; }
    }
}
