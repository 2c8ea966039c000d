/*
 * Drives a frequency converter with fixed eight-byte frames, sent over the serial port or over a
 * new TCP connection for each try. SpeedRun and InertiaBrake each lock the instance, raise the
 * gather event, build a frame and send it up to TIMEOUT_NUM times. DoWait and DoNetWait decide
 * whether a timely reply came, and they update the shared Error and TimeoutError state. A reply's
 * content is logged but not checked. When CanWork is false and NoConnect is set, both methods only
 * notify listeners and update ISpeed.
 */
using Modbus.Device;
using Modbus.Utility;
using System;
using System.Net.Sockets;
using System.Text;

namespace LineDevice
{
    //变频
    public class FrameInverter : Inverter
    {
        //错误信息：超时
        public const string ERROR_TIMEOUT = "响应超时";
        //等待时间
        private const int WAIT_TIME = 500;
        //连接超时编号
        public const int TIMEOUT_NUM = 3;

        /// <summary>
        /// Fixed first three bytes of every frame, in this order, and part of every check byte.
        /// </summary>
        private const byte STX = 0x02;
        private const byte LGE = 0x06;
        private const byte ADR = 0x01;

        /// <summary>
        /// Two-byte function codes placed at frame positions 3 and 4. The brake frame's last byte
        /// is precomputed from FUN_BRAKE, so changing it means recomputing that byte.
        /// </summary>
        private byte[] FUN_BRAKE = new byte[] { 0x04, 0x34 };
        private byte[] FUN_SPEED = new byte[] { 0x04, 0x7C };

        /// <summary>
        /// Configures even parity at 9600 baud for this device's serial link.
        /// </summary>
        public FrameInverter()
        {
            SetParity(System.IO.Ports.Parity.Even);
            SetBaudRate(9600);
        }

        /// <summary>
        /// 进入等待
        /// </summary>
        protected bool DoWait(byte[] send)
        {
            // Polls the port's receive count until at least as many bytes as the command has
            // arrived, or until WAIT_TIME (500 ms) has passed. A timeout error left by an earlier
            // call is cleared first, so Error reflects the latest exchange, while other error
            // texts stay. Whatever has arrived is read out and logged, so those bytes do not count
            // toward the next exchange. The bytes are not compared with the command.
            DateTime start = DateTime.Now;
            if (ERROR_TIMEOUT == Error)
            {
                Error = null;
            }
            int count;
            do
            {
                // The deadline is checked before every poll, and the loop spins without sleeping
                // between polls.
                if (DateTime.Now > start.AddMilliseconds(WAIT_TIME))
                {
                    Error = ERROR_TIMEOUT;
                    TimeoutError++;
                    if (IsDebug)
                    {
                        SendLog("响应超时：" + BitConverter.ToString(send).Replace("-", " "));
                    }
                    return false;
                }
                count = Port.BytesToRead;
            } while (send == null || count < send.Length);

            byte[] res = new byte[count];
            Port.Read(res, 0, count);
            if (IsDebug)
            {
                SendLog(String.Format("变频器反馈，{0}", BitConverter.ToString(res)));
            }

            return true;
        }

