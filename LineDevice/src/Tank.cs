/*
 * Controls a bank of numbered valves and reads four high/low flags through a device that takes
 * ValveCmd frames, sent over the serial port or over a new TCP connection per try. Tank keeps its
 * own record of valve states. OpenValve and CloseValve update it only after the device answers
 * without refusing, or immediately when NoConnect is set. GetHighLow turns one reply byte into the
 * flags. These three methods lock the instance, retry up to TIMEOUT_NUM times and count outcomes
 * in shared counters. ModbusInverter drives a converter by writing register pairs through the
 * Modbus library instead of raw frames.
 */
using Modbus.Device;
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace LineDevice
{
    //水箱
    public class Tank : MultiPort
    {
        //最大阀门个数
        public const int MAX_PORT = 30;
        //485地址
        public const ushort ADDR = 0x0A00;
        //连接超时编号
        public const int TIMEOUT_NUM = 3;

        //打开所有阀门的编号
        public const ushort ALL_VALVE = 0xFF00;

        //阀门状态
        Dictionary<ushort, ValveCmd.ValveParam> mValve = new Dictionary<ushort, ValveCmd.ValveParam>();

        /// <summary>
        /// Seeds the state map with valves 1 to MAX_PORT (30), all recorded as closed. Nothing is
        /// sent to the device, so this is only the assumed starting state.
        /// </summary>
        public Tank()
        {
            SetParity(System.IO.Ports.Parity.Even);
            for (int i = 0; i < MAX_PORT; i++)
            {
                mValve.Add((ushort)(i + 1), ValveCmd.ValveParam.SLAVE_VALVE_CLOSE);
            }
        }

        /// <summary>
        /// Returns the live map, not a copy, so callers see later changes and can also modify it.
        /// </summary>
        public Dictionary<ushort, ValveCmd.ValveParam> Valves
        {
            get { return mValve; }
        }

        //是否B高
        public bool BHigh { get; set; }
        //是否B低
        public bool BLowLimit { get; set; }
        //是否A高
        public bool AHigh { get; set; }
        //是否A低
        public bool ALowLimit { get; set; }
        //是否A低（同ALowLimit）
        public bool ALow { get { return ALowLimit; } }
        //是否B低（同BLowLimit）
        public bool BLow { get { return BLowLimit; } }

        //获取高低位时间
        public DateTime HighLowTime { get; set; }

        //采集事件
        public event Action<int, int, bool> Gather;
        //序号
        public int DeviceNo { get; set; }
        //序号（同DeviceNo，Gather以它上报）
        public int No { get { return DeviceNo; } set { DeviceNo = value; } }

        /// <summary>
        /// Raises Gather with this device's number, the valve number and whether it is being
        /// opened. OpenValve and CloseValve call it on each try before the frame goes out, so a
        /// retried command notifies listeners more than once.
        /// </summary>
        public void MakeGather(int num,bool open)
        {
            if (Gather != null)
            {
                Gather(DeviceNo,num, open);
            }
        }

        /// <summary>
        /// 获取阀门状态
        /// </summary>
        /// <param name="valve"></param>
        /// <returns></returns>
        public ValveCmd.ValveParam GetValveStatus(ushort valve)
        {
            // A valve number that is not in the map counts as closed instead of throwing.
            if (!mValve.ContainsKey(valve))
            {
                return ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
            }
            return mValve[valve];
        }

        /// <summary>
        /// 打开阀门
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public bool OpenValve(ushort num)
        {
            // Returns true only if a reply came and its result byte was nonzero, or if NoConnect
            // makes the call a simulation. Passing ALL_VALVE opens every recorded valve. A refusal
            // and a timeout are told apart: a refusal is logged inside the reply callback and
            // counted in FailCount, while a timeout is logged only after all tries. Exceptions are
            // counted in FuncError and return false.
            lock (this)
            {
                bool ret = false;

                try
                {
                    if (CanWork)
                    {
                        // timeOut counts every try, including failed connects. Once any reply
                        // refuses, refused stays set for the rest of the call.
                        int timeOut = 0;
                        bool refused = false;
                        //串口
                        if (IsSerial())
                        {
                            // The frame, and so its message id, is built once and resent unchanged
                            // on each serial try.
                            byte[] cmd = LineDevice.ValveCmd.GetCmd(getMessageId(), ADDR, LineDevice.ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_OPEN, num);
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                SendLog("打开阀：" + num);
                                // Listeners hear of the open before the frame is written, again on
                                // every retry.
                                MakeGather(num,true);
                                Port.Write(cmd, 0, cmd.Length);
                                // The loop ends as soon as GetRes returns true, whether or not the
                                // callback marked a refusal.
                                ret = GetRes(cmd, buf =>
                                {
                                    // Byte 13 of the reply is the device's result; zero counts as
                                    // a failure: it is logged, and the open is reported as failed
                                    // without a retry.
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        FailCount++;
                                        SendErrorLog(String.Format("打开阀{0}失败", num));
                                    }
                                });
                                timeOut++;
                            };
                        }
                        //网口
                        else
                        {
                            // Every link that is not serial goes through TCP here, with one frame
                            // and message id shared by all tries.
                            byte[] cmd = LineDevice.ValveCmd.GetCmd(getMessageId(), ADDR, LineDevice.ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_OPEN, num);
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                // A new connection is made per try and closed after the exchange.
                                // A failed connect uses up a try and counts in ConnectError, but
                                // it does not raise Gather.
                                TcpClient client = new TcpClient();
                                //连接超时
                                if (!Connect(client, CONNECT_TIME))
                                {
                                    ConnectError++;
                                    timeOut++;
                                }
                                else
                                {
                                    NetworkStream netStream = client.GetStream();

                                    SendLog("打开阀：" + num);
                                    MakeGather(num, true);
                                    netStream.Write(cmd, 0, cmd.Length);
                                    // Uses the same refusal check as the serial path, applied to
                                    // the reply read from the stream.
                                    ret = GetNetRes(netStream, cmd, buf => {
                                        if (buf[13] == 0)
                                        {
                                            refused = true;
                                            FailCount++;
                                            SendErrorLog(String.Format("打开阀{0}失败", num));
                                        }
                                    });

                                    netStream.Close();
                                    client.Close();
                                    timeOut++;
                                }
                            };
                        }
                        // A refusal turns a received answer into failure, so the state map is not
                        // updated for a valve the device declined.
                        ret = ret && !refused;
                        if (ret)
                        {
                            // More than one try before success counts as a recovered timeout.
                            if (timeOut > 1)
                            {
                                TimeoutRepaire++;
                            }

                            // ALL_VALVE (0xFF00) marks every key in the map, and any other number
                            // sets only its own entry. A number outside 1 to 30 is added as a new
                            // key by the indexer.
                            if (num == ALL_VALVE)
                            {
                                // Keys are copied first because assigning through the indexer
                                // while enumerating Keys can throw InvalidOperationException.
                                List<ushort> valves = new List<ushort>();
                                foreach (ushort key in mValve.Keys)
                                {
                                    valves.Add(key);
                                }
                                foreach (ushort valve in valves)
                                {
                                    mValve[valve] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                                }
                            }
                            else 
                            {
                                mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                            }

                            SendLog("打开阀" + num + "成功\n");
                        }
                        else if (!refused)
                        {
                            // Only a failure without a refusal is reported as a timeout, because
                            // refusals were already logged as failures.
                            SendLog("打开阀" + num + "超时\n");
                            SendErrorLog(String.Format("打开阀{0}超时", num));
                        }
                    }
                    else if (NoConnect)
                    {
                        // Without a device the open is simulated: one Gather call, the same state
                        // update, and success.
                        MakeGather(num, true);

                        if (num == ALL_VALVE)
                        {
                            List<ushort> valves = new List<ushort>();
                            foreach (ushort key in mValve.Keys)
                            {
                                valves.Add(key);
                            }
                            foreach (ushort valve in valves)
                            {
                                mValve[valve] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                            }
                        }
                        else
                        {
                            mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                        }

                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    FuncError++;
                }

                return ret;
            }
        }

        /// <summary>
        /// 关闭阀门
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public bool CloseValve(ushort num)
        {
            // Works like OpenValve with the close parameter and the same retry and refusal rules,
            // but sets the map entries to closed.
            lock (this)
            {
                bool ret = false;

                try
                {
                    if (CanWork)
                    {
                        int timeOut = 0;
                        bool refused = false;

                        //串口
                        if (IsSerial())
                        {
                            // A close frame differs from an open frame only in the parameter byte:
                            // SLAVE_VALVE_CLOSE (0) instead of SLAVE_VALVE_OPEN (1).
                            byte[] cmd = LineDevice.ValveCmd.GetCmd(getMessageId(), ADDR, LineDevice.ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_CLOSE, num);
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                SendLog("关闭阀：" + num);
                                MakeGather(num, false);
                                Port.Write(cmd, 0, cmd.Length);
                                ret = GetRes(cmd, buf =>
                                {
                                    // A zero in reply byte 13 means the device declined the close.
                                    // It is logged as a failure, and the call returns false
                                    // without a retry.
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        FailCount++;
                                        SendErrorLog(String.Format("关闭阀{0}失败", num));
                                    }
                                });
                                timeOut++;
                            };
                        }
                        //网口
                        else
                        {
                            byte[] cmd = LineDevice.ValveCmd.GetCmd(getMessageId(), ADDR, LineDevice.ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_CLOSE, num);
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                // One connection per try, closed after the reply. A failed connect
                                // counts as one try.
                                TcpClient client = new TcpClient();
                                if (!Connect(client, CONNECT_TIME))
                                {
                                    ConnectError++;
                                    timeOut++;
                                }
                                else
                                {
                                    NetworkStream netStream = client.GetStream();

                                    SendLog("关闭阀：" + num);
                                    MakeGather(num, false);
                                    netStream.Write(cmd, 0, cmd.Length);
                                    ret = GetNetRes(netStream, cmd, buf => {
                                        if (buf[13] == 0)
                                        {
                                            refused = true;
                                            FailCount++;
                                            SendErrorLog(String.Format("关闭阀{0}失败", num));
                                        }
                                    });

                                    netStream.Close();
                                    client.Close();
                                    timeOut++;
                                }
                            };
                        }
                        // As with opening, a refusal makes the result false even when a reply
                        // arrived.
                        ret = ret && !refused;
                        if (ret)
                        {
                            if (timeOut > 1)
                            {
                                TimeoutRepaire++;
                            }

                            // Sets all keys or a single entry, as in OpenValve, with the keys
                            // copied before assignment.
                            if (num == ALL_VALVE)
                            {
                                List<ushort> valves = new List<ushort>();
                                foreach (ushort key in mValve.Keys)
                                {
                                    valves.Add(key);
                                }
                                foreach (ushort valve in valves)
                                {
                                    mValve[valve] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                                }
                            }
                            else
                            {
                                mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                            }

                            SendLog("关闭阀" + num + "成功\n");
                        }
                        else if (!refused)
                        {
                            SendLog("关闭阀" + num + "超时\n");
                            SendErrorLog(String.Format("关闭阀{0}超时", num));
                        }
                    }
                    else if (NoConnect)
                    {
                        // Simulated close when no device is connected: listeners are told, the map
                        // is updated and the call succeeds.
                        MakeGather(num, false);

                        if (num == ALL_VALVE)
                        {
                            List<ushort> valves = new List<ushort>();
                            foreach (ushort key in mValve.Keys)
                            {
                                valves.Add(key);
                            }
                            foreach (ushort valve in valves)
                            {
                                mValve[valve] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                            }
                        }
                        else
                        {
                            mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                        }

                        ret = true;
                    }

                }
                catch (Exception ex)
                {
                    FuncError++;
                }

                return ret;
            }
        }

        /// <summary>
        /// 获取高低位
        /// </summary>
        /// <returns></returns>
        public bool GetHighLow()
        {
            // Queries the device and sets the four flags from one reply byte. There is no
            // NoConnect branch, so when CanWork is false it returns false and leaves the flags and
            // HighLowTime unchanged. When the link is usable, HighLowTime is stamped after the
            // tries even if all of them failed, so it marks the last query, not the last good
            // reading.
            lock (this)
            {
                bool ret = false;

                try
                {
                    if (CanWork)
                    {
                        int timeOut = 0;
                        byte[] backData = null;
                        //串口
                        if (IsSerial())
                        {
                            // The query uses SLAVE_QRY_SENSOR with value 0xFF, which is written
                            // high byte first as 0x00, 0xFF in frame bytes 11 and 12.
                            byte[] cmd = LineDevice.ValveCmd.GetCmd(getMessageId(), ADDR, LineDevice.ValveCmd.CmdType.SLAVE_CMD_QUERY, (byte)ValveCmd.QueryParam.SLAVE_QRY_SENSOR, 0xFF);
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                SendLog("获取高低位");
                                Port.Write(cmd, 0, cmd.Length);
                                ret = GetRes(cmd, buf =>
                                {
                                    // The callback keeps the raw reply so it can be decoded after
                                    // the loop.
                                    backData = buf;
                                });
                                timeOut++;
                            };
                            HighLowTime = DateTime.Now;
                        }
                        //网口
                        else
                        {
                            byte[] cmd = LineDevice.ValveCmd.GetCmd(getMessageId(), ADDR, LineDevice.ValveCmd.CmdType.SLAVE_CMD_QUERY, (byte)ValveCmd.QueryParam.SLAVE_QRY_SENSOR, 0xFF);
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                TcpClient client = new TcpClient();
                                if (!Connect(client, CONNECT_TIME))
                                {
                                    ConnectError++;
                                    timeOut++;
                                }
                                else
                                {
                                    // Uses the same one-connection-per-try pattern as the valve
                                    // commands.
                                    NetworkStream netStream = client.GetStream();
                                    SendLog("获取高低位");
                                    netStream.Write(cmd, 0, cmd.Length);
                                    ret = GetNetRes(netStream, cmd, buf => {
                                        backData = buf;
                                    });

                                    netStream.Close();
                                    client.Close();
                                    timeOut++;
                                }
                                
                            };
                            HighLowTime = DateTime.Now;
                        }
                        if (ret)
                        {
                            // The reply must hold at least 14 bytes. A shorter one throws here,
                            // the exception is counted in FuncError, and the call returns false.
                            byte b = backData[13];
                            // Byte 13 is read as four bits, and a set bit means false: bit 3 for
                            // BHigh, bit 2 for BLowLimit, bit 1 for AHigh and bit 0 for ALowLimit.
                            // For example, b = 5 (0101) gives BHigh true, BLowLimit false, AHigh
                            // true and ALowLimit false. Because b/8 is 1 only for 8 to 15, any
                            // value of 16 or more sets BHigh true, whatever bit 3 holds.
                            if (b / 8 == 1)
                            {
                                BHigh = false;
                            }
                            else
                            {
                                BHigh = true;
                            }
                            // rest keeps only bits 0 to 2, so the checks below ignore the higher
                            // bits.
                            int rest = b % 8;
                            if (rest / 4 == 1)
                            {
                                BLowLimit = false;
                            }
                            else
                            {
                                BLowLimit = true;
                            }
                            // Now only bits 0 and 1 remain.
                            rest = rest % 4;
                            if (rest / 2 == 1)
                            {
                                AHigh = false;
                            }
                            else
                            {
                                AHigh = true;
                            }
                            if (rest % 2 == 1)
                            {
                                ALowLimit = false;
                            }
                            else
                            {
                                ALowLimit = true;
                            }


                            if (timeOut > 1)
                            {
                                TimeoutRepaire++;
                            }
                            SendLog("获取高低位成功\n");
                        }
                        else
                        {
                            // A failed query is only logged. It does not reach the error log or
                            // change the flags.
                            SendLog("获取高低位超时\n");
                        }
                    }
                }
                catch (Exception ex)
                {
                    FuncError++;
                }

                return ret;
            }
        }

    }

    /// <summary>
    /// 变频启动
    /// </summary>
    public class ModbusInverter : Inverter
    {
        //485地址
        private const byte ADDR = 0x01;
        //启动及参数设置寄存器起始地址
        private const ushort RATE_START = 99;
        //超时时间
        private const int TIME_OUT = 500;
        //暂停重试
        public const int TIMEOUT_NUM = 3;

        /// <summary>
        /// Sets 9600 baud and, unlike FrameInverter, leaves parity untouched.
        /// </summary>
        public ModbusInverter()
        {
            SetBaudRate(9600);
        }

        /// <summary>
        /// Each try builds a Modbus RTU master on the serial port, or on a newly connected TCP
        /// client, and then writes two register pairs starting at 99. Success means both writes
        /// returned without an exception. An exception, such as the library's response timeout,
        /// counts in TimeoutError and uses up a try. When the link is neither serial nor net, no
        /// master is made and all three tries pass without sending anything.
        /// </summary>
        public override bool SpeedRun(int speed)
        {
            lock (this)
            {
                bool ret = false;

                try
                {
                    if (CanWork)
                    {
                        int timeOut = 0;
                        while (!ret && timeOut < TIMEOUT_NUM)
                        {
                            try
                            {
                                if (IsDebug)
                                {
                                    SendLog("频率：" + speed);
                                }

                                IModbusSerialMaster serial = null;
                                //串口
                                if (IsSerial())
                                {
                                    serial = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                                }
                                //网口
                                else if (IsNet())
                                {
                                    var client = NewClient();
                                    if (!Connect(client, TIME_OUT))
                                    {
                                        ConnectError++;
                                        timeOut++;
                                        // continue skips the increment at the end of the loop, so
                                        // a failed connect counts as exactly one try.
                                        continue;
                                    }
                                    serial = Modbus.Device.ModbusSerialMaster.CreateRtu(client);
                                }
                                if (serial != null)
                                {
                                    // Gather fires only after a master exists, so a failed connect
                                    // does not notify listeners, while a retry after a write error
                                    // notifies them again.
                                    MakeGather(speed);
                                    //设置为变频器的转动方向
                                    serial.Transport.ReadTimeout = TIME_OUT;
                                    // Two separate writes go to the same registers: first 0x047E
                                    // with 0, then 0x047F with the scaled speed. If the first
                                    // write throws, the second one is not sent on that try.
                                    serial.WriteMultipleRegisters(ADDR, RATE_START, new ushort[] { 0x047e, 0x0000 });

                                    // Uses the same scaling as FrameInverter: 50 becomes 16384, 10
                                    // becomes 3276 after integer division, and results of 65536 or
                                    // more wrap when cast.
                                    serial.WriteMultipleRegisters(ADDR, RATE_START, new ushort[] { 0x047f, (UInt16)(speed * 16384 / 50) });
                                    ret = true;
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from building or writing lands here, not in the
                                // outer FuncError handler, so the loop goes on to the next try.
                                TimeoutError++;
                                if (IsDebug)
                                {
                                    SendLog("运行出错");
                                }
                            }
                            timeOut++;
                        }

                        if (ret)
                        {
                            if (IsDebug)
                            {
                                SendLog("运行成功");
                            }
                            if (timeOut > 1)
                            {
                                TimeoutRepaire++;
                            }
                            // ISpeed changes only after both writes succeed.
                            ISpeed = speed;
                        }
                    }
                    else if (NoConnect)
                    {
                        // Simulated run when no device is connected.
                        MakeGather(speed);
                        ISpeed = speed;
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    FuncError++;
                }

                return ret;
            }
        }

        /// <summary>
        /// Sends one register pair, 0x047C and 0, starting at 99. Unlike SpeedRun, it raises
        /// Gather(0) at the start of every try, before the connection is attempted, and it handles
        /// every link that is not serial as TCP.
        /// </summary>
        public override bool InertiaBrake()
        {
            lock (this)
            {
                bool ret = false;

                try
                {
                    if (CanWork)
                    {
                        int timeOut = 0;
                        while (!ret && timeOut < TIMEOUT_NUM)
                        {
                            try
                            {
                                if (IsDebug)
                                {
                                    SendLog("停止");
                                }
                                IModbusSerialMaster serial = null;
                                MakeGather(0);
                                //串口
                                if (IsSerial())
                                {
                                    serial = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                                }
                                //网口
                                else
                                {
                                    var client = NewClient();
                                    if (!Connect(client, TIME_OUT))
                                    {
                                        ConnectError++;
                                        timeOut++;
                                        // As in SpeedRun, continue makes a failed connect cost
                                        // exactly one try.
                                        continue;
                                    }
                                    serial = Modbus.Device.ModbusSerialMaster.CreateRtu(client);
                                }
                                if (serial != null)
                                {
                                    serial.Transport.ReadTimeout = TIME_OUT;
                                    serial.WriteMultipleRegisters(ADDR, RATE_START, new ushort[] { 0x047c, 0x0000 });
                                    ret = true;
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed write counts in TimeoutError, and the loop retries
                                // until TIMEOUT_NUM tries are used.
                                TimeoutError++;
                                if (IsDebug)
                                {
                                    SendLog("停止出错");
                                }
                            }
                            timeOut++;
                        }

                        if (ret)
                        {
                            if (IsDebug)
                            {
                                SendLog("停止成功");
                            }
                            if (timeOut > 1)
                            {
                                TimeoutRepaire++;
                            }
                            // ISpeed drops to 0 only after a successful write.
                            ISpeed = 0;
                        }
                    }
                    else if (NoConnect)
                    {
                        // Simulated stop when no device is connected.
                        MakeGather(0);
                        ISpeed = 0;
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    FuncError++;
                }

                return ret;
            }
        }


    }
}
