/*
 * Polls a scale that reports weight as a 32-bit float in two Modbus holding registers, on a
 * background thread started by the constructor. Each pass opens an RTU master, either over the
 * serial port or over a fresh TCP client. It reads the registers, multiplies by Scale, raises the
 * gather event and logs a jump of more than ERROR_WEIGHT from the previous reading, then sleeps
 * SLEEP_TIME ms. Read failures set IsFault and count timeouts. Abort ends the loop.
 */
using Modbus.Device;
using Modbus.Utility;
using System;
using System.Net.Sockets;
using System.Threading;

namespace LineDevice
{
    public class FloatScale : ScaleDevice
    {
        private Thread mThread;
        private const int SLEEP_TIME = 50;
        private const int TIME_OUT = 500;
        /// <summary>
        /// The scale is Modbus slave 1. Registers 0 and 1 hold the float, high word first, as
        /// passed to GetSingle.
        /// </summary>
        private const byte ADDR = 1;
        private const ushort RATE_START = 0;
        private const ushort RATE_LEN = 2;
        private const double ERROR_WEIGHT = 50;
        private bool mIsInit;

        private bool isAbort;

        /// <summary>
        /// The thread starts here, so port, ComStyle or network settings made after construction
        /// are picked up by the loop's next pass.
        /// </summary>
        public FloatScale()
        {
            Scale = 1.0;
            mThread = new Thread(task);
            mThread.Start();
        }

        public override double Weight { get; set; }
        public double Scale { get; set; }

        public override void Abort()
        {
            if (mThread != null)
            {
                isAbort = true;
                mThread.Abort();
            }
        }

        private void task()
        {
            while (!isAbort)
            {
                try
                {
                    if (CanWork)
                    {
                        IModbusSerialMaster master = null;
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
                            // A connect timeout continues the loop and skips the sleep, so an
                            // unreachable scale is retried right after each TIME_OUT wait.
                            if (!ts.ConnectAsync(NetIp, NetPort).Wait(TIME_OUT))
                            {
                                //连接超时
                                ConnectError++;
                                continue;
                            }
                            master = ModbusSerialMaster.CreateRtu(ts);

                        }
                        if (master != null)
                        {
                            master.Transport.ReadTimeout = TIME_OUT;
                            UInt16[] val = master.ReadHoldingRegisters(ADDR, RATE_START, RATE_LEN);
                            var oldVal = Weight;
                            Weight = ModbusUtility.GetSingle(val[0], val[1]) * Scale;
                            MakeGather(Weight);
                            // The first successful read only sets the baseline, so the starting
                            // Weight of 0 is never reported as a jump. For example, 100 kg
                            // followed by 160 kg is logged, while 100 kg followed by 140 kg is
                            // not.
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
