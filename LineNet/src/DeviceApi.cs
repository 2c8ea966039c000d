using System;
using System.Net.Sockets;

namespace LineNet
{
    /// <summary>
    /// All calls are synchronous: send one frame, then do a single Receive and split what arrived
    /// into frames by their length: the frame with the request's id is the reply, pushed frames go
    /// to DeviceMsg.
    /// </summary>
    public class DeviceApi
    {
        // 沙坑
        public const string TAG_VERSION = "version";
        public const string TAG_BRANCH = "branch";
        public const string TAG_CONFIG = "config";
        public const string TAG_OPT = "opt";
        // 长煮饭盒
        public const string TAG_MEAL = "meal";
        public const string TAG_TOWER = "tower"; // 塔子状态
        public const string TAG_HOT = "hot"; // 高温消毒
        public const string TAG_RINSING = "rinsing"; // 漂洗工艺
        public const string TAG_FEED = "feed";
        public const string TAG_STATE = "state";
        public const string TAG_COM = "com";
        public const string TAG_TANK = "tank";
        public const string TAG_ASCENT = "ascent";
        public const string TAG_FERMENT = "ferment";
        public const string TAG_DOSING = "dosing";
        public const string TAG_TANK_GROUP = "tank_group";
        public const string TAG_BRANCH_GROUP = "branch_group";
        public const string TAG_DEVICE = "device";



        /// <summary>
        /// Milliseconds; when no reply arrives in time, Receive throws SocketException, which these
        /// methods do not catch.
        /// </summary>
        private const int READ_TIMEOUT = 1000;
        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        public static bool Login(Socket socket, string username, string password)
        {
            // 发送数据
            var data = new LoginReq() { Username = username, Password = password };
            // 制作请求
            var req = Xingo.MakeReq(ApiId.LOGIN, data);
            // Login ignores replies with any other id, unlike the uploads, which pass them to
            // DeviceMsg.
            socket.Send(req);
            socket.ReceiveTimeout = READ_TIMEOUT;
            // 接收数据
            var buff = new byte[2048];
            // One Receive may return a partial frame, or two frames run together; only the first
            // frame is read. A reply longer than 2048 bytes is cut off.
            int realLen = socket.Receive(buff);
            // A reply shorter than 8 bytes makes GetMsgId throw ArgumentException, so this method
            // does not return false in that case.
            var res = new byte[realLen];
            Array.Copy(buff, 0, res, 0, realLen);
            // 处理响应
            if (Xingo.GetMsgId(res) == ApiId.LOGIN && Xingo.GetRes<Res>(res).Msg.Code == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 事件通知上报
        /// </summary>
        /// <param name="socket"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public static bool UpdateRun(Socket socket, string json)
        {
            // 发送数据
            var data = new JsonReq()
            {
                Data = json
            };
            // 制作请求
            var req = Xingo.MakeReq(ApiId.LINE2_AUTO_RUN, data);
            // Replies are matched by id, not by sequence, so only one request should be
            // outstanding on a socket at a time.
            socket.Send(req);
            // 接收数据
            var res = receive(socket, ApiId.LINE2_AUTO_RUN);
            // 处理响应
            if (res != null && Xingo.GetRes<Res>(res).Msg.Code == 0)
            {
                return true;
            }
            // False covers both a nonzero result code and a read that held no reply of ours.
            return false;
        }

        /// <summary>
        /// 送餐历史记录
        /// </summary>
        /// <param name="socket"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public static bool UploadMealHistory(Socket socket, string json)
        {
            // 发送数据
            var data = new JsonReq()
            {
                Data = json
            };
            // 制作请求
            var req = Xingo.MakeReq(ApiId.LINE2_MEAL_HISTORY, data);
            socket.Send(req);
            // 接收数据
            var res = receive(socket, ApiId.LINE2_MEAL_HISTORY);
            // 处理响应
            if (res != null && Xingo.GetRes<Res>(res).Msg.Code == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 日志上报
        /// </summary>
        /// <param name="socket"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public static bool UploadLog(Socket socket, string json)
        {
            // 发送数据
            var data = new JsonReq()
            {
                Data = json
            };
            // 制作请求
            var req = Xingo.MakeReq(ApiId.LINE2_LOG, data);
            socket.Send(req);
            // 接收数据
            var res = receive(socket, ApiId.LINE2_LOG);
            // 处理响应
            if (res != null && Xingo.GetRes<Res>(res).Msg.Code == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 扩展上报
        /// </summary>
        /// <param name="socket"></param>
        /// <param name="tag">
        /// branch:班次
        /// config:早餐配置
        /// opt:早餐操作
        /// meal:长煮饭盒
        /// tower:塔子状态
        /// rinsing:漂洗工艺
        /// hot高温消毒
        /// feed:上料
        /// state:运行状态
        ///     – com:通讯状态
        ///     – tank:加热桶
        ///     – ascent:升运器
        ///     – ferment:发酵池
        ///     – dosing:加药桶
        /// </param>
        /// <param name="json"></param>
        /// <returns></returns>
        public static bool UploadExt(Socket socket, string tag, string json)
        {
            // 发送数据
            var data = new TagReq()
            {
                Tag = tag,
                Data = json
            };
            // 制作请求
            var req = Xingo.MakeReq(ApiId.LINE2_EXT, data);
            // The tag names what the JSON holds; the DeviceApi.TAG_* constants list the known
            // values.
            socket.Send(req);
            // 接收数据
            var res = receive(socket, ApiId.LINE2_EXT);
            // 处理响应
            // A code of 0 means success; any other code returns false, and the code itself is
            // dropped.
            if (res != null && Xingo.GetRes<Res>(res).Msg.Code == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 接收一次并按长度拆帧:协议号为msgId的帧为应答,其余(服务器推送)交给DeviceMsg;没有应答时返回null,
        /// 应答留给下次接收
        /// </summary>
        private static byte[] receive(Socket socket, int msgId)
        {
            socket.ReceiveTimeout = READ_TIMEOUT;
            var buff = new byte[2048];
            int realLen = socket.Receive(buff);
            var res = new byte[realLen];
            Array.Copy(buff, 0, res, 0, realLen);
            byte[] reply = null;
            foreach (var frame in Xingo.Split(res))
            {
                if (reply == null && Xingo.GetMsgId(frame) == msgId)
                {
                    reply = frame;
                }
                else
                {
                    DeviceMsg.ParseData(frame);
                }
            }
            return reply;
        }
    }
}
