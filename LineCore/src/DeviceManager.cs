/*
 * Owns the open device objects: main tanks, branch boards, scales, inverters and signal units,
 * each keyed by the Id of its ComData record. A worker thread started by Run rebuilds all of them
 * from ComData whenever mUpdateCom is set, which happens on the first pass and after ChangeCom.
 * After a rebuild it syncs the board valve lists and signal weight slots from branch and tower
 * data, then applies the debug flag. On every pass it reopens serial devices that cannot work,
 * asks network devices to retry, and sets IsFault when any device cannot work. Stop closes the
 * valves, brakes the inverters and then closes every device.
 */
using LineData;
using LineData.Models;
using LineDevice;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LineCore
{
    public class DeviceManager
    {
        private static Thread mThread;
        private static bool mIsRun = false;
        /// <summary>
        /// The device maps below are all keyed by ComData Id. The same Id also keys mCom, so the
        /// loop can find the port to reopen a failed serial device.
        /// </summary>
        private static Dictionary<int, ScaleDevice> mScales = new Dictionary<int, ScaleDevice>();
        private static Dictionary<int, Inverter> mInverters = new Dictionary<int, Inverter>();
        private static Dictionary<int, Tank> mMains = new Dictionary<int, Tank>();
        private static Dictionary<int, Board> mBoards = new Dictionary<int, Board>();
        private static Dictionary<int, MultiCl> mSignals = new Dictionary<int, MultiCl>();
        /// <summary>
        /// Copy of the com records used for the current set of devices. It is rebuilt together with
        /// the devices.
        /// </summary>
        private static Dictionary<int, ComModel> mCom = new Dictionary<int, ComModel>();
        /// <summary>
        /// Starts as true so the first pass of the worker builds the devices.
        /// </summary>
        private static bool mUpdateCom = true;
        /// <summary>
        /// Starts as true so a fault is reported until the first full check after a build.
        /// </summary>
        private static bool mIsFault = true;
        public static bool IsOut { get; set; }
        public static bool IsDebug { get; set; }

        public static Dictionary<int, MultiCl> Signals
        {
            get { return mSignals; }
        }
        public static Dictionary<int, ScaleDevice> Scales
        {
            get { return mScales; }
        }
        public static Dictionary<int, Inverter> Inverters
        {
            get { return mInverters; }
        }
        public static Dictionary<int, Tank> Mains
        {
            get { return mMains; }
        }
        public static Dictionary<int, Board> Boards
        {
            get { return mBoards; }
        }
        public static bool IsFault
        {
            get { return mIsFault; }
        }

        public static void Init()
        {
            IsDebug = Boolean.Parse(ConfigData.GetOne("MODE_DEBUG"));
        }

        public static void UpdateBoardValves()
        {
            // Groups configured valve addresses by the board they belong to, across all branches.
            // A board with no valves in any branch gets no entry and is left unchanged.
            var branchValves = new Dictionary<int, List<ushort>>();
            var branch_list = BranchData.GetList();
            foreach (var one in branch_list)
            {
                foreach (var valve in one.DeviceList)
                {
                    if (!branchValves.ContainsKey(one.BoardId))
                    {
                        branchValves[one.BoardId] = new List<ushort>();
                    }
                    branchValves[one.BoardId].Add(valve.Addr);
                }
            }
            foreach (var one in branchValves)
            {
                if(!mBoards.ContainsKey(one.Key))
                {
                    // A board id with no open board is skipped, so later boards are still synced.
                    continue;
                }
                // Stale valves are collected before the configured ones are added. For example, if
                // a board holds 1, 2 and 3 and the config lists 2 and 4, then 2 and 4 are added
                // and 1 and 3 are removed.
                var del_list = new List<ushort>();
                foreach(var char_one in mBoards[one.Key].GetValve())
                {
                    if(!one.Value.Contains(char_one.Key))
                    {
                        del_list.Add(char_one.Key);
                    }
                }
                foreach (var valve in one.Value)
                {
                    mBoards[one.Key].AddOne(valve);
                }
                foreach (var de in del_list)
                {
                    mBoards[one.Key].RemoveOne(de);
                }
            }
        }

        public static void UpdateSignal()
        {
            var tower_list = TowerData.GetList();
            foreach (var one in mSignals)
            {
                if (one.Value != null)
                {
                    // UpdateLock is held while the Weight map is cleared and refilled, so other
                    // users of the lock never see it half-built.
                    lock (one.Value.UpdateLock)
                    {
                        one.Value.Weight.Clear();
                        // Adds one zero-weight slot, keyed by the tower address cast to byte, for
                        // each tower assigned to this signal. Two towers with the same address on
                        // one signal make Add throw.
                        foreach (var tw in tower_list)
                        {
                            if (one.Key == tw.SignalId)
                            {
                                one.Value.Weight.Add((byte)tw.Addr, 0);
                            }
                        }
                    }
                }
            }
        }

        public static void UpdateTempSignal()
        {
        }

        /// <summary>
        /// Makes the worker tear down and rebuild every device on its next pass. The fault flag
        /// stays set until the rebuilt devices have been checked.
        /// </summary>
        public static void ChangeCom()
        {
            mUpdateCom = true;
            mIsFault = true;
        }

        /// <summary>
        /// Closes every device and empties each map. Scales and signals are also aborted after
        /// closing.
        /// </summary>
        private static void clearDevice()
        {
            foreach (var one in mScales)
            {
                one.Value.Close();
                one.Value.Abort();
            }
            mScales.Clear();
            foreach (var one in mInverters)
            {
                one.Value.Close();
            }
            mInverters.Clear();
            foreach (var one in mMains)
            {
                one.Value.Close();
            }
            mMains.Clear();
            foreach (var one in mBoards)
            {
                one.Value.Close();
            }
            mBoards.Clear();
            foreach (var one in mSignals)
            {
                one.Value.Close();
                one.Value.Abort();
            }
            mSignals.Clear();
        }

        private static void task()
        {
            try
            {
                while (mIsRun)
                {
                    if (mUpdateCom)
                    {
                        // Old devices are closed before the maps are refilled, so an Id reused by
                        // the new config does not collide in Add.
                        clearDevice();
                        mCom.Clear();
                        var com_list = ComData.GetList();
                        foreach (var one in com_list)
                        {
                            mCom.Add(one.Id, one);
                            if (one.ComType == ComData.TYPE_MAIN)
                            {
                                mMains.Add(one.Id, new Tank());
                                // Tags each error message with the com record's No, logs it and
                                // uploads it. Any exception in this is swallowed so it cannot
                                // reach the device that raised the event. The lambda captures this
                                // iteration's record, so each device reports its own No.
                                mMains[one.Id].ErrorLog += (w) =>
                                {
                                    try
                                    {
                                        var s = string.Format("[{0}]{1}", one.No, w);
                                        LogData.Add(LogData.GROUP_DEVICE, LogData.DEVICE_MAIN, s);
                                        NetManager.UploadDevice(s);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                };
                                mMains[one.Id].ComStyle = one.ComStyle;
                                if (one.ComStyle == ComData.STYLE_SERIAL)
                                {
                                    mMains[one.Id].Open(one.Com);
                                }
                                else
                                {
                                    mMains[one.Id].SetNet(one.Ip, one.Port);
                                }
                            }
                            else if (one.ComType == ComData.TYPE_BRANCH)
                            {
                                mBoards.Add(one.Id, new Board());
                                mBoards[one.Id].ErrorLog += (w) =>
                                {
                                    try
                                    {
                                        var s = string.Format("[{0}]{1}", one.No, w);
                                        LogData.Add(LogData.GROUP_DEVICE, LogData.DEVICE_BRANCH, s);
                                        NetManager.UploadDevice(s);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                };
                                mBoards[one.Id].ComStyle = one.ComStyle;
                                // A baud rate of zero or less leaves the board's own setting in
                                // place.
                                if (one.BaudRate > 0)
                                {
                                    mBoards[one.Id].SetBaudRate(one.BaudRate);
                                }
                                if (one.ComStyle == ComData.STYLE_SERIAL)
                                {
                                    mBoards[one.Id].Open(one.Com);
                                }
                                else
                                {
                                    mBoards[one.Id].SetNet(one.Ip, one.Port);
                                }
                            }
                            else if (one.ComType == ComData.TYPE_SCALE)
                            {
                                // An unknown DeviceBrand adds no scale, and that entry is skipped.
                                // The same holds for inverters.
                                if (one.DeviceBrand == ComData.SCALE_KL)
                                {
                                    mScales.Add(one.Id, new Xk2());
                                }
                                else if (one.DeviceBrand == ComData.SCALE_TLD)
                                {
                                    mScales.Add(one.Id, new Ind2());
                                }
                                else
                                {
                                    continue;
                                }
                                mScales[one.Id].ErrorLog += (w) =>
                                {
                                    try
                                    {
                                        var s = string.Format("[{0}]{1}", one.No, w);
                                        LogData.Add(LogData.GROUP_DEVICE, LogData.DEVICE_SCALE, s);
                                        NetManager.UploadDevice(s);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                };
                                mScales[one.Id].ComStyle = one.ComStyle;
                                if (one.ComStyle == ComData.STYLE_SERIAL)
                                {
                                    mScales[one.Id].Open(one.Com);
                                }
                                else
                                {
                                    mScales[one.Id].SetNet(one.Ip, one.Port);
                                }
                            }
                            else if (one.ComType == ComData.TYPE_INVERTER)
                            {
                                // Inverters get no ErrorLog handler, unlike mains, boards and
                                // scales.
                                if (one.DeviceBrand == ComData.INVERTER_SMS)
                                {
                                    mInverters.Add(one.Id, new V20());
                                }
                                else if (one.DeviceBrand == ComData.INVERTER_DFS)
                                {
                                    mInverters.Add(one.Id, new Vlt());
                                }
                                else
                                {
                                    continue;
                                }
                                mInverters[one.Id].ComStyle = one.ComStyle;
                                if (one.ComStyle == ComData.STYLE_SERIAL)
                                {
                                    mInverters[one.Id].Open(one.Com);
                                }
                                else
                                {
                                    mInverters[one.Id].SetNet(one.Ip, one.Port);
                                }
                            }
                            else if (one.ComType == ComData.TYPE_SIGNAL)
                            {
                                mSignals.Add(one.Id, new MultiCl());
                                mSignals[one.Id].ComStyle = one.ComStyle;
                                if (one.ComStyle == ComData.STYLE_SERIAL)
                                {
                                    mSignals[one.Id].Open(one.Com);
                                }
                                else
                                {
                                    mSignals[one.Id].SetNet(one.Ip, one.Port);
                                }
                            }
                        }
                        // Runs only after every device object exists, because valve sync, signal
                        // slots and debug flags work on the maps just filled.
                        UpdateBoardValves();
                        UpdateSignal();
                        UpdateTempSignal();
                        RefreshDebug();
                        // Cleared last, so an exception during the build leaves the flag set and
                        // the next run of the loop rebuilds again.
                        mUpdateCom = false;
                    }

                    //检查错误
                    foreach (var one in mMains)
                    {
                        // A serial device that cannot work is reopened on the port saved in mCom.
                        // A network device is asked to retry on every pass, whatever its state.
                        if(one.Value.ComStyle == ComData.STYLE_SERIAL)
                        {
                            if (!one.Value.CanWork)
                            {
                                one.Value.Open(mCom[one.Key].Com);
                            }
                        }
                        else
                        {
                            one.Value.TryNet();
                        }
                        
                    }
                    foreach (var one in mBoards)
                    {
                        if (one.Value.ComStyle == ComData.STYLE_SERIAL)
                        {
                            if (!one.Value.CanWork)
                            {
                                one.Value.Open(mCom[one.Key].Com);
                            }
                        }
                        else
                        {
                            one.Value.TryNet();
                        }
                    }
                    foreach (var one in mScales)
                    {
                        if (one.Value.ComStyle == ComData.STYLE_SERIAL)
                        {
                            if (!one.Value.CanWork)
                            {
                                one.Value.Open(mCom[one.Key].Com);
                            }
                        }
                        else
                        {
                            one.Value.TryNet();
                        }
                    }
                    foreach (var one in mInverters)
                    {
                        if (one.Value.ComStyle == ComData.STYLE_SERIAL)
                        {
                            if (!one.Value.CanWork)
                            {
                                one.Value.Open(mCom[one.Key].Com);
                            }
                        }
                        else
                        {
                            one.Value.TryNet();
                        }
                    }
                    foreach (var one in mSignals)
                    {
                        if (one.Value.ComStyle == ComData.STYLE_SERIAL)
                        {
                            if (!one.Value.CanWork)
                            {
                                one.Value.Open(mCom[one.Key].Com);
                            }
                        }
                        else
                        {
                            one.Value.TryNet();
                        }
                    }
                    // The scan stops at the first device that cannot work. With no devices at all,
                    // is_error stays false and no fault is reported.
                    bool is_error = false;
                    foreach (var one in mMains)
                    {
                        if (!one.Value.CanWork)
                        {
                            is_error = true;
                            break;
                        }
                    }
                    if (!is_error)
                    {
                        foreach (var one in mBoards)
                        {
                            if (!one.Value.CanWork)
                            {
                                is_error = true;
                                break;
                            }
                        }
                    }
                    if (!is_error)
                    {
                        foreach (var one in mScales)
                        {
                            if (!one.Value.CanWork)
                            {
                                is_error = true;
                                break;
                            }
                        }
                    }
                    if (!is_error)
                    {
                        foreach (var one in mSignals)
                        {
                            if (!one.Value.CanWork)
                            {
                                is_error = true;
                                break;
                            }
                        }
                    }
                    if (!is_error)
                    {
                        foreach (var one in mInverters)
                        {
                            if (!one.Value.CanWork)
                            {
                                is_error = true;
                                break;
                            }
                        }
                    }
                    mIsFault = is_error;
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                // An exception ends this loop with mIsRun false. The core loop calls Run again on
                // its next pass, and because mUpdateCom may already be false, the restarted loop
                // may reuse the existing devices without a rebuild.
                Helpers.SysLog("Device task", ex.Message);
                mIsRun = false;
                if (CoreManager.IsErrorMode)
                {
                    // In error mode the exception is rethrown on this worker thread, where nothing
                    // catches it.
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Closes all tank valves, broadcasts a close of all valves to every board and applies
        /// inertia braking to every inverter. Scales and signals are not touched.
        /// </summary>
        public static void StopAllDevice()
        {
            foreach (var one in mMains)
            {
                one.Value.CloseValve(Tank.ALL_VALVE);
            }
            foreach (var one in mBoards)
            {
                one.Value.BroadcastClose(Board.ALL_VALVE);
            }
            foreach (var one in mInverters)
            {
                one.Value.InertiaBrake();
            }
        }

        public static void Run()
        {
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new System.Threading.Thread(task);
                mThread.Start();
            }
        }

        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
            // Devices are told to close valves and brake before their connections are closed by
            // clearDevice.
            StopAllDevice();
            clearDevice();
        }

        /// <summary>
        /// Sets NoConnect on every device to match IsDebug. The worker calls this after each
        /// rebuild, so new devices pick up the current mode. Calling it directly applies a changed
        /// IsDebug to the current devices.
        /// </summary>
        public static void RefreshDebug()
        {
            if(IsDebug)
            {
                foreach (var one in mMains)
                {
                    one.Value.NoConnect = true;
                }
                foreach (var one in mBoards)
                {
                    one.Value.NoConnect = true;
                }
                foreach (var one in mInverters)
                {
                    one.Value.NoConnect = true;
                }
                foreach (var one in mScales)
                {
                    one.Value.NoConnect = true;
                }
                foreach (var one in mSignals)
                {
                    one.Value.NoConnect = true;
                }
            }
            else
            {
                foreach (var one in mMains)
                {
                    one.Value.NoConnect = false;
                }
                foreach (var one in mBoards)
                {
                    one.Value.NoConnect = false;
                }
                foreach (var one in mInverters)
                {
                    one.Value.NoConnect = false;
                }
                foreach (var one in mScales)
                {
                    one.Value.NoConnect = false;
                }
                foreach (var one in mSignals)
                {
                    one.Value.NoConnect = false;
                }
            }
        }

    }
}
