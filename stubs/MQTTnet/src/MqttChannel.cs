// Stand-in for MQTTnet v3: one MQTT 3.1.1 connection over TcpClient (CONNECT/CONNACK, PUBLISH QoS 0, PINGREQ, DISCONNECT).
using MQTTnet.Client.Options;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace MQTTnet.Client
{
    internal class MqttChannel : IDisposable
    {
        private readonly TcpClient mTcp = new TcpClient();
        private NetworkStream mStream;

        /// <summary>CONNACK 成功后为真，连接断开或关闭后为假</summary>
        public volatile bool Connected;

        public async Task ConnectAsync(IMqttClientOptions o)
        {
            await WithTimeout(mTcp.ConnectAsync(o.Server, o.Port), o.CommunicationTimeout);
            mStream = mTcp.GetStream();
            var body = new List<byte>();
            AddString(body, "MQTT");
            body.Add((byte)o.ProtocolVersion);
            body.Add((byte)((o.Username != null ? 0x80 : 0) | (o.Password != null ? 0x40 : 0) | (o.CleanSession ? 0x02 : 0)));
            var keep = (int)o.KeepAlivePeriod.TotalSeconds;
            body.Add((byte)(keep >> 8));
            body.Add((byte)keep);
            AddString(body, o.ClientId);
            if (o.Username != null) AddString(body, o.Username);
            if (o.Password != null) AddString(body, o.Password);
            Send(0x10, body.ToArray());
            var ack = await WithTimeout(ReadPacketAsync(), o.CommunicationTimeout);
            if (ack.Item1 >> 4 != 2 || ack.Item2.Length < 2 || ack.Item2[1] != 0)
                throw new IOException("MQTT connect refused, code " + (ack.Item2.Length < 2 ? -1 : ack.Item2[1]));
            Connected = true;
        }

        public void Publish(MqttApplicationMessage message)
        {
            var body = new List<byte>();
            AddString(body, message.Topic);
            body.AddRange(message.Payload);
            Send((byte)(0x30 | (message.Retain ? 1 : 0)), body.ToArray());
        }

        /// <summary>
        /// PINGREQ is sent without waiting for PINGRESP, so a silent broker is noticed only when
        /// the socket closes; the library client expects the response within the communication
        /// timeout and disconnects otherwise.
        /// </summary>
        public void Ping() { Send(0xC0, new byte[0]); }

        public void Disconnect() { Send(0xE0, new byte[0]); }

        /// <summary>读取服务器发来的包直到连接断开</summary>
        public async Task ReadUntilClosedAsync()
        {
            // Every packet from the broker, PINGRESP and PUBLISH alike, is read and dropped here;
            // the library client hands received messages to its message-received handler.
            try
            {
                while (true) await ReadPacketAsync();
            }
            catch (Exception) { }
            Connected = false;
        }

        public void Dispose()
        {
            Connected = false;
            mTcp.Close();
        }

        private void Send(byte header, byte[] body)
        {
            var packet = new List<byte> { header };
            var len = body.Length;
            do
            {
                var b = (byte)(len & 0x7F);
                len >>= 7;
                packet.Add(len > 0 ? (byte)(b | 0x80) : b);
            } while (len > 0);
            packet.AddRange(body);
            lock (mTcp)
            {
                mStream.Write(packet.ToArray(), 0, packet.Count);
            }
        }

        private async Task<Tuple<byte, byte[]>> ReadPacketAsync()
        {
            var header = (await ReadExactAsync(1))[0];
            int len = 0, shift = 0;
            byte b;
            do
            {
                b = (await ReadExactAsync(1))[0];
                len |= (b & 0x7F) << shift;
                shift += 7;
            } while ((b & 0x80) != 0);
            return Tuple.Create(header, await ReadExactAsync(len));
        }

        private async Task<byte[]> ReadExactAsync(int count)
        {
            var buf = new byte[count];
            for (int n = 0, r; n < count; n += r)
            {
                r = await mStream.ReadAsync(buf, n, count - n);
                if (r == 0) throw new EndOfStreamException("MQTT connection closed");
            }
            return buf;
        }

        private static void AddString(List<byte> body, string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value);
            body.Add((byte)(bytes.Length >> 8));
            body.Add((byte)bytes.Length);
            body.AddRange(bytes);
        }

        private static async Task WithTimeout(Task task, TimeSpan timeout)
        {
            if (await Task.WhenAny(task, Task.Delay(timeout)) != task) throw new TimeoutException("MQTT communication timed out");
            await task;
        }

        private static async Task<T> WithTimeout<T>(Task<T> task, TimeSpan timeout)
        {
            await WithTimeout((Task)task, timeout);
            return task.Result;
        }
    }
}
