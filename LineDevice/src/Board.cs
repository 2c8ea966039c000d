/*
 * Drives valve-control boards over a serial port or a TCP link, and keeps a local record of the
 * last confirmed state of each valve on each registered board address. OpenValve and CloseValve
 * build one command frame and try it up to TIMEOUT_NUM times through GetRes or GetNetRes from
 * MultiPort, and they update the record only when the board confirms. SetAddr and the broadcast
 * commands send once and read nothing back. Every command method locks the Board instance, so
 * commands from different threads go out one at a time. When the link cannot work but NoConnect is
 * set, opens and closes update the record and report success with no I/O.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using static LineDevice.ValveCmd;

namespace LineDevice
{
    //电控板
    public class Board : MultiPort
    {
        public const UInt16 START_VALVE = 64000;
        public const UInt16 END_VALVE = 62720;
        /// <summary>
        /// CloseValve and BroadcastClose treat this valve number as every valve: a confirmed close
        /// with it empties the record of the address, or of all addresses, instead of setting one
        /// entry. Because numbers above 1000 are logged in hex, it appears in logs as F000.
        /// </summary>
        public const UInt16 ALL_VALVE = 61440;
        public int No { get; set; }
        /// <summary>
        /// This count includes the first send. A failed TCP connect uses up an attempt just as an
        /// unanswered reply does.
        /// </summary>
        public const int TIMEOUT_NUM = 3; //超时3次重发

        /// <summary>
        /// The outer key is a board address registered through AddOne, and the inner key is a valve
        /// number mapped to its last confirmed state. Commands for addresses that were never added
        /// still go out, but their results are not stored.
        /// </summary>
        private Dictionary<UInt16, Dictionary<ushort, ValveParam>> mValve = new Dictionary<ushort, Dictionary<ushort, ValveParam>>();

        public Board()
        {
            // The parity is only stored here. It takes effect when Rs485.Open builds the port.
            SetParity(Parity.Even);
        }

        /// <summary>
        /// The arguments are board number No, board address, valve number, and true for an open or
        /// false for a close. It is raised once per send attempt, so a command tried three times
        /// raises it three times. It is also raised in NoConnect mode, where nothing is sent.
        /// </summary>
        public event Action<int, ushort, int, bool> Gather;

        public void MakeGather(ushort addr, int num, bool open)
        {
            if (Gather != null)
            {
                Gather(No, addr, num, open);
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy. Changes made by callers are seen by the command
        /// methods, which update it only while holding lock(this).
        /// </summary>
        public Dictionary<ushort, Dictionary<ushort, ValveParam>> GetValve()
        {
            return mValve;
        }

        /// <summary>
        /// Registers an address with an empty valve map. Calling it again for a known address keeps
        /// that address's existing entries.
        /// </summary>
        public void AddOne(UInt16 addr)
        {
            if (!mValve.ContainsKey(addr))
            {
                Dictionary<ushort, ValveParam> dic = new Dictionary<ushort, ValveParam>();
                mValve.Add(addr, dic);
            }
        }

        /// <summary>
        /// Drops the address together with all its recorded valve states. An unknown address is
        /// ignored.
        /// </summary>
        public void RemoveOne(UInt16 addr)
        {
            if (mValve.ContainsKey(addr))
            {
                mValve.Remove(addr);
            }
        }

        /// <summary>
        /// Falls back to SLAVE_VALVE_CLOSE when the address was never added or the valve has no
        /// entry. This includes every valve of an address whose map was emptied by an all-valve
        /// close.
        /// </summary>
        public ValveParam GetValveStatus(ushort addr, ushort num)
        {
            ValveParam valve = ValveParam.SLAVE_VALVE_CLOSE;
            if (mValve.ContainsKey(addr) && mValve[addr].ContainsKey(num))
            {
                valve = mValve[addr][num];
            }
            return valve;
        }


        /// <summary>
        /// 打开阀
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public bool OpenValve(UInt16 addr, ushort num)
        {
            // Locking the instance keeps each send together with its reply read, so two commands
            // on this Board cannot interleave their writes and reads on the same port.
            lock (this)
            {
                bool ok = false;
                try
                {
                    if (CanWork)
                    {
                        int errTime = 0;
                        bool refused = false;
                        if (IsSerial())
                        {
                            // The frame and its message id are built once, outside the loop, so
                            // every retry resends identical bytes. The 1 passed here is the only
                            // frame argument that differs from CloseValve, which passes 0.
                            byte[] ret = GetCmd(getMessageId(), addr, CmdType.ControlValve, 1, num);
                            while (!ok && errTime < TIMEOUT_NUM)
                            {
                                // The address prints as its high byte and low byte, two decimal
                                // digits each. For example, addr 515 (0x0203) prints as 0203.
                                // Valve numbers above 1000 print as four hex digits.
                                SendLog(string.Format("打开阀，地址：{0:D2}{1:D2}，端口：{2}", addr / 256, addr % 256, num > 1000 ? num.ToString("X4") : num.ToString()));
                                // Raised before the write, so listeners see the command even if
                                // the board never answers.
                                MakeGather(addr, num, true);
                                Port.Write(ret, 0, ret.Length);
                                // GetRes returns true on any reply of sufficient length. The
                                // device's own reject flag, buf[13] == 0, raises FailCount, logs
                                // and marks the open as refused; it does not trigger a retry, and
                                // the refused open is reported as a failure.
                                ok = GetRes(ret, buf =>
                                {
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        FailCount++;
                                        SendErrorLog(string.Format("打开{0:D2}{1:D2}阀{2}失败", addr / 256, addr % 256, num));
                                    }
                                });
                                errTime++;
                            }
                        }
                        else
                        {
                            byte[] ret = GetCmd(getMessageId(), addr, CmdType.ControlValve, 1, num);
                            while (!ok && errTime < TIMEOUT_NUM)
                            {
                                // A fresh TcpClient is used for each attempt. It is opened, used
                                // for one frame and its reply, and closed before the next try.
                                TcpClient client = new TcpClient();
                                // A connect that fails within CONNECT_TIME still counts as an
                                // attempt, so three failed connects end the loop with nothing
                                // sent.
                                if (!Connect(client, CONNECT_TIME))
                                {
                                    ConnectError++;
                                    errTime++;
                                    continue;//连接超时
                                }
                                NetworkStream stream = client.GetStream();
                                SendLog(string.Format("打开阀，地址：{0:D2}{1:D2}，端口：{2}", addr / 256, addr % 256, num > 1000 ? num.ToString("X4") : num.ToString()));
                                MakeGather(addr, num, true);
                                stream.Write(ret, 0, ret.Length);
                                ok = GetNetRes(stream, ret, buf =>
                                {
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        FailCount++;
                                        SendErrorLog(string.Format("打开{0:D2}{1:D2}阀{2}失败", addr / 256, addr % 256, num));
                                    }
                                });
                                stream.Close();
                                client.Close();
                                errTime++;
                            }
                        }
                        // The loop has ended after at most TIMEOUT_NUM tries. A refusal overrides
                        // a received reply, so the method reports failure and skips the timeout
                        // log below.
                        ok = ok && !refused;
                        if (ok)
                        {
                            // errTime counts the attempts made, so a value above 1 means an
                            // earlier try timed out or failed to connect before this one was
                            // answered. For example, a timeout followed by a reply gives errTime 2
                            // and adds one TimeoutRepaire.
                            if (errTime > 1)
                            {
                                TimeoutRepaire++;
                            }
                            SendLog(string.Format("打开阀成功，地址：{0:D2}{1:D2}，端口：{2}", addr / 256, addr % 256, num > 1000 ? num.ToString("X4") : num.ToString()));
                            // Only addresses registered with AddOne get their state recorded. The
                            // entry for num is created if it is absent.
                            if (mValve.ContainsKey(addr))
                            {
                                mValve[addr][num] = ValveParam.VALVE_OPENED;
                            }
                        }
                        else if (!refused)
                        {
                            SendLog(string.Format("打开阀超时，地址：{0:D2}{1:D2}，端口：{2}", addr / 256, addr % 256, num > 1000 ? num.ToString("X4") : num.ToString()));
                            SendErrorLog(string.Format("打开{0:D2}{1:D2}阀{2}超时", addr / 256, addr % 256, num));
                        }
                    }
                    else
                    {
                        // With no working link, NoConnect makes the open act as if the board
                        // confirmed it. Without NoConnect the method returns false with no log.
                        if (NoConnect)
                        {
                            MakeGather(addr, num, true);
                            if (mValve.ContainsKey(addr))
                            {
                                mValve[addr][num] = ValveParam.VALVE_OPENED;
                            }
                            ok = true;
                        }
                    }
                }
                catch (Exception)
                {
                    // Exceptions from the port, the socket or frame building are only counted. The
                    // method returns ok as it stood instead of throwing.
                    FuncError++;
                }
                return ok;
            }
        }

        /// <summary>
        /// 关闭阀
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public bool CloseValve(UInt16 addr, ushort num)
        {
            // Follows the same lock, retry and counter rules as OpenValve. Only the frame's 0
            // argument, the log texts, the Gather flag and the state update differ.
            lock (this)
            {
                bool ok = false;
                try
                {
                    if (CanWork)
                    {
                        int errTime = 0;
                        bool refused = false;
                        if (IsSerial())
                        {
                            byte[] ret = GetCmd(getMessageId(), addr, CmdType.ControlValve, 0, num);
                            while (!ok && errTime < TIMEOUT_NUM)
                            {
                                SendLog(string.Format("关闭阀，地址：{0:D2}{1:D2}，端口：{2}", addr / 256, addr % 256, num > 1000 ? num.ToString("X4") : num.ToString()));
                                MakeGather(addr, num, false);
                                Port.Write(ret, 0, ret.Length);
                                ok = GetRes(ret, buf =>
                                {
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        FailCount++;
                                        SendErrorLog(string.Format("关闭{0:D2}{1:D2}阀{2}失败", addr / 256, addr % 256, num));
                                    }
                                });
                                errTime++;

                            }
                        }
                        else
                        {
                            byte[] ret = GetCmd(getMessageId(), addr, CmdType.ControlValve, 0, num);
                            while (!ok && errTime < TIMEOUT_NUM)
                            {
                                TcpClient client = new TcpClient();
                                if (!Connect(client, CONNECT_TIME))
                                {
                                    ConnectError++;
                                    errTime++;
                                    continue;//连接超时
                                }
                                NetworkStream stream = client.GetStream();
                                SendLog(string.Format("关闭阀，地址：{0:D2}{1:D2}，端口：{2}", addr / 256, addr % 256, num > 1000 ? num.ToString("X4") : num.ToString()));
                                MakeGather(addr, num, false);
                                stream.Write(ret, 0, ret.Length);
                                ok = GetNetRes(stream, ret, buf =>
                                {
                                    if (buf[13] == 0)
                                    {
                                        refused = true;
                                        FailCount++;
                                        SendErrorLog(string.Format("关闭{0:D2}{1:D2}阀{2}失败", addr / 256, addr % 256, num));
                                    }
                                });
                                stream.Close();
                                client.Close();
                                errTime++;
                            }
                        }
                        ok = ok && !refused;
                        if (ok)
                        {
                            if (errTime > 1)
                            {
                                TimeoutRepaire++;
                            }
                            SendLog(string.Format("关闭阀成功，地址：{0:D2}{1:D2}，端口：{2}", addr / 256, addr % 256, num > 1000 ? num.ToString("X4") : num.ToString()));
                            if (mValve.ContainsKey(addr))
                            {
                                // An all-valve close empties the address's map instead of writing
                                // an entry. GetValveStatus then returns its default for every
                                // valve of that address.
                                if (num == ALL_VALVE)
                                {
                                    mValve[addr].Clear();
                                }
                                else
                                {
                                    mValve[addr][num] = ValveParam.VALVE_CLOSED;
                                }
                            }
                        }
                        else if (!refused)
                        {
                            SendLog(string.Format("关闭阀超时，地址：{0:D2}{1:D2}，端口：{2}", addr / 256, addr % 256, num > 1000 ? num.ToString("X4") : num.ToString()));
                            SendErrorLog(string.Format("关闭{0:D2}{1:D2}阀{2}超时", addr / 256, addr % 256, num));
                        }
                    }
                    else
                    {
                        // NoConnect mirrors the confirmed-close update, including the all-valve
                        // clear, without sending anything.
                        if (NoConnect)
                        {
                            MakeGather(addr, num, false);
                            if (mValve.ContainsKey(addr))
                            {
                                if (num == ALL_VALVE)
                                {
                                    mValve[addr].Clear();
                                }
                                else
                                {
                                    mValve[addr][num] = ValveParam.VALVE_CLOSED;
                                }
                            }
                            ok = true;
                        }
                    }
                }
                catch (Exception ee)
                {
                    FuncError++;
                }
                return ok;
            }
        }

        /// <summary>
        /// Sends one set-address frame to addr, with addr also given as the frame's data, and reads
        /// no reply. The caller therefore gets no sign of whether the board accepted it. Connect
        /// failures are counted in ConnectError and other exceptions in FuncError.
        /// </summary>
        public void SetAddr(UInt16 addr)
        {
            lock (this)
            {
                try
                {
                    if (CanWork)
                    {
                        if (IsSerial())
                        {
                            byte[] ret = GetCmd(getMessageId(), addr, CmdType.SetAddr, 0x32, addr);
                            Port.Write(ret, 0, ret.Length);
                        }
                        else
                        {
                            TcpClient client = new TcpClient();
                            if (!Connect(client, CONNECT_TIME))
                            {
                                ConnectError++;
                                return;//连接超时
                            }
                            NetworkStream stream = client.GetStream();
                            byte[] ret = GetCmd(getMessageId(), addr, CmdType.SetAddr, 0x32, addr);
                            stream.Write(ret, 0, ret.Length);
                            stream.Close();
                            client.Close();
                        }
                    }
                }
                catch (Exception ee)
                {
                    FuncError++;
                }
            }
        }

        /// <summary>
        /// Sends one open frame to address 0x00 and waits for no reply. The valve record is left
        /// unchanged, and nothing is done in NoConnect mode.
        /// </summary>
        public void BroadcastOpen(UInt16 num)
        {
            lock (this)
            {
                try
                {
                    if (CanWork)
                    {
                        if (IsSerial())
                        {
                            byte[] ret = GetCmd(getMessageId(), 0x00, CmdType.ControlValve, 1, num);
                            Port.Write(ret, 0, ret.Length);
                            SendLog("广播打开：" + num.ToString());
                        }
                        else
                        {
                            TcpClient client = new TcpClient();
                            if (!Connect(client, CONNECT_TIME))
                            {
                                ConnectError++;
                                return;//连接超时
                            }
                            NetworkStream stream = client.GetStream();
                            byte[] ret = GetCmd(getMessageId(), 0x00, CmdType.ControlValve, 1, num);
                            stream.Write(ret, 0, ret.Length);
                            SendLog("广播打开：" + num.ToString());
                            stream.Close();
                            client.Close();
                        }
                    }
                }
                catch (Exception ee)
                {
                    FuncError++;
                }
            }
        }

        /// <summary>
        /// Works like BroadcastOpen but sends a close. After the frame is written, or at once in
        /// NoConnect mode, an ALL_VALVE close empties the map of every tracked address. Any other
        /// number leaves the record unchanged.
        /// </summary>
        public void BroadcastClose(UInt16 num)
        {
            lock (this)
            {
                try
                {
                    if (CanWork)
                    {
                        bool ok = false;
                        if (IsSerial())
                        {
                            byte[] ret = GetCmd(getMessageId(), 0x00, CmdType.ControlValve, 0, num);
                            Port.Write(ret, 0, ret.Length);
                            SendLog("广播关闭：" + num.ToString());
                            ok = true;
                        }
                        else
                        {
                            TcpClient client = new TcpClient();
                            if (!Connect(client, CONNECT_TIME))
                            {
                                ConnectError++;
                                return;//连接超时
                            }
                            NetworkStream stream = client.GetStream();
                            byte[] ret = GetCmd(getMessageId(), 0x00, CmdType.ControlValve, 0, num);
                            stream.Write(ret, 0, ret.Length);
                            SendLog("广播关闭：" + num.ToString());
                            ok = true;
                            stream.Close();
                            client.Close();
                        }
                        // ok is set only after the write returns, so a write that throws skips the
                        // clearing.
                        if (ok && num == ALL_VALVE)
                        {
                            foreach (var d in mValve)
                            {
                                d.Value.Clear();
                            }
                        }
                    }
                    else
                    {
                        if (NoConnect)
                        {
                            if (num == ALL_VALVE)
                            {
                                foreach (var d in mValve)
                                {
                                    d.Value.Clear();
                                }
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    FuncError++;
                }
            }
        }

        /// <summary>
        /// Sends a query frame and treats any reply at least as long as that frame as online. The
        /// reply content is not examined because no callback is passed. It makes up to TIMEOUT_NUM
        /// tries and uses the same TimeoutRepaire rule as the valve commands.
        /// </summary>
        public bool Online(UInt16 addr)
        {
            lock (this)
            {
                bool ok = false;
                try
                {
                    if (CanWork)
                    {
                        int errTime = 0;
                        if (IsSerial())
                        {
                            byte[] ret = GetCmd(getMessageId(), addr, CmdType.Query, 0x21, 0);
                            while (!ok && errTime < TIMEOUT_NUM)
                            {
                                SendLog(string.Format("查询状态,地址：{0:D2}:{1:D2}", addr / 256, addr % 256));
                                Port.Write(ret, 0, ret.Length);
                                ok = GetRes(ret, null);
                                errTime++;

                            }
                        }
                        else
                        {
                            byte[] ret = GetCmd(getMessageId(), addr, CmdType.Query, 0x21, 0);
                            while (!ok && errTime < TIMEOUT_NUM)
                            {
                                TcpClient client = new TcpClient();
                                if (!Connect(client, CONNECT_TIME))
                                {
                                    ConnectError++;
                                    errTime++;
                                    continue;//连接超时
                                }
                                NetworkStream stream = client.GetStream();
                                SendLog(string.Format("查询状态,地址：{0:D2}:{1:D2}", addr / 256, addr % 256));
                                stream.Write(ret, 0, ret.Length);
                                ok = GetNetRes(stream, ret, null);
                                stream.Close();
                                client.Close();
                                errTime++;
                            }
                        }
                        if (ok)
                        {
                            if (errTime > 1)
                            {
                                TimeoutRepaire++;
                            }
                            SendLog(string.Format("在线"));
                        }
                        else
                        {
                            SendLog(string.Format("不在线"));
                        }
                    }
                }
                catch (Exception)
                {
                    FuncError++;
                }
                return ok;
            }
        }

    }
}
