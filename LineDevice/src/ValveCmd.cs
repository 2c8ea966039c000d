/*
 * Builds command frames for the valve controller. Each frame holds a start byte, the frame length,
 * a 4-byte message id and a 2-byte address (both high byte first), a command count, five bytes per
 * command, a check byte and an end byte. The four GetCmd overloads differ only in carrying one to
 * four commands, giving 16, 21, 26 or 31 bytes. Each overload passes its buffer through getBcc to
 * fill the check byte. The enums supply the command types and their parameter values.
 */
using System;
using System.Text;

namespace LineDevice
{
    public class ValveCmd
    {
        /// <summary>
        /// Fixed first and last bytes of every frame. getBcc leaves both out of the check byte.
        /// </summary>
        private const byte START = 198;

        private const byte END = 108;

        /// <summary>
        /// CMD_TYPE
        /// </summary>
        public enum CmdType : byte
        {
            /// <summary>
            /// Command type byte. The later names are aliases with the same values, so either
            /// spelling produces the same frame.
            /// </summary>
            SLAVE_CMD_QUERY = 16,
            SLAVE_CMD_VALVE = 17,
            SLAVE_CMD_ADR = 18,
            Query = SLAVE_CMD_QUERY,
            ControlValve = SLAVE_CMD_VALVE,
            SetAddr = SLAVE_CMD_ADR
        }

        /// <summary>
        /// ValveParam
        /// </summary>
        public enum ValveParam : byte
        {
            /// <summary>
            /// Close is 0 and open is 1, sent as the parameter byte. The other members are aliases
            /// of these two values.
            /// </summary>
            SLAVE_VALVE_CLOSE,
            SLAVE_VALVE_OPEN,
            VALVE_CLOSED = SLAVE_VALVE_CLOSE,
            Close = SLAVE_VALVE_CLOSE,
            VALVE_OPENED = SLAVE_VALVE_OPEN,
            Open = SLAVE_VALVE_OPEN,
            OPEN = SLAVE_VALVE_OPEN
        }

        /// <summary>
        /// QUERY_PARAM
        /// </summary>
        public enum QueryParam : byte
        {
            /// <summary>
            /// Consecutive values: SLAVE_QRY_SENSOR is 34 and SLAVE_QRY_VALVE is 35.
            /// </summary>
            SLAVE_QRY_ONLINE = 33,
            SLAVE_QRY_SENSOR,
            SLAVE_QRY_VALVE,
        }

        /// <summary>
        /// AddrParam
        /// </summary>
        public enum AddrParam : byte
        {
            /// <summary>
            /// SLAVE_ADR_SET follows as 50.
            /// </summary>
            SLAVE_ADR_CANCEL = 49,
            SLAVE_ADR_SET
        }

        /// <summary>
        /// 进行校验
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private static byte[] getBcc(byte[] cmd)
        {
            // XORs bytes 1 through Length-3, that is, everything after the start byte up to the
            // check slot, and writes the result into the slot at Length-2. The array is changed in
            // place and the same array is returned. For a 16-byte frame it covers bytes 1 to 13
            // and writes byte 14.
            int sum = 0;
            for (int i = 1; i < cmd.Length - 2; i++)
            {
                sum ^= cmd[i];
            }
            cmd[cmd.Length - 2] = (byte)sum;
            return cmd;
        }


        //****************************下发指令长度为 0x10 的命令帧*************//

        public static byte[] GetCmd(int messageId, ushort addr, CmdType cmd, byte param,ushort value)
        {
            // BitConverter returns little-endian bytes on usual hosts, so reading the indexes from
            // high to low sends the id and address high byte first. For example, id 0x01020304
            // goes out as 01 02 03 04, and Tank's address 0x0A00 as 0A 00.
            byte[] messageIds = BitConverter.GetBytes(messageId);
            byte[] addrOrValue = BitConverter.GetBytes(value);
            byte[] addrOrValues = BitConverter.GetBytes(addr);

            // Byte layout: 0 start, 1 length 0x10, 2-5 id, 6-7 address, 8 command count 1, 9 type,
            // 10 param, 11-12 value, 13 zero, 14 check, 15 end.
            byte[] buf = new byte[]{
                START,
                0x10,
                messageIds[3],
                messageIds[2],
                messageIds[1],
                messageIds[0],
                addrOrValues[1],
                addrOrValues[0],
                0x01,
                (byte)cmd,
                param,
                addrOrValue[1],
                addrOrValue[0],
                0x00,
                0x00,
                END
            };

            return getBcc(buf);
        }

