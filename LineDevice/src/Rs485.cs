/*
 * Base transport for the line devices. It holds either a serial port or a TCP endpoint, chosen by
 * ComStyle, and offers CanWork, Error, logging and connect helpers that device classes check
 * before each command or poll. SetBaudRate and SetParity only store values, which Open applies
 * when it creates the port. Network health is tracked by TryNet, and repeated failures eventually
 * make CanWork false. Error holds a message while something is wrong and becomes null after a
 * successful open or connect test.
 */
using System;
using System.IO.Ports;

namespace LineDevice
{
    public class Rs485
    {
        public const int COM_SERIAL = 0;
        public const int COM_NET = 1;
        private Parity mParity;

        private SerialPort mPort;
        protected SerialPort Port { get { return mPort; } }

        private const int PORT_TIMEOUT = 1000;
        public const int CONNECT_TIME = 500;

        public Rs485()
        {
            // Error stays non-null until Open or TryNet succeeds.
            Error = "未连接设备";
        }

        /// <summary>
        /// Counts consecutive TryNet failures. A successful test resets it to 0.
        /// </summary>
        private int mNetOnline;
        private int mBaudRate = 115200;
        public int ConnectError { get; set; }

        protected bool IsClosing { get; set; }

        public string Error { get; set; }

        public bool NoConnect { get; set; }

        /// <summary>
        /// Any open port is closed first, so reopening with a new name or new settings replaces it.
        /// IsClosing is then reset so pollers use the port again. If opening fails, the earlier
        /// port stays closed and Error names the port.
        /// </summary>
        public void Open(string comName)
        {
            try
            {
                Close();
                IsClosing = false;
                mPort = new SerialPort();
                mPort.PortName = comName;
                mPort.Parity = mParity;
                mPort.BaudRate = mBaudRate;
                mPort.ReadTimeout = PORT_TIMEOUT;
                mPort.WriteTimeout = PORT_TIMEOUT;
                mPort.Open();
                Error = null;
            }
            catch (Exception)
            {
                ConnectError++;
                Error = "无法连接串口：" + comName;
            }
        }

        public void Close()
        {
            // IsClosing is raised before the close so pollers stop building masters on the port. A
            // port that was never opened leaves the flag unchanged.
            if (mPort != null && mPort.IsOpen)
            {
                IsClosing = true;
                mPort.Close();
            }
        }

        protected bool IsSerial()
        {
            return ComStyle == COM_SERIAL;
        }

        public string NetIp { get; private set; }
        public int NetPort { get; private set; }

        public void SetNet(string ip, int port)
        {
            NetIp = ip;
            NetPort = port;
        }

        /// <summary>
        /// A test connect that decides CanWork for network devices. A missing IP counts as a
        /// failure.
        /// </summary>
        public void TryNet()
        {
            if (string.IsNullOrEmpty(NetIp))
            {
                mNetOnline++;
                Error = "未设置IP";
                return;
            }
            var client = new System.Net.Sockets.TcpClient();

            if (Connect(client, CONNECT_TIME))
            {
                client.Close();
                mNetOnline = 0;
                Error = null;
            }
            else
            {
                client.Close();
                mNetOnline++;
                Error = "网络错误";
            }
        }

        private System.Net.Sockets.TcpClient mClient;

        /// <summary>
        /// Connection for one poll or command: closes the previous one first, so the sockets of
        /// scales, signals and inverters no longer stay open until the GC collects them.
        /// </summary>
        protected System.Net.Sockets.TcpClient NewClient()
        {
            if (mClient != null)
            {
                mClient.Close();
            }
            mClient = new System.Net.Sockets.TcpClient();
            return mClient;
        }

        /// <summary>
        /// Connects within time ms. A refused connect, which fails at once on Linux instead of
        /// timing out as on Windows, counts as not connected instead of throwing.
        /// </summary>
        protected bool Connect(System.Net.Sockets.TcpClient client, int time)
        {
            try
            {
                return client.ConnectAsync(NetIp, NetPort).Wait(time);
            }
            catch (AggregateException)
            {
                return false;
            }
        }

        protected bool IsNet()
        {
            return ComStyle == COM_NET;
        }

        public bool CanWork
        {
            get
            {
                if (IsSerial())
                {
                    return mPort != null && mPort.IsOpen;
                }
                else
                {
                    // The network counts as usable until six TryNet failures in a row, and it
                    // starts usable because the count begins at 0. For example, five failures
                    // still allow work, and the sixth stops it.
                    return mNetOnline < 6;
                }
            }
        }

        /// <summary>
        /// Defaults to 0, which is COM_SERIAL. IsSerial treats any other value as network, while
        /// IsNet matches only COM_NET.
        /// </summary>
        public int ComStyle { get; set; }

        public bool IsDebug { get; set; }

        public event Action<string> Log;

        protected void SendLog(string log)
        {
            if (Log != null)
            {
                Log(log);
            }
        }


        /// <summary>
        /// Takes effect only at the next Open.
        /// </summary>
        public void SetBaudRate(int baudRate)
        {
            mBaudRate = baudRate;
        }

        public int GetBaudRate()
        {
            return mBaudRate;
        }

        protected void SetParity(Parity parity)
        {
            mParity = parity;
        }
        
    }
}
