using System;

namespace LineNet
{
    /// <summary>
    /// Hands frames pushed by the server to subscribers of FieldDataMsg.
    /// </summary>
    public class DeviceMsg
    {
        /// <summary>
        /// Raised on the thread that read the frame, which may be a thread in the middle of a
        /// DeviceApi upload.
        /// </summary>
        public static event Action<Xingo.Data<FieldData>> FieldDataMsg;

        public static void ReadData(System.Net.Sockets.Socket socket)
        {
            try
            {
                // 接收数据
                var buff = new byte[2048];
                // A short timeout so polling for pushed frames returns quickly. The socket keeps
                // this value until the next DeviceApi call sets it back to 1000.
                socket.ReceiveTimeout = 100;
                int realLen = socket.Receive(buff);
                var res = new byte[realLen];
                Array.Copy(buff, 0, res, 0, realLen);
                // One read may hold several frames; each is parsed on its own. Timeouts, short
                // frames and parse errors all end in the empty catch, so a failed poll is silent.
                foreach (var frame in Xingo.Split(res))
                {
                    ParseData(frame);
                }
            }
            catch (Exception)
            {

            }
        }

        public static void ParseData(byte[] data)
        {
            if (Xingo.GetMsgId(data) == MsgId.LINE3_FIELD)
            {
                // With no subscribers the frame is not even deserialized; frames with other ids
                // are dropped.
                if (FieldDataMsg != null)
                {
                    var msg = Xingo.GetRes<FieldData>(data);
                    FieldDataMsg(msg);
                }
            }
        }
    }
}
