/*
 * Sets valves from stored status. For every tower, ascent tank and dosing tank record, keep finds
 * the record's main board and opens or closes the valve number the record holds. The public Keep
 * methods act in both directions, once. The loop started by Start repeats every 3 seconds in
 * open-only mode, so it re-opens valves whose status is open but never closes any. Records with
 * valve number 0 or a board missing from DeviceManager.Mains are skipped.
 */
using LineData;
using LineDevice;
using System;
using System.Threading;

namespace LineCore
{
    /// <summary>
    /// 监控：按保存的状态保持料塔出料阀、回水罐和加药罐搅拌阀。
    /// Keep方法按状态开或关；监控线程对状态为开的阀门重发打开（如主板断电自行关阀之后）。
    /// </summary>
    public class MonitorManager
    {
        /// <summary>
        /// Pause between monitor passes, in milliseconds.
        /// </summary>
        private const int KEEP_TIME = 3000;

        private static Thread mThread;
        private static bool mIsRun = false;
        private static RegisterInfo mRegisterInfo;

        /// <summary>
        /// 注册信息：REGISTER_DATA为隐藏数据，不在此解码，显示为未注册
        /// </summary>
        public static void Init()
        {
            mRegisterInfo = new RegisterInfo() { RegisterDate = "未注册" };
        }

        public static RegisterInfo GetRegisterInfo()
        {
            return mRegisterInfo;
        }

        private static void task()
        {
            while (mIsRun)
            {
                // An exception ends the rest of this pass; it is logged and the next pass runs
                // after the sleep.
                try
                {
                    foreach (var one in TowerData.GetList())
                    {
                        keep(one.MainId, one.OutNum, one.Status, true);
                    }
                    foreach (var one in AscentData.GetList())
                    {
                        keep(one.MainId, one.StirNum, one.StirStatus, true);
                    }
                    foreach (var one in DosingData.GetList())
                    {
                        keep(one.MainId, one.StirNum, one.StirStatus, true);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.SysLog("Monitor task", ex.Message);
                }
                Thread.Sleep(KEEP_TIME);
            }
        }

        public static void Start()
        {
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }

        /// <summary>
        /// Clears the flag and also aborts the thread, so a pass in progress does not have to
        /// finish.
        /// </summary>
        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
        }

        /// <summary>
        /// 料塔出料阀按料塔状态开关
        /// </summary>
        public static void KeepTower()
        {
            foreach (var one in TowerData.GetList())
            {
                keep(one.MainId, one.OutNum, one.Status, false);
            }
        }

        /// <summary>
        /// 回水罐搅拌按搅拌状态开关
        /// </summary>
        public static void KeepAscent()
        {
            foreach (var one in AscentData.GetList())
            {
                keep(one.MainId, one.StirNum, one.StirStatus, false);
            }
        }

        /// <summary>
        /// 加药罐搅拌按搅拌状态开关
        /// </summary>
        public static void KeepDosing()
        {
            foreach (var one in DosingData.GetList())
            {
                keep(one.MainId, one.StirNum, one.StirStatus, false);
            }
        }

        /// <summary>
        /// 状态非0打开，0关闭；isOpenOnly时只打开
        /// </summary>
        private static void keep(int mainId, uint num, int status, bool isOpenOnly)
        {
            // Valve number 0 and boards not present in DeviceManager.Mains are skipped without any
            // command.
            if (num == 0 || !DeviceManager.Mains.ContainsKey(mainId))
            {
                return;
            }
            var main = DeviceManager.Mains[mainId];
            // Example: status 1 opens the valve in both modes; status 0 closes it from KeepTower
            // but does nothing from the monitor loop.
            if (status != 0)
            {
                // The record's uint valve number is narrowed to ushort for the board call.
                main.OpenValve((ushort)num);
            }
            else if (status == 0 && !isOpenOnly)
            {
                main.CloseValve((ushort)num);
            }
        }
    }

    /// <summary>
    /// 注册信息
    /// </summary>
    public class RegisterInfo
    {
        /// <summary>
        /// 注册到期日
        /// </summary>
        public string RegisterDate { get; set; }
    }
}
