// Stand-in for MQTTnet v3: the message and factory types ZenvovanManager uses (QoS 0 only).
namespace MQTTnet
{
    /// <summary>一条 MQTT 消息（QoS 0）</summary>
    public class MqttApplicationMessage
    {
        public string Topic { get; set; }
        public byte[] Payload { get; set; }
        public bool Retain { get; set; }
    }

    /// <summary>客户端工厂，托管客户端见 MQTTnet.Extensions.ManagedClient</summary>
    public class MqttFactory
    {
    }
}

namespace MQTTnet.Formatter
{
    /// <summary>协议版本，值即 CONNECT 中的协议级别</summary>
    public enum MqttProtocolVersion
    {
        V311 = 4
    }
}
