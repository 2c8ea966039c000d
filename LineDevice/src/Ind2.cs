namespace LineDevice
{
    /// <summary>
    /// 托力多称（ComData.SCALE_TLD）：寄存器0起2个，浮点值
    /// </summary>
    public class Ind2 : FloatScale
    {
    }
}
