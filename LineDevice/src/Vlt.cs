namespace LineDevice
{
    /// <summary>
    /// 丹佛斯变频器（ComData.INVERTER_DFS）：FC协议帧
    /// </summary>
    public class Vlt : FrameInverter
    {
    }
}
