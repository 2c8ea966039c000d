// Stand-in for NModbus4's RTU master (Modbus.Device): FC03, FC04 and FC16 through ModbusTransport.
using Modbus.IO;
using System;
using System.IO.Ports;
using System.Net.Sockets;

namespace Modbus.Device
{
    public interface IModbusMaster
    {
        ModbusTransport Transport { get; }
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
    }

    public interface IModbusSerialMaster : IModbusMaster
    {
    }

    public class ModbusSerialMaster : IModbusSerialMaster
    {
        private ModbusSerialMaster(ModbusTransport transport)
        {
            Transport = transport;
        }

        public ModbusTransport Transport { get; private set; }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort)
        {
            return new ModbusSerialMaster(new ModbusTransport(serialPort));
        }

        /// <summary>
        /// RTU frames over the raw TCP stream (not Modbus/TCP).
        /// </summary>
        public static ModbusSerialMaster CreateRtu(TcpClient tcpClient)
        {
            return new ModbusSerialMaster(new ModbusTransport(tcpClient));
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return Read(3, slaveAddress, startAddress, numberOfPoints);
        }

        public ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return Read(4, slaveAddress, startAddress, numberOfPoints);
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            // Data is not checked for null or length here, while NModbus4 throws for an empty
            // array or more than 123 registers.
            byte[] pdu = new byte[6 + data.Length * 2];
            pdu[0] = 16;
            Put(pdu, 1, startAddress);
            Put(pdu, 3, (ushort)data.Length);
            pdu[5] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
            {
                Put(pdu, 6 + i * 2, data[i]);
            }
            Transport.Request(slaveAddress, pdu);
        }

        /// <summary>
        /// NModbus4 checks the point count (1 to 125 for register reads) and retries a failed
        /// request, three times by default; this stub checks nothing and sends each request once.
        /// </summary>
        private ushort[] Read(byte function, byte slave, ushort start, ushort count)
        {
            byte[] pdu = new byte[5];
            pdu[0] = function;
            Put(pdu, 1, start);
            Put(pdu, 3, count);
            byte[] res = Transport.Request(slave, pdu);
            if (res[1] != count * 2)
            {
                throw new System.IO.IOException("Modbus reply has " + res[1] + " bytes, expected " + count * 2);
            }
            ushort[] ret = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                ret[i] = (ushort)(res[2 + i * 2] << 8 | res[3 + i * 2]);
            }
            return ret;
        }

        private static void Put(byte[] buf, int offset, ushort value)
        {
            buf[offset] = (byte)(value >> 8);
            buf[offset + 1] = (byte)value;
        }
    }
}
