/*
 * Polls a scale at 9600 baud that reports weight as a signed 32-bit count plus a decimal-places
 * register, on a background thread started by the constructor. Each pass builds an RTU master over
 * the serial port or over a fresh TCP client. It reads six holding registers from slave 1 starting
 * at register 2, converts and scales them into Weight, raises the gather event, and logs a jump of
 * more than ERROR_WEIGHT from the previous value. Failures set IsFault and count timeouts.
 */
using Modbus.Device;
using Modbus.Utility;
using System;
using System.Net.Sockets;
using System.Threading;

namespace LineDevice
{
    public class RegisterScale : ScaleDevice
    {
        private Thread mThread;
        private const int SLEEP_TIME = 50;
        private const int TIME_OUT = 500;

        private const byte ADDR = 1;
        private const ushort RATE_START = 2;
        private const ushort RATE_LEN = 6;
        private const double ERROR_WEIGHT = 50;
        private bool mIsInit;

        private bool isAbort;

        public RegisterScale()
        {
            Scale = 1.0;
            SetBaudRate(9600);
            mThread = new Thread(task);
            mThread.Start();
        }

        public override double Weight { get; set; }
        public double Scale { get; set; }

        public override void Abort()
        {
            if (mThread != null)
            {
                // The flag is set before Abort, so the loop condition also ends the thread.
                isAbort = true;
                mThread.Abort();
            }
        }


        /// <summary>
        /// Raises Gather after every read, as FloatScale does (it used to raise it only in
        /// NoConnect mode).
        /// </summary>
        private void task()
        {
            while (!isAbort)
            {
                try
                {
                    IModbusSerialMaster master = null;
                    if (CanWork)
                    {
                        if (IsSerial())
                        {
                            if (!IsClosing)
                            {
                                master = ModbusSerialMaster.CreateRtu(Port);
                            }
                        }
                        else
                        {
                            TcpClient ts = NewClient();
                            if (!ts.ConnectAsync(NetIp, NetPort).Wait(TIME_OUT))
                            {
                                //连接超时
                                ConnectError++;
                                // continue skips the sleep, so an unreachable scale is retried
                                // right after each TIME_OUT wait.
                                continue;
                            }
                            master = ModbusSerialMaster.CreateRtu(ts);
                        }
                        if (master != null)
                        {
                            master.Transport.ReadTimeout = TIME_OUT;
                            UInt16[] val = master.ReadHoldingRegisters(ADDR, RATE_START, RATE_LEN);
                            var oldVal = Weight;
                            // The unsigned value built from the high and low words is cast to int,
                            // so high-bit values read as negative. It is then multiplied by 10 to
                            // the minus sixth register. For example, words 0x0000 and 0x3039 with
                            // 2 decimals give 123.45 before Scale.
                            Weight = (int)ModbusUtility.GetUInt32(val[0], val[1]) * Math.Pow(10, -val[5]) * Scale;
                            MakeGather(Weight);
                            // The first good read only sets the baseline, so the starting Weight
                            // of 0 never triggers a jump log.
                            if (mIsInit)
                            {
                                if ((oldVal - Weight) > ERROR_WEIGHT || (Weight - oldVal) > ERROR_WEIGHT)
                                {
                                    SendErrorLog(string.Format("跳称：{0:f2}KG到{1:f2}KG", oldVal, Weight));
                                }
                            }
                            mIsInit = true;
                            IsFault = false;
                        }
                    }
                    else
                    {
                        if (NoConnect)
                        {
                            MakeGather(Weight);
                        }
                    }
                }
                catch (Exception ee)
                {
                   
                    IsFault = true;
                    TimeoutCount++;
                    SendLog(ee.Message);
                }
                try
                {
                    Thread.Sleep(SLEEP_TIME);
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
