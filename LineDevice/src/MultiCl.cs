/*
 * Polls several meters sharing one serial line or TCP link at 9600 baud, on a background thread
 * started by the constructor. Each pass builds one RTU master and then, while holding UpdateLock,
 * reads every address present as a key in Weight and in Temp. It writes back the value and sets
 * the per-address IsFault flag. A failure on one address is logged and does not stop the others.
 * Which addresses are polled depends only on the keys placed in these dictionaries.
 */
using Modbus.Device;
using Modbus.IO;
using Modbus.Utility;
using System;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace LineDevice
{
    //多功能测量仪
    public class MultiCl : Rs485
    {
        private Thread mThread;
        private const int SLEEP_TIME = 100;
        private const int TIME_OUT = 500;

        private const ushort RATE_START = 2;
        private const ushort RATE_LEN = 6;

        private bool isAbort;

        public MultiCl()
        {
            UpdateLock = new Object();
            Weight = new System.Collections.Generic.Dictionary<byte, double>();
            Temp = new System.Collections.Generic.Dictionary<byte, double>();
            IsFault = new System.Collections.Generic.Dictionary<byte, bool>();
            SetBaudRate(9600);
            mThread = new Thread(task);
            mThread.Start();
        }

        public System.Collections.Generic.Dictionary<byte, double> Weight { get; set; }
        public System.Collections.Generic.Dictionary<byte, double> Temp { get; set; }

        public void Abort()
        {
            if (mThread != null)
            {
                isAbort = true;
                mThread.Abort();
            }
        }

        public System.Collections.Generic.Dictionary<byte, bool> IsFault { get; set; }
        /// <summary>
        /// The polling loop holds this lock for a whole pass. Code that adds or removes keys under
        /// the same lock therefore never changes the dictionaries in the middle of a poll.
        /// </summary>
        public object UpdateLock { get;  set; }

        private void task()
        {
            while (!isAbort)
            {
                try
                {
                    if (CanWork)
                    {
                        IModbusMaster master = null;
                        if (IsSerial())
                        {
                            if (!IsClosing)
                            {
                                master = ModbusSerialMaster.CreateRtu(Port);
                            }
                        }
                        else
                        {
                            try
                            {
                                TcpClient ts = NewClient();
                                if(!ts.ConnectAsync(NetIp,NetPort).Wait(TIME_OUT))
                                {
                                    ConnectError++;
                                    // continue skips the sleep at the end of the loop, so a
                                    // missing device is retried right after the TIME_OUT wait.
                                    continue;
                                }
                                master = ModbusSerialMaster.CreateRtu(ts);
                            }
                            catch (Exception ee)
                            {
                                ConnectError++;
                                master = null;
                            }

                        }
                        if (master != null)
                        {
                            lock (UpdateLock)
                            {
                                master.Transport.ReadTimeout = TIME_OUT;
                                // The keys are copied first, so the loop iterates a fixed snapshot
                                // while values are written back into the same dictionary.
                                foreach (byte key in Weight.Keys.ToList())
                                {
                                    try
                                    {
                                        UInt16[] val = master.ReadHoldingRegisters(key, RATE_START, RATE_LEN);
                                        // The first two registers form a signed 32-bit count, high
                                        // word first, and the sixth register gives the decimal
                                        // places. For example, words 0x0000 and 0x04D2 with 3
                                        // decimals give 1.234.
                                        Weight[key] = (int)ModbusUtility.GetUInt32(val[0], val[1]) * Math.Pow(10, -val[5]);
                                        IsFault[key] = false;
                                    }
                                    catch (Exception ee)
                                    {
                                        // IsFault is keyed by address for both lists, so an
                                        // address present in Weight and in Temp ends the pass with
                                        // the flag of its temperature read.
                                        IsFault[key] = true;
                                        SendLog(key.ToString() +":"+ ee.Message);
                                    }
                                }

                                foreach (byte key in Temp.Keys.ToList())
                                {
                                    try
                                    {
                                        // Temperature is the raw value of register 0 with no
                                        // scaling.
                                        UInt16[] val = master.ReadHoldingRegisters(key, 0, 1);
                                        Temp[key] = val[0];
                                        IsFault[key] = false;
                                    }
                                    catch (Exception ee)
                                    {
                                        IsFault[key] = true;
                                        SendLog(key.ToString() +":"+ ee.Message);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    SendLog(ee.Message);
                }
                Thread.Sleep(SLEEP_TIME);
            }
        }
    }
}