        //****************************下发指令长度为 0x15 的命令帧*************//

        public static byte[] GetCmd(int messageId,ushort addr, CmdType cmd, byte param,ushort value,CmdType cmd1,byte param1,ushort value1)
        {
            // value1 fills the second command and is converted the same way as value.
            byte[] messageIds = BitConverter.GetBytes(messageId);
            byte[] addrOrValue = BitConverter.GetBytes(value);
            byte[] addrOrValueOne = BitConverter.GetBytes(value1);
            byte[] addrOrValues = BitConverter.GetBytes(addr);

            // Two commands in one frame, each five bytes: type, parameter, 2-byte value, zero
            // separator; byte 8 holds the command count. The length byte is the frame's length,
            // 21 bytes, as 0x10 is in the one-command frame.
            byte[] buf = new byte[]{
                START,
                0x15,
                messageIds[3],
                messageIds[2],
                messageIds[1],
                messageIds[0],
                addrOrValues[1],
                addrOrValues[0],
                0x02,
                (byte)cmd,
                param,
                addrOrValue[1],
                addrOrValue[0],
                0x00,
                (byte)cmd1,
                param1,
                addrOrValueOne[1],
                addrOrValueOne[0],
                0x00,
                0x00,
                END
            };

            return getBcc(buf);
        }

        //****************************下发指令长度为 0x1A 的命令帧*************//

        public static byte[] GetCmd(int messageId, ushort addr, CmdType cmd, byte param, ushort value, CmdType cmd1, byte param1, ushort value1
            , CmdType cmd2, byte param2, ushort value2)
        {
            // Same layout with a third command at bytes 19-22, its zero at 23, the check byte at
            // 24 and the end byte at 25, 26 bytes in all (0x1A).
            byte[] messageIds = BitConverter.GetBytes(messageId);
            byte[] addrOrValue = BitConverter.GetBytes(value);
            byte[] addrOrValueOne = BitConverter.GetBytes(value1);
            byte[] addrOrValueTwo = BitConverter.GetBytes(value2);
            byte[] addrOrValues = BitConverter.GetBytes(addr);

            byte[] buf = new byte[]{
                START,
                0x1A,
                messageIds[3],
                messageIds[2],
                messageIds[1],
                messageIds[0],
                addrOrValues[1],
                addrOrValues[0],
                0x03,
                (byte)cmd,
                param,
                addrOrValue[1],
                addrOrValue[0],
                0x00,
                (byte)cmd1,
                param1,
                addrOrValueOne[1],
                addrOrValueOne[0],
                0x00,
                (byte)cmd2,
                param2,
                addrOrValueTwo[1],
                addrOrValueTwo[0],
                0x00,
                0x00,
                END
            };

            return getBcc(buf);
        }

        //****************************下发指令长度为 0x1F 的命令帧*************//

        public static byte[] GetCmd(int messageId, ushort addr, CmdType cmd, byte param, ushort value, CmdType cmd1, byte param1, ushort value1
            , CmdType cmd2, byte param2, ushort value2, CmdType cmd3, byte param3, ushort value3)
        {
            // The fourth command sits at bytes 24-27, followed by a zero, the check byte at 29 and
            // the end byte at 30, 31 bytes in all (0x1F).
            byte[] messageIds = BitConverter.GetBytes(messageId);
            byte[] addrOrValue = BitConverter.GetBytes(value);
            byte[] addrOrValueOne = BitConverter.GetBytes(value1);
            byte[] addrOrValueTwo = BitConverter.GetBytes(value2);
            byte[] addrOrValueThree = BitConverter.GetBytes(value3);
            byte[] addrOrValues = BitConverter.GetBytes(addr);

            byte[] buf = new byte[]{
                START,
                0x1F,
                messageIds[3],
                messageIds[2],
                messageIds[1],
                messageIds[0],
                addrOrValues[1],
                addrOrValues[0],
                0x04,
                (byte)cmd,
                param,
                addrOrValue[1],
                addrOrValue[0],
                0x00,
                (byte)cmd1,
                param1,
                addrOrValueOne[1],
                addrOrValueOne[0],
                0x00,
                (byte)cmd2,
                param2,
                addrOrValueTwo[1],
                addrOrValueTwo[0],
                0x00,
                (byte)cmd3,
                param3,
                addrOrValueThree[1],
                addrOrValueThree[0],
                0x00,
                0x00,
                END
            };

            return getBcc(buf);
        }

    }
}
