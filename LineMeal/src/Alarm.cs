namespace LineMeal
{
    /// <summary>
    /// 报警类型,编号与LogData.ALARM_*一致
    /// </summary>
    public enum Alarm
    {
        /// <summary>
        /// 加水
        /// </summary>
        Water = 1,
        /// <summary>
        /// 加料
        /// </summary>
        Charge = 2,
        /// <summary>
        /// 推料
        /// </summary>
        Push = 3,
        /// <summary>
        /// 下料
        /// </summary>
        Out = 4,
        /// <summary>
        /// 排水
        /// </summary>
        Drain = 5,
        /// <summary>
        /// 洗罐
        /// </summary>
        Clean = 6,
        /// <summary>
        /// 加发酵水
        /// </summary>
        Ferment = 7,
        /// <summary>
        /// 加药
        /// </summary>
        Dosing = 8,
        /// <summary>
        /// 注回水
        /// </summary>
        Fill = 9,
        /// <summary>
        /// 下水
        /// </summary>
        WaterOut = 10,
        /// <summary>
        /// 补回水
        /// </summary>
        Supply = 11,
        /// <summary>
        /// 加清洗料
        /// </summary>
        ChargeClean = 12
    }
}
