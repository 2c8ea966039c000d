/*
 * Turns raw values into display text or device addresses for the user interface.
 */
using LineMeal;

namespace LineUI
{
    /// <summary>
    /// 界面显示转换
    /// </summary>
    public static class ViewHelper
    {
        /// <summary>
        /// 十进制输入的分板地址转通讯地址：前两位为高字节，后两位为低字节，如 1203 为 0x0C03
        /// </summary>
        public static ushort NumToAddr(int num)
        {
            // The remainder is always 0–99, so only the hundreds part can outgrow a byte; from
            // 25600 up the cast to ushort drops its top bits, e.g. 25600 becomes 0.
            return (ushort)((num / 100) << 8 | (num % 100));
        }

        /// <summary>
        /// 液位开关状态文字
        /// </summary>
        public static string GetHighLow(bool high, bool low)
        {
            // High wins when both switches are set; neither set reads as normal.
            if (high)
            {
                return "高液位";
            }
            return low ? "低液位" : "正常";
        }

        /// <summary>
        /// 分餐状态文字
        /// </summary>
        public static string GetMealStatus(MealStatus status)
        {
            switch (status)
            {
                case MealStatus.Start:
                    return "开始";
                case MealStatus.Wait:
                    return "等待";
                case MealStatus.Feed:
                    return "下料";
                case MealStatus.End:
                    return "结束";
                case MealStatus.WaitWater:
                    return "等待加水";
                case MealStatus.Water:
                    return "加水";
                // Any other status falls back to its enum name.
                default:
                    return status.ToString();
            }
        }
    }
}
