/*
 * Keeps one MQTT connection alive on a background thread and publishes a property report about
 * every ten seconds. Run starts the loop, which reads the device number from configuration,
 * restarts the shared managed client with fresh options whenever that number changes or the client
 * is disconnected, and then sends base, house and smart data gathered through the caller-supplied
 * Get delegates. All state is static, so one manager serves the whole process. Stop ends the loop,
 * aborts the thread and stops the client.
 */
using LineZenvovan.Models;
using MQTTnet;
using MQTTnet.Client.Options;
using MQTTnet.Extensions.ManagedClient;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Threading;

namespace LineZenvovan
{
    public class ZenvovanManager
    {
        /// <summary>
        /// One static client serves every call; the loop stops and restarts it with new options
        /// rather than creating another.
        /// </summary>
        private static IManagedMqttClient client = new MqttFactory().CreateManagedMqttClient();
        private const string DEVICE_ID_PRE = "YOUR_DEVICE_ID_PREFIX";
        private const string PWD_PRE = "YOUR_PASSWORD_PREFIX";
        private const string SERVER_URI = "iot-device.example";
        private static readonly ushort DEFAULT_KEEPLIVE = 120;
        private static readonly ushort RECONNECT_TIME = 60000;
        private static readonly ushort DEFAULT_CONNECT_TIMEOUT = 1;

        /// <summary>
        /// Callers assign these suppliers. Each report calls GetBase, GetHouse and GetSmart, and
        /// falls back to an empty model when one is null.
        /// </summary>
        public static Func<TowerModel> GetTowerWeight { get; set; }
        public static Func<RunModel> GetRun { get; set; }
        public static Func<HouseModel> GetHouse { get; set; }
        public static Func<SmartModel> GetSmart { get; set; }
        public static Func<WBaseModel> GetBase { get; set; }
        /// <summary>
        /// {0} takes the full client id, which is the prefix plus the device number.
        /// </summary>
        private const string TOPIC_REPORT = "$oc/devices/{0}/sys/properties/report";
        static Thread mThread;
        static bool mIsRun = false;
        static string mDeviceNum;
        static bool mIsUpdate = false;
        /// <summary>
        /// Next report time. Its default of DateTime.MinValue makes the first pass report at once.
        /// </summary>
        static DateTime mUpdateTime;
        static bool mChangeAcount = true;

        /// <summary>
        /// Guarded by mIsRun, so a second call while running starts no new thread.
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
        /// Clearing mIsRun ends the loop's while condition. StopAsync is not awaited, so Stop
        /// returns before the client has finished stopping.
        /// </summary>
        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
            client.StopAsync();
        }


        /// <summary>
        /// Only raises the flag; the loop reads NET_USERNAME on its next pass.
        /// </summary>
        public static void ChangeAccount()
        {
            mChangeAcount = true;
        }

        /// <summary>
        /// Each pass, about once a second, resolves the device number, makes sure the client is
        /// started with matching credentials, and publishes a report if one is due. Exceptions lead
        /// to a three-second wait and a retry, so the loop ends only through mIsRun.
        /// </summary>
        static async void task()
        {

            while (mIsRun)
            {
                try
                {
                    bool isReConnect = false;
                    // The flag starts true and nothing here clears it, so the device number is
                    // reread on every pass.
                    if (mChangeAcount)
                    {
                        var deviceNum = LineData.ConfigData.GetOne("NET_USERNAME");
                        if (mDeviceNum != deviceNum)
                        {
                            mDeviceNum = deviceNum;
                            isReConnect = true;
                        }
                    }

                    // With no device number there are no credentials to use, so the client is kept
                    // stopped and the loop polls every second.
                    if (string.IsNullOrEmpty(mDeviceNum))
                    {
                        await client.StopAsync();
                        Thread.Sleep(1000);
                        continue;
                    }
                    if (!client.IsConnected)
                    {
                        isReConnect = true;
                    }

                    if (isReConnect)
                    {
                        // Stopping first lets StartAsync apply the new options to the shared
                        // client.
                        if (client.IsStarted) await client.StopAsync();

                        // The client id, user name and topic id all use the same prefix plus
                        // device number; for device number 42, the id is the prefix followed by
                        // 42. The password joins its own prefix to the same number.
                        var clientId = DEVICE_ID_PRE + mDeviceNum;
                        var pwd = PWD_PRE + mDeviceNum;
                        var cid = clientId;
                        
                        // Plain TCP on port 1883, MQTT 3.1.1, with a persistent session because
                        // clean session is off.
                        var options = new ManagedMqttClientOptionsBuilder()
                                    .WithAutoReconnectDelay(TimeSpan.FromSeconds(RECONNECT_TIME))
                                    .WithClientOptions(new MqttClientOptionsBuilder()
                                        .WithTcpServer(SERVER_URI, 1883)
                                        .WithCommunicationTimeout(TimeSpan.FromSeconds(DEFAULT_CONNECT_TIMEOUT))
                                        .WithCredentials(clientId, pwd)
                                        .WithClientId(cid)
                                        .WithKeepAlivePeriod(TimeSpan.FromSeconds(DEFAULT_KEEPLIVE))
                                        .WithCleanSession(false)
                                        .WithProtocolVersion(MQTTnet.Formatter.MqttProtocolVersion.V311)
                                        .Build())
                                        .Build();
                        await client.StartAsync(options);
                    }

                    // Throttles reports. When the due time passes, the flag is set and the next
                    // due time moves ten seconds ahead. If the client is down, the flag stays set,
                    // and the report goes out on the first connected pass.
                    if (mUpdateTime < DateTime.Now)
                    {
                        mIsUpdate = true;
                        mUpdateTime = DateTime.Now.AddSeconds(10);
                    }

                    if (mIsUpdate && client.IsConnected)
                    {
                        // Services are added in the fixed order base, house, smart.
                        var model = new ReportModel();
                        {
                            var bm = GetBase == null ? new WBaseModel() : GetBase();
                            var m = new serviceModel<object>();
                            m.service_id = "base";
                            m.properties = bm;
                            model.services.Add(m);
                        }
                        {
                            var hm = GetHouse == null ? new HouseModel() : GetHouse();
                            var m = new serviceModel<object>();
                            m.service_id = "house";
                            m.properties = hm;
                            model.services.Add(m);
                        }
                        {
                            var sm = GetSmart == null ? new SmartModel() : GetSmart();
                            var m = new serviceModel<object>();
                            m.service_id = "smart";
                            m.properties = sm;
                            model.services.Add(m);
                        }
                        var message = new MQTTnet.MqttApplicationMessage();
                        // Newtonsoft writes each properties object by its runtime type, since the
                        // field is typed object.
                        message.Payload = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(model));
                        message.Topic = string.Format(TOPIC_REPORT, DEVICE_ID_PRE + mDeviceNum);
                        message.Retain = false;
                        await client.PublishAsync(message);
                        // Cleared only after PublishAsync returns. If publishing throws, the catch
                        // leaves the flag set, and the next connected pass retries.
                        mIsUpdate = false;
                    }
                    Thread.Sleep(1000);
                }
                catch(Exception)
                {
                    // Any failure, whether from configuration, the delegates or the client, backs
                    // off three seconds before the next pass.
                    Thread.Sleep(3000);
                }
               
            }
        }


        public static bool Connected()
        {
            // Reports the managed client's current state, which is false before Run and while the
            // client is still connecting.
            return client.IsConnected;
        }


    }
}
