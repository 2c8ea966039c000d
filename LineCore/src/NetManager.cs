using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using LineData;
using LineData.Models;
using LineMeal;
using System.Net.Sockets;
using System.Net;
using Newtonsoft.Json;

namespace LineCore
{
    /// <summary>
    /// 实时数据 meal+branch+tank+ascent+ferment
    /// 历史数据
    /// </summary>
    public class NetManager
    {
        /// <summary>
        /// Prefix put in front of the configured username for the socket login and for both form
        /// posts, so a configured name "A1" is sent as this prefix followed by "A1".
        /// </summary>
        public const string USERNAME_PRE = "DM-FM-30-";
        private const string HOST = "device.line.example";
        private const int PORT = 8699;
        /// <summary>
        /// Pause in milliseconds after each pass that completes; a pass that throws waits 2500 ms
        /// instead.
        /// </summary>
        private const int SLEEP_TIME = 500;
        /// <summary>
        /// Heartbeat for real-time data: after a successful real-time upload the next one is not
        /// due for this many milliseconds, unless UpdateRun raises the flag earlier.
        /// </summary>
        private const int HEART_TIME = 15000;

        private static Thread mThread;
        private static bool mIsRun;
        /// <summary>
        /// Created when the class loads so that mSocket.Connected can be read before any account is
        /// set; the loop replaces it with a new socket whenever it is not connected and the account
        /// is valid.
        /// </summary>
        private static Socket mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        /// <summary>
        /// True only after DeviceApi.Login succeeds on the current socket; cleared on a new
        /// connection, on a changed account and on any exception in a pass, and every upload checks
        /// it.
        /// </summary>
        private static bool mIsLogin;

        private static string mUsername;
        private static string mPassword;
        /// <summary>
        /// Starts true so the first pass loads the account from ConfigData.
        /// </summary>
        private static bool mChangeAccount = true;
        //update心跳
        private static DateTime mUpdateTime;
        /// <summary>
        /// Starts true so real-time data is sent right after the first login.
        /// </summary>
        private static bool mIsUpdateRun = true;
        //历史数据
        private static bool mIsUploadHistory;
        private static string mHistory;
        //设备状态
        private static bool mIsUploadState;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first pass already treats the state upload as due.
        /// </summary>
        private static DateTime mStateTime;
        private const int STATE_GAP = 60;      //上传时间间隔（秒）
        //log
        private static bool mIsUploadLog;
        private static string mLog;
        /// <summary>
        /// Flags that start true make these data sets go out once after the first successful login;
        /// after that they are sent again only when their Update method raises the flag.
        /// </summary>
        private static bool mIsUploadBranch = true;
        private static bool mIsUploadConfig = true;
        private static bool mIsUploadOpt = true;
        private static bool mIsUploadFeed = true;
        private static bool mIsUploadMeal = true;
        private static bool mIsUploadCom = true;
        private static bool mIsUploadTank = true;
        private static bool mIsUploadAscent = true;
        private static bool mIsUploadFerment = true;
        private static bool mIsUploadDosing = true;
        private static bool mIsUploadTankGroup = true;
        private static bool mIsUploadBranchGroup = true;
        private static bool mIsUploadTower = true;
        /// <summary>
        /// Raised only at start; no method here sets it again, so the version is sent once per
        /// process run.
        /// </summary>
        private static bool mIsUploadVersion = true;
        /// <summary>
        /// 保温温度
        /// </summary>
        private static bool mIsUploadHot = false;
        /// <summary>
        /// 漂洗时间
        /// </summary>
        private static bool mIsUploadRinsing = false;
        /// <summary>
        /// Lets the meal list and its branch relations go out together in one "meal" upload.
        /// </summary>
        public class MealInfo
        {
            public List<MealModel> Meals { get; set; }
            public List<MealBranchRelation> Relations { get; set; }
        }

