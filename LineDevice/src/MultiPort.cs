/*
 * Adds request-reply handling on top of Rs485 for boards that answer each command frame. It
 * provides message ids, reply waiting with a timeout on the serial port (GetRes) or on a network
 * stream (GetNetRes), and counters that subclasses such as Board update. Both readers treat a
 * reply at least as long as the sent frame as success and pass it to a callback only for 16-byte
 * frames. On failure they set Error to ERROR_TIMEOUT, which the next call clears.
 */
using System;
using System.Net.Sockets;

namespace LineDevice
{
    //多重通讯电控板
    public class MultiPort : Rs485
    {
        public const string ERROR_TIMEOUT = "响应超时";
        public int TimeoutError { get; set; }
        public int TimeoutRepaire { get; set; }
        private int mMessageId = 10000;

        public int FailCount { get; set; }

        public int FuncError { get; set; }

        /// <summary>
        /// Ids run from 10001 up to 20000 and then wrap to 10000. From 20000 the increment gives
        /// 20001, which is reset to 10000 and returned.
        /// </summary>
        protected int getMessageId()
        {
            mMessageId++;
            if (mMessageId > 20000)
            {
                mMessageId = 10000;
            }
            return mMessageId;
        }

        public event Action<string> ErrorLog;

        public void SendErrorLog(string txt)
        {
            if (ErrorLog != null)
            {
                ErrorLog(txt);
            }
        }

        private const int LOCK_TIME = 500;
        protected bool GetRes(byte[] send, Action<byte[]> callback)
        {
            DateTime time = DateTime.Now;
            // Only the timeout text is cleared, so any other Error, such as a failed serial open,
            // stays visible.
            if (ERROR_TIMEOUT == Error)
            {
                Error = null;
            }
            if (IsDebug)
            {
                SendLog(string.Format("发送数据：{0}",
                       BitConverter.ToString(send)));
            }
            long readSize;
            // Busy-waits on BytesToRead without sleeping until the reply is at least as long as
            // the request or LOCK_TIME (500 ms) has passed. Everything available is then read, so
            // buf can be longer than send.
            do
            {
                if (DateTime.Now > time.AddMilliseconds(LOCK_TIME))
                {
                    Error = ERROR_TIMEOUT;
                    TimeoutError++;
                    if (IsDebug)
                    {
                        SendLog("响应超时：" + BitConverter.ToString(send).Replace("-", " "));
                    }
                    return false;
                }
                readSize = Port.BytesToRead;
            }
            while (send == null || readSize < send.Length);

            byte[] buf = new byte[readSize];
            Port.Read(buf, 0, (int)readSize);
            // Only 16-byte frames reach the callback, which is where Board reads buf[13]. Frames
            // of any other length are accepted on their length alone.
            if (send.Length == 16 && callback != null)
                {
                    callback(buf);
                }
            if (IsDebug)
            {
                SendLog(string.Format("返回数据({0}),{1}", readSize,
                       BitConverter.ToString(buf)));
            }
            return true;
        }

        protected bool GetNetRes(NetworkStream stream, byte[] send, Action<byte[]> callback)
        {
            if (ERROR_TIMEOUT == Error)
            {
                Error = null;
            }

            if (IsDebug)
            {
                SendLog(string.Format("发送数据：{0}",
                       BitConverter.ToString(send)));
            }
            // A read that waits longer than LOCK_TIME throws, and the catch below reports that as
            // a timeout.
            stream.ReadTimeout = LOCK_TIME;
            try
            {
                int readSize = 32;
                byte[] buf = new byte[readSize];
                // Reads repeat until at least as many bytes as were sent have arrived (or buf is
                // full); any unused tail of buf stays zero.
                int total = 0;
                int n;
                do
                {
                    n = stream.Read(buf, total, readSize - total);
                    total += n;
                }
                while (n > 0 && total < send.Length && total < readSize);
                // If the peer closes the connection early, the loop ends with n at 0. The short
                // total is then turned into an exception so it takes the same timeout path.
                if (total < Math.Min(send.Length, readSize))
                {
                    throw new System.IO.IOException();
                }
                if (send.Length == 16 && callback != null)
                {
                    callback(buf);
                }
                if (IsDebug)
                {
                    SendLog(string.Format("返回数据({0}),{1}", readSize,
                           BitConverter.ToString(buf)));
                }
            }
            catch (Exception)
            {
                // Every exception here, including one thrown by the callback, is counted and
                // logged as a response timeout.
                Error = ERROR_TIMEOUT;
                TimeoutError++;
                if (IsDebug)
                {
                    SendLog("响应超时：" + BitConverter.ToString(send).Replace("-", " "));
                }
                return false;
            }

            return true;
        }

    }
}
