// Stand-in for NModbus4's RTU transport: writes and reads Modbus RTU frames (CRC-16) over a
// SerialPort or the raw stream of a TcpClient.
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace Modbus.IO
{
    public class ModbusTransport
    {
        private readonly SerialPort mPort;
        private readonly NetworkStream mStream;

        internal ModbusTransport(SerialPort port)
        {
            mPort = port;
        }

        internal ModbusTransport(TcpClient client)
        {
            mStream = client.GetStream();
        }

        /// <summary>
        /// Milliseconds to wait for each part of a reply.
        /// </summary>
        public int ReadTimeout
        {
            get { return mPort != null ? mPort.ReadTimeout : mStream.ReadTimeout; }
            set
            {
                if (mPort != null) mPort.ReadTimeout = value;
                else mStream.ReadTimeout = value;
            }
        }

        private static ushort Crc(byte[] buf, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return (ushort)crc;
        }

        /// <summary>
        /// Sends slave + PDU with its CRC and returns the reply's PDU (function code onwards, CRC
        /// checked). An exception reply, a wrong slave or function, or a timeout throws.
        /// </summary>
        internal byte[] Request(byte slave, byte[] pdu)
        {
            byte[] frame = new byte[pdu.Length + 3];
            frame[0] = slave;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            ushort crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            if (mPort != null) mPort.Write(frame, 0, frame.Length);
            else mStream.Write(frame, 0, frame.Length);

            byte[] res = new byte[256];
            ReadFull(res, 0, 3);
            int len;
            if ((res[1] & 0x80) != 0) len = 5;
            else if (res[1] == 3 || res[1] == 4) len = 5 + res[2];
            else len = 8;
            ReadFull(res, 3, len - 3);
            crc = Crc(res, len - 2);
            if (res[len - 2] != (byte)crc || res[len - 1] != (byte)(crc >> 8))
            {
                throw new IOException("Modbus CRC error");
            }
            if (res[0] != slave || (res[1] & 0x7F) != pdu[0])
            {
                throw new IOException("Modbus reply from wrong slave or function");
            }
            if ((res[1] & 0x80) != 0)
            {
                throw new IOException("Modbus exception code " + res[2]);
            }
            byte[] ret = new byte[len - 3];
            Array.Copy(res, 1, ret, 0, ret.Length);
            return ret;
        }

        private void ReadFull(byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int n = mPort != null ? mPort.Read(buf, offset, count) : mStream.Read(buf, offset, count);
                if (n <= 0)
                {
                    throw new IOException("Modbus connection closed");
                }
                offset += n;
                count -= n;
            }
        }
    }
}
