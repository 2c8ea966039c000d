// Stand-in for MQTTnet v3: client options and their builder (TCP server, credentials, client id, keep-alive, clean session).
using MQTTnet.Formatter;
using System;

namespace MQTTnet.Client.Options
{
    public interface IMqttClientOptions
    {
        /// <summary>
        /// Server and Port sit directly on these options; in MQTTnet v3 they live in ChannelOptions
        /// as MqttClientTcpOptions.
        /// </summary>
        string Server { get; }
        int Port { get; }
        string ClientId { get; }
        string Username { get; }
        string Password { get; }
        bool CleanSession { get; }
        TimeSpan KeepAlivePeriod { get; }
        TimeSpan CommunicationTimeout { get; }
        MqttProtocolVersion ProtocolVersion { get; }
    }

    public class MqttClientOptions : IMqttClientOptions
    {
        public string Server { get; set; }
        public int Port { get; set; } = 1883;
        public string ClientId { get; set; } = Guid.NewGuid().ToString("N");
        public string Username { get; set; }
        public string Password { get; set; }
        public bool CleanSession { get; set; } = true;
        public TimeSpan KeepAlivePeriod { get; set; } = TimeSpan.FromSeconds(15);
        public TimeSpan CommunicationTimeout { get; set; } = TimeSpan.FromSeconds(10);
        public MqttProtocolVersion ProtocolVersion { get; set; } = MqttProtocolVersion.V311;
    }

    public class MqttClientOptionsBuilder
    {
        private readonly MqttClientOptions mOptions = new MqttClientOptions();

        public MqttClientOptionsBuilder WithTcpServer(string server, int port) { mOptions.Server = server; mOptions.Port = port; return this; }
        public MqttClientOptionsBuilder WithCommunicationTimeout(TimeSpan value) { mOptions.CommunicationTimeout = value; return this; }
        public MqttClientOptionsBuilder WithCredentials(string username, string password) { mOptions.Username = username; mOptions.Password = password; return this; }
        public MqttClientOptionsBuilder WithClientId(string value) { mOptions.ClientId = value; return this; }
        public MqttClientOptionsBuilder WithKeepAlivePeriod(TimeSpan value) { mOptions.KeepAlivePeriod = value; return this; }
        public MqttClientOptionsBuilder WithCleanSession(bool value) { mOptions.CleanSession = value; return this; }
        public MqttClientOptionsBuilder WithProtocolVersion(MqttProtocolVersion value) { mOptions.ProtocolVersion = value; return this; }
        /// <summary>
        /// Build checks nothing, so a missing server only fails at connect; the library builder
        /// throws when no channel was set.
        /// </summary>
        public IMqttClientOptions Build() { return mOptions; }
    }
}
