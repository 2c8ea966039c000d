/*
 * Polls a device over Modbus RTU on a thread that the constructor starts, every 100 ms, and stores
 * two readings in Rate and Reversion for other code to read. Read failures are logged and polling
 * continues. Abort stops the thread.
 */
using Modbus.Device;
using Modbus.Utility;
using System;
using System.IO.Ports;
using System.Threading;

namespace LineDevice
{
    //压力表
    public class RateSensor : Rs485
    {
        //485地址
        private const byte ADDR = 1;
        //启动寄存器起始地址
        private const ushort RATE_START = 0x1018;
        //超时时间
        private const int TIME_OUT = 500;
        //读取寄存器长度
        private const ushort RATE_LEN = 8;

        //压力
        public double Rate { get; set; }
        //回检压力
        public double Reversion { get; set; }
        private Thread mThread;
        //获取等待时间
        private const int SLEEP_TIME = 100;

        public RateSensor()
        {
            SetBaudRate(9600);
            // Polling starts as soon as the object is built. While CanWork is false, each pass
            // only sleeps.
            mThread = new Thread(task);
            mThread.Start();
        }

        //终止线程
        public void Abort()
        {
            if (mThread != null)
            {
                mThread.Abort();
            }
        }

        private void task()
        {
            while (true)
            {
                try
                {
                    if (CanWork)
                    {
                        //串口
                        Modbus.Device.ModbusSerialMaster serial = Modbus.Device.ModbusSerialMaster.CreateRtu(Port);
                        serial.Transport.ReadTimeout = TIME_OUT;
                        ushort[] buf = serial.ReadInputRegisters(ADDR, RATE_START, RATE_LEN);
                        // Each reading spans four registers: a 32-bit integer from the first two
                        // plus a float from the next two. The sum is narrowed to float precision
                        // before it is stored in the double property.
                        Rate = (float)(ModbusUtility.GetUInt32(buf[0], buf[1]) + ModbusUtility.GetSingle(buf[2], buf[3]));
                        Reversion = (float)(ModbusUtility.GetUInt32(buf[4], buf[5]) + ModbusUtility.GetSingle(buf[6], buf[7]));
                    }
                }
                catch (Exception ex)
                {
                    SendLog(ex.Message);
                }
                Thread.Sleep(SLEEP_TIME);
            }
        }


    }
}
