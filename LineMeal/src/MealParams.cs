/*
 * Holds the tuning values for one meal run. Load reads the whole config table once and parses each
 * entry by key into an int, double or bool, multiplying four weight entries by 1000 to turn
 * kilograms into grams. Every property is a plain settable value, so callers read it through
 * Context.Params, as TankJob does.
 */
using LineData;
using System;

namespace LineMeal
{
    /// <summary>
    /// 分餐参数,规划时从配置读取;重量为克,误差为公斤
    /// </summary>
    public class MealParams
    {
        /// <summary>
        /// Speeds are kept as the raw integers from config, with no unit conversion.
        /// TankJob.StartSupply sends WaterSpeed as the tank speed.
        /// </summary>
        public int BackSpeed { get; set; }
        public int WaterSpeed { get; set; }
        public int ClearSpeed { get; set; }
        public int DrainSpeed { get; set; }
        public int FillSpeed { get; set; }
        public int SupplySpeed { get; set; }
        /// <summary>
        /// 报警秒,0为不报警
        /// </summary>
        public int WaterAlarm { get; set; }
        /// <summary>
        /// Read from ALARM_CHARGE. Like the other alarm values here it is a count of seconds, and
        /// TankJob.isStall returns false for any value of 0 or less.
        /// </summary>
        public int ChargeAlram { get; set; }
        public int OutAlarm { get; set; }
        public int PushAlarm { get; set; }
        public int DrainAlarm { get; set; }
        public int CleanAlarm { get; set; }
        public int FermentAlarm { get; set; }
        public int DosingAlarm { get; set; }
        public int FillAlarm { get; set; }
        public int WaterOutAlarm { get; set; }
        /// <summary>
        /// 报警时段内最小重量变化,公斤
        /// </summary>
        public double AlarmWeight { get; set; }
        /// <summary>
        /// Stored in grams after Load, so a config value of 0.5 becomes 500.
        /// </summary>
        public double ChargeFly { get; set; }
        public double WashWeight { get; set; }
        public double MinFillWeight { get; set; }
        public double PushSkipWeight { get; set; }
        /// <summary>
        /// These four values are stored exactly as parsed, with no kilogram-to-gram scaling, unlike
        /// the four values above them.
        /// </summary>
        public double MistakeStat { get; set; }
        public double OutCorrect { get; set; }
        public double UnitWaterWeight { get; set; }
        /// <summary>
        /// 搅拌停止余量,公斤
        /// </summary>
        public double StopStir { get; set; }
        /// <summary>
        /// Parsed with bool.Parse, so the config text must be "True" or "False" in any letter case.
        /// Any other text throws FormatException and fails the whole Load.
        /// </summary>
        public bool IsAscent { get; set; }
        public bool IsChargeBack { get; set; }
        public bool IsBackNoStop { get; set; }
        public bool IsPushStir { get; set; }
        public bool IsHot { get; set; }
        public bool IsDraw { get; set; }
        public bool IsWaterLoop { get; set; }
        public bool ChargeSwitch { get; set; }
        public bool InOpen { get; set; }
        public bool OutStat { get; set; }
        public bool DataGather { get; set; }
        /// <summary>
        /// SwitchDelay, InNum and InDelay are parsed as integers.
        /// </summary>
        public int SwitchDelay { get; set; }
        public int InNum { get; set; }
        public int InDelay { get; set; }
        /// <summary>
        /// 出料方式 ConfigData.PUSH_*
        /// </summary>
        public int PushStyle { get; set; }

        /// <summary>
        /// 加载配置
        /// </summary>
        public static MealParams Load()
        {
            // Every value is looked up by its ConfigData key in this one snapshot, so all
            // properties come from the same read of the config.
            var all = ConfigData.GetAll();
            // Each value is converted to text and trimmed before parsing, so a stored " 30 " still
            // parses as 30.
            Func<string, string> s = k => all[k].ToString().Trim();
            Func<string, int> i = k => int.Parse(s(k));
            // double.Parse uses the current culture's decimal separator, so "0.5" reads correctly
            // only where "." is that separator.
            Func<string, double> d = k => double.Parse(s(k));
            Func<string, bool> b = k => bool.Parse(s(k));
            // The object is built in one initializer, so a single missing or unparsable key throws
            // out of Load and no partial MealParams is returned.
            return new MealParams
            {
                BackSpeed = i(ConfigData.BACK_SPEED),
                WaterSpeed = i(ConfigData.WATER_SPEED),
                ClearSpeed = i(ConfigData.CLEAR_SPEED),
                DrainSpeed = i(ConfigData.DRAIN_SPEED),
                FillSpeed = i(ConfigData.FILL_SPEED),
                SupplySpeed = i(ConfigData.SUPPLY_SPEED),
                WaterAlarm = i(ConfigData.ALARM_WATER),
                ChargeAlram = i(ConfigData.ALARM_CHARGE),
                OutAlarm = i(ConfigData.ALARM_OUT),
                PushAlarm = i(ConfigData.ALARM_PUSH),
                DrainAlarm = i(ConfigData.ALARM_DRAIN),
                CleanAlarm = i(ConfigData.ALARM_CLEAN),
                FermentAlarm = i(ConfigData.ALARM_FERMENT),
                DosingAlarm = i(ConfigData.ALARM_DOSING),
                FillAlarm = i(ConfigData.ALARM_FILL),
                WaterOutAlarm = i(ConfigData.ALARM_WATER_OUT),
                AlarmWeight = d(ConfigData.ALARM_WEIGHT),
                // 公斤 => 克
                ChargeFly = d(ConfigData.CHARGE_FLY) * 1000,
                WashWeight = d(ConfigData.WASH_WEIGHT) * 1000,
                MinFillWeight = d(ConfigData.MIN_FILL) * 1000,
                PushSkipWeight = d(ConfigData.PUSH_SKIP_WEIGHT) * 1000,
                MistakeStat = d(ConfigData.MISTAKE_STAT),
                OutCorrect = d(ConfigData.OUT_CORRECT),
                UnitWaterWeight = d(ConfigData.UNIT_WATER_WEIGHT),
                StopStir = d(ConfigData.STOP_STIR),
                IsAscent = b(ConfigData.ADD_ASCENT),
                IsChargeBack = b(ConfigData.CHARGE_BACK),
                IsBackNoStop = b(ConfigData.BACK_NO_STOP),
                IsPushStir = b(ConfigData.PUSH_STIR),
                IsHot = b(ConfigData.ADD_HOT),
                IsDraw = b(ConfigData.DRAW_LOOP),
                IsWaterLoop = b(ConfigData.WATER_BACK),
                ChargeSwitch = b(ConfigData.CHARGE_SWITCH),
                InOpen = b(ConfigData.IN_OPEN),
                OutStat = b(ConfigData.OUT_STAT),
                DataGather = b(ConfigData.DATA_GATHER),
                SwitchDelay = i(ConfigData.SWITCH_DELAY),
                InNum = i(ConfigData.IN_NUM),
                InDelay = i(ConfigData.IN_DELAY),
                PushStyle = i(ConfigData.PUSH_STYLE)
            };
        }
    }
}
