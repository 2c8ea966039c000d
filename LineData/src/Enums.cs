namespace LineData
{
    /// <summary>
    /// 是否：int 模型字段（Dosing、IsInc、PushStatus、IsClean…）的取值
    /// </summary>
    public static class YesNo
    {
        public const int No = 0;
        public const int Yes = 1;
    }

    /// <summary>
    /// 报警类别，与 LogData.ALARM_* 同值
    /// </summary>
    public enum AlarmType
    {
        Dosing = LogData.ALARM_DOSING,
        /// <summary>补回水报警</summary>
        State = LogData.ALARM_SUPPLY
    }

    /// <summary>
    /// 开关状态，与 FermentData.STATUS_* 同值
    /// </summary>
    public enum EOpen
    {
        Close = FermentData.STATUS_CLOSE,
        Open = FermentData.STATUS_OPEN
    }

    /// <summary>
    /// 配料记录导出类别，与 ConfigData.EXPORT_* 同值
    /// </summary>
    public enum EExportType
    {
        None = ConfigData.EXPORT_NONE,
        /// <summary>计算数据</summary>
        Expect = ConfigData.EXPORT_CALC,
        All = ConfigData.EXPORT_ALL
    }
}

namespace LineData.Enums
{
    /// <summary>
    /// 设备类别，与 ComData.TYPE_* 同值
    /// </summary>
    public static class COM_TYPE
    {
        /// <summary>主板</summary>
        public const int PLC = ComData.TYPE_MAIN;
    }
}
