// Stand-in for NModbus4's ModbusUtility: joins two registers (first = high word).
using System;

namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        public static float GetSingle(ushort highOrderValue, ushort lowOrderValue)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(GetUInt32(highOrderValue, lowOrderValue)), 0);
        }

        public static uint GetUInt32(ushort highOrderValue, ushort lowOrderValue)
        {
            return (uint)highOrderValue << 16 | lowOrderValue;
        }
    }
}