        /// <summary>
        /// 进入等待
        /// </summary>
        protected bool DoNetWait(NetworkStream stream, byte[] send)
        {
            // Makes one blocking read of up to 32 bytes with a 500 ms read timeout. Any exception,
            // including the timeout, is recorded as a timeout. Success only means Read returned,
            // whatever number of bytes it gave, and the unfilled tail of the logged buffer stays
            // zero.
            bool ret = false;

            //设置读取超时时间
            stream.ReadTimeout = WAIT_TIME;
            try
            {
                int count = 32;
                byte[] res = new byte[count];
                stream.Read(res, 0, count);
                if (IsDebug)
                {
                    SendLog(String.Format("变频器反馈，{0}", BitConverter.ToString(res)));
                }
                ret = true;
            }
            catch (Exception ex)
            {
                Error = ERROR_TIMEOUT;
                TimeoutError++;
                if (IsDebug)
                {
                    SendLog("响应超时：" + BitConverter.ToString(send).Replace("-", " "));
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns true once a reply arrives. Tries stop at the first reply or after TIMEOUT_NUM
        /// tries, and a failed TCP connect also uses up a try. An exception ends the call with
        /// FuncError counted and false returned, and ISpeed then keeps its old value.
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
                        // The gather event fires before any sending, so listeners see the
                        // requested speed even if the command then fails.
                        MakeGather(speed);
                        byte[] cmd = new byte[] { STX, LGE, ADR, FUN_SPEED[0], FUN_SPEED[1], 0x00, 0x00, 0x00 };
                        // Scales speed so that 50 maps to 16384; for example, speed 25 gives
                        // 25*16384/50 = 8192 = 0x2000. The product is computed in int and the cast
                        // keeps its low 16 bits, so 200 or more wraps around (200 gives 65536,
                        // which becomes 0).
                        Byte[] bThrRate = BitConverter.GetBytes((UInt16)(speed * 16384 / 50));

                        //十六进制有问题,取频率高低位
                        cmd[5] = bThrRate[1];
                        // BitConverter returns little-endian bytes on usual hosts, so index 1 is
                        // the high byte and the frame carries the value high byte first: 0x2000
                        // becomes 0x20, 0x00.
                        cmd[6] = bThrRate[0];
                        // For 0x2000 this is 0x02^0x06^0x01^0x04^0x7C^0x20^0x00 = 0x5D.
                        cmd[7] = (byte)(cmd[0] ^ cmd[1] ^ cmd[2] ^ cmd[3] ^ cmd[4] ^ cmd[5] ^ cmd[6]);
                        //BCC校验：所有byte的异或运算

                        int timeOut = 0;
                        //串口
                        if (IsSerial())
                        {
                            // Each serial try writes the whole frame again before waiting.
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                Port.Write(cmd, 0, cmd.Length);
                                if (IsDebug)
                                {
                                    SendLog(String.Format("变频器运行({0})，{1}", speed, BitConverter.ToString(cmd)));
                                }
                                
                                ret = DoWait(cmd);
                                timeOut++;
                            };
                        }
                        //网口
                        else if (IsNet())
                        {
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                // Every try opens a new connection, and the connect timeout is the
                                // same 500 ms used for replies.
                                TcpClient client = NewClient();
                                if (!Connect(client, WAIT_TIME))
                                {
                                    ConnectError++;
                                    timeOut++;
                                }
                                else
                                {
                                    NetworkStream netStream = client.GetStream();
                                    netStream.Write(cmd, 0, cmd.Length);
                                    if (IsDebug)
                                    {
                                        SendLog(String.Format("变频器运行({0})，{1}", speed, BitConverter.ToString(cmd)));
                                    }
                                    
                                    ret = DoNetWait(netStream, cmd);
                                    timeOut++;
                                }
                            };
                        }
                        // If the link is neither serial nor net, no try runs, ret stays false and
                        // nothing is counted.
                        if (ret)
                        {
                            // timeOut counts tries, so a value above 1 means the reply came only
                            // after a retry.
                            if (timeOut > 1)
                            {
                                TimeoutRepaire++;
                            }
                            ISpeed = speed;
                        }
                    }
                    else if (NoConnect)
                    {
                        // With no device attached the call acts as if it succeeded: listeners are
                        // told and ISpeed is updated without sending anything.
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

        public override bool InertiaBrake()
        {
            lock (this)
            {
                bool ret = false;

                try
                {
                    if (CanWork)
                    {
                        // Speed 0 is reported to listeners before the stop frame is sent.
                        MakeGather(0);
                        //BCC校验：所有byte的异或运算
                        byte[] cmd = new byte[] { STX, LGE, ADR, FUN_BRAKE[0], FUN_BRAKE[1], 0x00, 0x00, 0x35 };

                        int timeOut = 0;
                        //串口
                        if (IsSerial())
                        {
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                Port.Write(cmd, 0, cmd.Length);
                                if (IsDebug)
                                {
                                    SendLog(String.Format("变频器停止，{0}", BitConverter.ToString(cmd)));
                                }
                                
                                ret = DoWait(cmd);
                                timeOut++;
                            };
                        }
                        //网口
                        else if (IsNet())
                        {
                            while (!ret && timeOut < TIMEOUT_NUM)
                            {
                                TcpClient client = NewClient();
                                if (!Connect(client, WAIT_TIME))
                                {
                                    ConnectError++;
                                    timeOut++;
                                }
                                else
                                {
                                    NetworkStream netStream = client.GetStream();
                                    netStream.Write(cmd, 0, cmd.Length);
                                    if (IsDebug)
                                    {
                                        SendLog(String.Format("变频器停止，{0}", BitConverter.ToString(cmd)));
                                    }
                                    
                                    ret = DoNetWait(netStream, cmd);
                                    timeOut++;
                                }
                            };
                        }
                        if (ret)
                        {
                            // ISpeed becomes 0 only after a reply. If every try fails, it keeps
                            // the running speed.
                            ISpeed = 0;
                        }
                    }
                    else if (NoConnect)
                    {
                        // Simulated stop when no device is connected: listeners hear speed 0 and
                        // the call reports success.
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