        /// <summary>
        /// Lets the tower list and its tank relations go out together in one "tower" upload.
        /// </summary>
        public class TowerInfo
        {            
            public List<TowerModel> Towers { get; set; }
            public List<TowerTankRelation> Relations { get; set; }
        }
        /// <summary>
        /// Snapshot of one meal task inside the "state" upload; the constructor gives both alarm
        /// lists an empty value, so a state built without alarms serializes them as empty arrays
        /// rather than null.
        /// </summary>
        public class MealTaskState
        {
            public MealTaskState()
            {
                BranchAlarms = new List<int>();
                AscentAlarms = new List<int>();
            }
            public int TankGroupId { get; set; }
            public bool IsSuspend { get; set; }
            public bool IsMeal { get; set; }
            public bool IsFault { get; set; }
            public List<int> BranchAlarms { get; set; }
            public List<int> AscentAlarms { get; set; }
        }
        /// <summary>
        /// Payload of the periodic "state" upload; the task list starts empty and is filled by the
        /// loop.
        /// </summary>
        public class StateInfo
        {
            public StateInfo()
            {
                MealTaskList = new List<MealTaskState>();
            }
            public List<MealTaskState> MealTaskList { get; set; }
            public bool IsDeviceFault { get; set; }
        }
        public class DeviceInfo
        {
            public DeviceInfo()
            {
                Mains = new Dictionary<int, Dictionary<ushort, int>>();
            }
            public Dictionary<int, Dictionary<ushort, int>> Mains { get; set; }
        }
        /// <summary>
        /// 设备数据上传
        /// </summary>
        private static bool mIsUploadDevice = false;
        /// <summary>
        /// Payload for the "device" upload, set by UploadDevice and sent as given, without
        /// serialization here.
        /// </summary>
        private static string mDeviceText = string.Empty;
        /// <summary>
        /// Handler for incoming field data, subscribed by Init: it writes the branch number,
        /// number, count and weight into BranchData, lets MealManager update the meals, raises the
        /// branch upload flag, then notifies FieldDataCompleted subscribers.
        /// </summary>
        private static void fieldDataMsg(LineNet.Xingo.Data<LineNet.FieldData> data)
        {
            BranchData.UpdateField(data.Msg.BranchNo, data.Msg.No, data.Msg.Num, data.Msg.Weight);
            MealManager.UpdateMeal();
            UpdateBranch();
            // An event with no subscribers is null, so it is checked before raising.
            if (FieldDataCompleted != null)
            {
                FieldDataCompleted();
            }
        }
        public static event Action FieldDataCompleted;
        /// <summary>
        /// Loop body of the thread started by Run; it repeats until mIsRun is cleared, and each
        /// step below depends on the connection and login state set by the steps before it.
        /// </summary>
        private static void task()
        {
            while (mIsRun)
            {
                try
                {
                    // The account is re-read only when flagged, and the login is dropped only if
                    // the username or the password actually differs from the cached value.
                    if (mChangeAccount)
                    {
                        string username = ConfigData.GetOne("NET_USERNAME");
                        string password = ConfigData.GetOne("NET_PASSWORD");
                        if (username != mUsername)
                        {
                            mIsLogin = false;
                            mUsername = username;
                        }
                        if (password != mPassword)
                        {
                            mIsLogin = false;
                            mPassword = password;
                        }
                        mChangeAccount = false;
                    }

                    // Both values must be non-empty to connect; otherwise no connection is opened,
                    // and every upload below is skipped because the socket is not connected.
                    bool validUser = false;
                    if (!string.IsNullOrEmpty(mUsername) && !string.IsNullOrEmpty(mPassword))
                    {
                        validUser = true;
                    }

                    if (validUser)
                    {
                        // Connect throws when the server cannot be reached; the catch at the end
                        // of the pass then clears the login and waits 2500 ms before the next try.
                        if (!mSocket.Connected)
                        {
                            mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            mSocket.Connect(HOST, PORT);
                            // A new socket has no session yet, so a login is needed on it.
                            mIsLogin = false;
                        }
                    }
                    if (!mIsLogin)
                    {
                        if (mSocket.Connected)
                        {
                            // If Login returns false, mIsLogin stays false, every upload below is
                            // skipped for this pass, and the login is tried again on the next
                            // pass.
                            if (LineNet.DeviceApi.Login(mSocket, USERNAME_PRE + mUsername, mPassword))
                            {
                                mIsLogin = true;
                            }
                        }
                    }
                    #region 软件版本
                    if (mSocket.Connected)
                    {
                        if (mIsLogin)
                        {
                            if (mIsUploadVersion)
                            {
                                // The version text is serialized as a JSON string, so it is sent
                                // in quotes.
                                if (LineNet.DeviceApi.UploadExt(mSocket, "version", JsonConvert.SerializeObject("V3.2.1")))
                                {
                                    mIsUploadVersion = false;
                                }
                            }
                        }
                    }
                    #endregion
                    #region 实时数据
                    if (mSocket.Connected)
                    {
                        if (mIsLogin)
                        {
                            // Sent when the flag is raised or the heartbeat deadline has passed;
                            // for example, a success at 10:00:00 sets the next due time to
                            // 10:00:15.
                            if (mIsUpdateRun || mUpdateTime < DateTime.Now)
                            {
                                List<MealContext> contexts = new List<MealContext>();
                                // The contexts are copied into a list before sending; if
                                // enumeration throws, the exception is ignored and the entries
                                // gathered up to that point are sent.
                                try
                                {
                                    foreach (var key in MealManager.Contexts)
                                    {
                                        contexts.Add(key.Value);
                                    }
                                }
                                catch (Exception)
                                {
                                }

                                if (LineNet.DeviceApi.UpdateRun(mSocket, JsonConvert.SerializeObject(contexts)))
                                {
                                    mIsUpdateRun = false;
                                    mUpdateTime = DateTime.Now.AddMilliseconds(HEART_TIME);
                                }
                            }
                        }
                    }
                    #endregion
                    #region 上传历史
                    if (mSocket.Connected)
                    {
                        if (mIsLogin)
                        {
                            // Sends the last string stored by UploadHistory; a second call before
                            // a successful send replaces the first payload.
                            if (mIsUploadHistory)
                            {
                                if (LineNet.DeviceApi.UploadMealHistory(mSocket, mHistory))
                                {
                                    mIsUploadHistory = false;
                                }
                            }
                        }
                    }
                    #endregion
                    // A pending MealUp request sends the history from midnight N days ago up to
                    // midnight tomorrow, one record per call; for example, with N = 3 on the 10th
                    // the range runs from the 7th 00:00 to the 11th 00:00.
                    if (mSocket.Connected && mIsLogin && mIsMealUp)
                    {
                        DateTime s = DateTime.Now.Date.AddDays(-mMealUpDay);
                        DateTime e = DateTime.Now.Date.AddDays(1);

                        foreach (var item in MealHistoryData.GetByDate(s, e))
                        {
                            // A record whose Ext is null or not a MealContext keeps its stored
                            // TankGroupNo and is still sent.
                            MealContext context = null;
                            try
                            {
                                // Deserialization errors are ignored here, so one bad Ext value
                                // does not stop the rest of the records.
                                context = JsonConvert.DeserializeObject<MealContext>(item.Ext);
                            }
                            catch (Exception)
                            {
                            }
                            if (context != null)
                            {
                                item.TankGroupNo = context.TankGroupNo;
                            }
                            // The return value of each send is not checked, and the flag is
                            // cleared after the loop, so each request sends its range once.
                            LineNet.DeviceApi.UploadMealHistory(mSocket, JsonConvert.SerializeObject(item));
                        }
                        mIsMealUp = false;
                    }
                    #region 槽组配置
                    if (mSocket.Connected && mIsLogin && mIsUploadTankGroup)
                    {
                        var tankGroups = TankGroupData.GetList();
                        foreach (var item in tankGroups)
                        {
                            // MealRun is blanked on every group before serialization, so that
                            // field goes out empty.
                            item.MealRun = "";
                        }
                        if (LineNet.DeviceApi.UploadExt(mSocket, "tank_group", JsonConvert.SerializeObject(tankGroups)))
                        {
                            mIsUploadTankGroup = false;
                        }
                    }
                    #endregion
                    #region 支管组配置
                    if (mSocket.Connected && mIsLogin && mIsUploadBranchGroup)
                    {
                        // Despite the variable name, this holds the branch groups.
                        var tankGroups = BranchGroupData.GetList();

                        if (LineNet.DeviceApi.UploadExt(mSocket, "branch_group", JsonConvert.SerializeObject(tankGroups)))
                        {
                            mIsUploadBranchGroup = false;
                        }
                    }
                    #endregion
                    #region 支管配置
                    if (mSocket.Connected && mIsLogin && mIsUploadBranch)
                    {
                        var branchs = BranchData.GetList();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "branch", JsonConvert.SerializeObject(branchs)))
                        {
                            mIsUploadBranch = false;
                        }
                    }
                    #endregion
                    #region 配置上传
                    if (mSocket.Connected && mIsLogin && mIsUploadConfig)
                    {
                        var configs = ConfigData.GetAll();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "config", JsonConvert.SerializeObject(configs)))
                        {
                            mIsUploadConfig = false;
                        }
                    }
                    #endregion
                    #region 操作数据上传
                    if (mSocket.Connected && mIsLogin && mIsUploadOpt)
                    {
                        var opts = OptData.GetAll();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "opt", JsonConvert.SerializeObject(opts)))
                        {
                            mIsUploadOpt = false;
                        }
                    }
                    #endregion
                    #region 端口上传
                    if (mSocket.Connected && mIsLogin && mIsUploadCom)
                    {
                        List<ComModel> comList = ComData.GetList();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "com", JsonConvert.SerializeObject(comList)))
                        {
                            mIsUploadCom = false;
                        }
                    }
                    // The same gated pattern is used for tanks, ascents, ferments and dosing: each
                    // flag is cleared only after its UploadExt call returns true.
                    if (mSocket.Connected && mIsLogin && mIsUploadTank)
                    {
                        List<TankModel> list = TankData.GetList(0);
                        if (LineNet.DeviceApi.UploadExt(mSocket, "tank", JsonConvert.SerializeObject(list)))
                        {
                            mIsUploadTank = false;
                        }
                    }
                    if (mSocket.Connected && mIsLogin && mIsUploadAscent)
                    {
                        List<AscentModel> list = AscentData.GetList();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "ascent", JsonConvert.SerializeObject(list)))
                        {
                            mIsUploadAscent = false;
                        }
                    }
                    if (mSocket.Connected && mIsLogin && mIsUploadFerment)
                    {
                        List<FermentModel> list = FermentData.GetList();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "ferment", JsonConvert.SerializeObject(list)))
                        {
                            mIsUploadFerment = false;
                        }
                    }
                    if (mSocket.Connected && mIsLogin && mIsUploadDosing)
                    {
                        List<DosingModel> list = DosingData.GetList();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "dosing", JsonConvert.SerializeObject(list)))
                        {
                            mIsUploadDosing = false;
                        }
                    }
                    #endregion
                    #region 投料配置上传
                    if (mSocket.Connected && mIsLogin && mIsUploadFeed)
                    {
                        var opts = FeedData.GetList("NORMAL");
                        if (LineNet.DeviceApi.UploadExt(mSocket, "feed", JsonConvert.SerializeObject(opts)))
                        {
                            mIsUploadFeed = false;
                        }
                    }
                    #endregion
                    #region 投料配方上传
                    // Meals and their relations are read separately and sent as one MealInfo
                    // payload.
                    if (mSocket.Connected && mIsLogin && mIsUploadMeal)
                    {
                        MealInfo info = new MealInfo();
                        info.Meals = MealData.GetList();
                        info.Relations = MealData.GetRelations();

                        if (LineNet.DeviceApi.UploadExt(mSocket, "meal", JsonConvert.SerializeObject(info)))
                        {
                            mIsUploadMeal = false;
                        }
                    }
                    #endregion
                    #region 出罐配置上传
                    // Towers and their tank relations are read separately and sent as one
                    // TowerInfo payload.
                    if (mSocket.Connected && mIsLogin && mIsUploadTower)
                    {
                        TowerInfo info = new TowerInfo();
                        info.Towers = TowerData.GetList();
                        info.Relations = TowerData.GetRelations();

                        if (LineNet.DeviceApi.UploadExt(mSocket, "tower", JsonConvert.SerializeObject(info)))
                        {
                            mIsUploadTower = false;
                        }
                    }
                    #endregion
                    if (mSocket.Connected && mIsLogin && mIsUploadHot)
                    {
                        var list = HotData.GetList();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "hot", JsonConvert.SerializeObject(list)))
                        {
                            mIsUploadHot = false;
                        }
                    }
                    if (mSocket.Connected && mIsLogin && mIsUploadRinsing)
                    {
                        var list = HotData.GetList();
                        if (LineNet.DeviceApi.UploadExt(mSocket, "rinsing", JsonConvert.SerializeObject(list)))
                        {
                            mIsUploadRinsing = false;
                        }
                    }
                    #region 设备状态
                    // Once the deadline passes, the flag stays raised until a send succeeds, so a
                    // failed state upload is retried on every pass.
                    if (DateTime.Now > mStateTime)
                    {
                        mIsUploadState = true;
                    }
                    if (mSocket.Connected && mIsLogin && mIsUploadState)
                    {
                        StateInfo info = new StateInfo();
                        info.IsDeviceFault = DeviceManager.IsFault;
                        // The keys are copied to a list first and each task is then looked up by
                        // key.
                        var keys = MealManager.Tasks.Keys.ToList();
                        foreach (var key in keys)
                        {
                            MealTask task = MealManager.Tasks[key];
                            info.MealTaskList.Add
                                (new MealTaskState()
                                {
                                    TankGroupId = task.TankGroupId,
                                    AscentAlarms = task.AscentAlarms,
                                    BranchAlarms = task.BranchAlarms,
                                    IsMeal = task.IsMeal,
                                    IsFault = task.IsFault,
                                    IsSuspend = task.IsSuspend
                                });
                        }
                        if (LineNet.DeviceApi.UploadExt(mSocket, "state", JsonConvert.SerializeObject(info)))
                        {
                            // The deadline moves only on success; a success at 10:00:00 makes the
                            // next state upload due after 10:01:00.
                            mStateTime = DateTime.Now.AddSeconds(STATE_GAP);
                            mIsUploadState = false;
                        }
                    }
                    #endregion
                    #region 设备数据上传
                    if (mSocket.Connected && mIsLogin && mIsUploadDevice)
                    {
                        // The stored text is sent unchanged, unlike the other payloads, which are
                        // serialized here.
                        if (LineNet.DeviceApi.UploadExt(mSocket, "device", mDeviceText))
                        {
                            mIsUploadDevice = false;
                        }
                    }
                    #endregion
                    #region log
                    // Sends the last text stored by UploadLog; a newer call before a successful
                    // send replaces it.
                    if (mSocket.Connected && mIsLogin && mIsUploadLog)
                    {
                        if (LineNet.DeviceApi.UploadLog(mSocket, mLog))
                        {
                            mIsUploadLog = false;
                        }
                    }
                    #endregion
                    if (mSocket.Connected)
                    {
                        if (mIsLogin)
                        {
                            // Incoming messages are read from the same socket only after all
                            // uploads of this pass and only while logged in.
                            LineNet.DeviceMsg.ReadData(mSocket);
                        }
                    }
                    Thread.Sleep(SLEEP_TIME);
                }
                catch (Exception)
                {
                    // Any failure in a pass, whether connecting, logging in, sending, reading or
                    // loading data, drops the login; the socket is kept, so if it is still
                    // connected the next pass just logs in again.
                    mIsLogin = false;
                    Thread.Sleep(2500);
                }
            }
        }

        /// <summary>
        /// Subscribes fieldDataMsg to incoming field data; each call adds another subscription, so
        /// calling it twice makes the handler run twice per message.
        /// </summary>
        public static void Init()
        {
            LineNet.DeviceMsg.FieldDataMsg += fieldDataMsg;
        }

        /// <summary>
        /// Starts the loop thread only when it is not running, so repeated calls do nothing.
        /// </summary>
        public static void Run()
        {
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }
        /// <summary>
        /// Clears the run flag so the loop condition fails, then aborts the thread; since mIsRun is
        /// false afterward, Run can start a new thread.
        /// </summary>
        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
        }
        public static bool IsLogin()
        {
            return mIsLogin;
        }
        /// <summary>
        /// The next pass re-reads the credentials and logs in again if they changed, and the
        /// configuration is sent again.
        /// </summary>
        public static void ChangeAccount()
        {
            mChangeAccount = true;
            mIsUploadConfig = true;
        }
        public static void UpdateTank()
        {
            mIsUploadTank = true;
        }
        public static void UpdateAscent()
        {
            mIsUploadAscent = true;
        }
        public static void UpdateFerment()
        {
            mIsUploadFerment = true;
        }
        public static void UpdateDosing()
        {
            mIsUploadDosing = true;
        }
        public static void UpdateTankGroup()
        {
            mIsUploadTankGroup = true;
        }
        public static void UpdateBranchGroup()
        {
            mIsUploadBranchGroup = true;
        }
        public static void UpdateCom()
        {
            mIsUploadCom = true;
        }
        /// <summary>
        /// Makes the next pass send real-time data without waiting for the heartbeat deadline.
        /// </summary>
        public static void UpdateRun()
        {
            mIsUpdateRun = true;
        }
        /// <summary>
        /// Stores the payload before raising the flag; a pending payload that has not been sent yet
        /// is overwritten.
        /// </summary>
        public static void UploadHistory(string history)
        {
            mHistory = history;
            mIsUploadHistory = true;
        }
        public static void UpdateBranch()
        {
            mIsUploadBranch = true;
        }
        public static void UpdateConfig()
        {
            mIsUploadConfig = true;
        }
        public static void UpdateOpt()
        {
            mIsUploadOpt = true;
        }
        public static void UpdateFeed()
        {
            mIsUploadFeed = true;
        }
        public static void UpdateMeal()
        {
            mIsUploadMeal = true;
        }

        public static void UpdateTower()
        {
            mIsUploadTower = true;
        }
        public static void UpdateHot()
        {
            mIsUploadHot = true;
        }

        public static void UpdateRinsing()
        {
            mIsUploadRinsing = true;
        }
        public static void UploadLog(string log)
        {
            mLog = log;
            mIsUploadLog = true;
        }
        /// <summary>
        /// Stores the raw text for the next "device" upload; a pending text that has not been sent
        /// yet is overwritten.
        /// </summary>
        public static void UploadDevice(string text)
        {
            mDeviceText = text;
            mIsUploadDevice = true;
        }
        /// <summary>
        /// 同步投料配置
        /// 注册数据
        /// </summary>
        private static bool mIsMealUp;
        /// <summary>
        /// Number of days back from today that the MealUp history upload covers.
        /// </summary>
        private static int mMealUpDay;
        public static bool IsMealUp
        {
            get { return mIsMealUp; }
        }
        /// <summary>
        /// Returns a non-empty message, without changing the pending day count, while an earlier
        /// request is still pending; otherwise it stores the day count, raises the flag and returns
        /// an empty string so the caller knows the request was accepted.
        /// </summary>
        public static string MealUp(int day)
        {
            if (mIsMealUp)
            {
                return "正在同步";
            }
            mMealUpDay = day;
            mIsMealUp = true;
            return string.Empty;
        }
        /// <summary>
        /// Response shape of the register call; only code 0 with non-empty data is used.
        /// </summary>
        public class RegisterData
        {
            public int code { get; set; }
            public string data { get; set; }
        }
        /// <summary>
        /// Runs on the caller's thread and only while the socket session is logged in: it posts the
        /// prefixed account and the password as a form, stores the returned data in the
        /// REGISTER_DATA config entry, and ignores every failure, which leaves the stored value
        /// unchanged.
        /// </summary>
        public static void UpdateRegister()
        {
            if (IsLogin())
            {
                WebClient client = new WebClient();
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                client.Encoding = Encoding.UTF8;
                string url = "https://open.line.example/api/open/line3/register";
                try
                {
                    // Both values are URL-escaped so characters such as & or = cannot break the
                    // form body, and a null password is sent as an empty value.
                    string body = string.Format("account={0}&password={1}", Uri.EscapeDataString(NetManager.USERNAME_PRE + NetManager.mUsername), Uri.EscapeDataString(NetManager.mPassword ?? string.Empty));
                    string responseString = client.UploadString(url, body);
                    RegisterData data = JsonConvert.DeserializeObject<RegisterData>(responseString);
                    // A response of JSON null gives a null object here; the resulting exception is
                    // caught below and nothing is stored.
                    if (data.code == 0 && !string.IsNullOrEmpty(data.data))
                    {
                        ConfigData.UpdateValue("REGISTER_DATA", data.data);
                    }
                }
                catch (Exception)
                {
                }
            }

        }
        public class FeedInfo
        {
            public int day { get; set; }        //天数
            public int weight { get; set; }     //投料重量（kg）
        }
        /// <summary>
        /// Response shape of the feed call; code 0 with a non-null list is treated as a result.
        /// </summary>
        public class FeedRes
        {
            public int code { get; set; }
            public List<FeedInfo> data { get; set; }
        }
        /// <summary>
        /// Blocking call on the caller's thread: it returns null when not logged in, on any
        /// exception, on a non-zero code or when the list is missing; otherwise it returns the
        /// server's list of day and weight entries as received.
        /// </summary>
        public static List<FeedInfo> SyncFeed()
        {
            List<FeedInfo> info = null;
            if (IsLogin())
            {
                WebClient client = new WebClient();
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                client.Encoding = Encoding.UTF8;
                string url = "https://open.line.example/api/open/line3/feed";
                try
                {
                    string body = string.Format("account={0}&password={1}", Uri.EscapeDataString(NetManager.USERNAME_PRE + NetManager.mUsername), Uri.EscapeDataString(NetManager.mPassword ?? string.Empty));
                    string responseString = client.UploadString(url, body);
                    FeedRes data = JsonConvert.DeserializeObject<FeedRes>(responseString);
                    if (data.code == 0 && data.data != null)
                    {
                        info = data.data;
                    }
                }
                catch (Exception)
                {
                }
            }
            return info;
        }
    }
}
