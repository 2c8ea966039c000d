namespace LineDevice
{
    /// <summary>
    /// 西门子变频器（ComData.INVERTER_SMS）：Modbus RTU
    /// </summary>
    public class V20 : ModbusInverter
    {
    }
}
