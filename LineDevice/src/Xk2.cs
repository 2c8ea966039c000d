namespace LineDevice
{
    /// <summary>
    /// 柯力称（ComData.SCALE_KL）：寄存器2起6个，整数值与小数位
    /// </summary>
    public class Xk2 : RegisterScale
    {
    }
}
