/*
 * Keeps the program's settings as key/value rows of ConfigModel and offers static helpers to seed,
 * read and write them through the client that DataBase supplies. Init writes the whole default set
 * in one insert when the database file is first created. After that, readers fetch one value,
 * every row, a chosen set of keys, or only the rows whose key starts with the OP prefix, and most
 * return a key-to-value map. Writers mostly rewrite existing rows; AddOne adds a single key only
 * when it is absent. Every value is stored as text, so callers parse numbers and booleans
 * themselves.
 */
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Linq;

/**
 * 参数配置类
 */
namespace LineData
{
    /// <summary>
    /// Holds only constants and static methods; each call gets a new client through GetDb, so no
    /// state is kept between calls.
    /// </summary>
    public class ConfigData : DataBase
    {
        /// <summary>
        /// Permission rows use this prefix joined to an OptGroup code as their key, e.g. OP +
        /// OptGroup.Clean.Code. GetOp selects rows by this prefix, so any other key starting with
        /// "OP-" would be returned as a permission too.
        /// </summary>
        public const string OP = "OP-"; // 功能操作权限前缀
        /// <summary>
        /// The stored text of a permission row is one of these two numbers, "0" or "1", as Init
        /// writes them.
        /// </summary>
        public const int OP_NONE = 0; // 无权限
        public const int OP_HAS = 1; // 有权限
        /// <summary>
        /// Numeric choices saved as text under PUSH_STYLE; Init picks PUSH_TANK, so the stored
        /// default is "0".
        /// </summary>
        public const int PUSH_TANK = 0; // 罐体出料
        public const int PUSH_ASCENT = 1; // 提升出料
        public const int PUSH_FAST = 2; // 快速出料
        /// <summary>
        /// Numeric choices saved as text under MEAL_EXPORT_TYPE; Init writes EXPORT_NONE, i.e. "0".
        /// </summary>
        public const int EXPORT_NONE = 0; // 无需导出
        public const int EXPORT_CALC = 1; // 只导出计算罐[计算罐]
        public const int EXPORT_REAL = 2; // 工作罐[打料罐]进一批导出一次
        public const int EXPORT_ALL = 3; // 计算罐和打料供同时导出
        /// <summary>
        /// The remaining string constants are row keys, not values; lookups compare with ==, so
        /// each must match the Key text in the table exactly.
        /// </summary>
        public const string DB_VERSION = "DB_VERSION"; // 数据库版本号
        /// <summary>
        /// Init gives every *_SPEED key 30 except BACK_SPEED, which gets 50.
        /// </summary>
        public const string WATER_SPEED = "WATER_SPEED"; //进水速度
        public const string BACK_SPEED = "BACK_SPEED"; // 回流速度
        public const string CLEAR_SPEED = "CLEAR_SPEED"; // 进清速度
        public const string DRAIN_SPEED = "DRAIN_SPEED"; // 放空速度
        public const string FILL_SPEED = "FILL_SPEED"; // 灌注速度
        public const string SUPPLY_SPEED = "SUPPLY_SPEED"; // 补水速度
        public const string CHARGE_FLY = "CHARGE_FLY"; // 进料前提前量
        public const string CLEAR_FLY = "CLEAR_FLY"; // 进清前提前量
        public const string FORAGE_WEIGHT = "FORAGE_WEIGHT"; // 加水重量
        public const string UNIT_WATER_WEIGHT = "UNIT_WATER_WEIGHT"; // 每升水重量
        public const string MODE_TEST = "MODE_TEST"; // 测试模式
        public const string MODE_STATISTICS = "MODE_STATISTICS"; // 统计模式
        public const string MODE_DEBUG = "MODE_DEBUG"; // 调试模式
        public const string MODE_ERROR = "MODE_ERROR"; // 异常演示模式
        /// <summary>
        /// The ALARM_* values are stored as text; Init gives 30 to each of them except
        /// ALARM_WEIGHT, which gets 5.
        /// </summary>
        public const string ALARM_WATER = "ALARM_WATER"; // 进水报警超时时间S，0表示不报警
        public const string ALARM_CHARGE = "ALARM_CHARGE"; // 进料报警超时时间S，0表示不报警
        public const string ALARM_OUT = "ALARM_OUT"; // 出水报警超时时间S，0表示不报警
        public const string ALARM_PUSH = "ALARM_PUSH"; // 出料报警超时时间S，0表示不报警
        public const string ALARM_DRAIN = "ALARM_DRAIN"; // 放空报警超时时间S，0表示不报警
        public const string ALARM_CLEAN = "ALARM_CLEAN"; // 清洗报警超时时间S，0表示不报警
        public const string ALARM_FERMENT = "ALARM_FERMENT"; // 发酵超时时间S，0表示不报警
        public const string ALARM_DOSING = "ALARM_DOSING"; // 喂料超时时间S，0表示不报警
        public const string ALARM_FILL = "ALARM_FILL"; // 灌注报警超时时间S，0表示不报警
        public const string ALARM_WATER_OUT = "ALARM_WATER_OUT"; // 回流出水报警超时时间s， 0表示不报警
        public const string ALARM_SUPPLY = "ALARM_SUPPLY"; // 补充报警超时时间s， 0表示不报警
        public const string ALARM_AUTO = "ALARM_AUTO"; // 自动循环报警超时时间s， 0表示不报警
        public const string ALARM_WEIGHT = "ALARM_WEIGHT"; // 重量异常报警超时时间S，0表示不报警
        /// <summary>
        /// Stored as "0" or "1"; Init writes "0" for both ERROR_MAIN and ERROR_PORT.
        /// </summary>
        public const string ERROR_MAIN = "ERROR_MAIN"; // 发生错误时,第二次尝试0 停止提示或1 继续提示，不记录错误
        public const string ERROR_PORT = "ERROR_PORT"; // 发生错误时接口通知0 停止提示或1 继续提示
        public const string NET_USERNAME = "NET_USERNAME"; // 数据库账号
        public const string NET_PASSWORD = "NET_PASSWORD"; // 数据库密码
        public const string SETTING_PWD = "SETTING_PWD"; // 设置密码
        public const string ADD_ASCENT = "ADD_ASCENT"; // 进出料加回流
        public const string MIN_FILL = "MIN_FILL"; // 灌注最低重量
        public const string CHARGE_BACK = "CHARGE_BACK"; // 进料返回
        public const string WASH_WEIGHT = "WASH_WEIGHT"; // 提升清洗重量
        public const string WASH_ASCENT = "WASH_ASCENT"; // 提升清洗
        public const string WASH_ASCENT_WEIGHT = "WASH_ASCENT_WEIGHT"; // 提升清洗重量
        public const string PUSH_STIR = "PUSH_STIR"; // 跳过搅拌
        public const string BACK_NO_STOP = "BACK_NO_STOP"; // 跳过等待
        public const string PUSH_SKIP_WEIGHT = "PUSH_SKIP_WEIGHT"; // 跳过重量
        public const string DOSING_FERMENT = "DOSING_FERMENT"; // 发酵配料
        public const string PRE_STIR = "PRE_STIR"; // 灌注开始搅拌
        public const string STOP_STIR = "STOP_STIR"; // 阀位搅拌
        public const string MEAL_WATER = "MEAL_WATER"; // 配水
        public const string CHARGE_SWITCH = "CHARGE_SWITCH"; // 进料切换
        public const string SWITCH_DELAY = "SWITCH_DELAY"; // 切换延时
        public const string WATER_BACK = "WATER_BACK"; // 进水回流
        public const string OUT_LIMIT = "OUT_LIMIT"; // 出料限制
        public const string IN_OPEN = "IN_OPEN"; // 分批入库打开
        /// <summary>
        /// IN_NUM and IN_DELAY go with IN_OPEN; Init writes 3 and 2000 and leaves IN_OPEN false.
        /// </summary>
        public const string IN_NUM = "IN_NUM"; // 分批入库拆分数
        public const string IN_DELAY = "IN_DELAY"; // 分批入库间隔
        public const string OUT_STAT = "OUT_STAT"; // 开启出料比对
        public const string MISTAKE_STAT = "MISTAKE_STAT"; // 出料错误统计
        public const string OUT_CORRECT = "OUT_CORRECT"; // 出料误差修正
        public const string MIN_SCALE = "MIN_SCALE"; // 最小秤显示值
        public const string DRAW_LOOP = "DRAW_LOOP"; // 清洗引流电机打开
        public const string ADD_HOT = "ADD_HOT"; // 暂停时是否进行降温加热
        /// <summary>
        /// The stored value is one of the PUSH_* numbers as text.
        /// </summary>
        public const string PUSH_STYLE = "PUSH_STYLE"; // 出料方式
        public const string RENEW_TIME = "RENEW_TIME"; // 自动循环次数间隔(5|6)只有默认出料有效
        public const string RESTART_SUSPEND = "RESTART_SUSPEND"; // 重新启动时暂停
        /// <summary>
        /// The stored value is one of the EXPORT_* numbers as text.
        /// </summary>
        public const string MEAL_EXPORT_TYPE = "MEAL_EXPORT_TYPE"; // 配料记录导出
        public const string USER_TEST_WATER = "USER_TEST_WATER"; // 测试水滤清启用
        public const string RESTART_MAIN = "RESTART_MAIN"; // 重启软件
        public const string RESTART_HOUR = "RESTART_HOUR"; // 工作天数
        public const string BRANCH_VIEW = "BRANCH_VIEW"; // 支路列表预览
        public const string REGISTER_DATA = "REGISTER_DATA"; // 注册信息
        /// <summary>
        /// Default text for the REGISTER_DATA row; it is stored as given and never parsed in this
        /// class.
        /// </summary>
        public const string REGISTER_INIT = "l2iiUNbuSvfewPdaiKMF1xT8Ct/L4b6S9fJm8J7AB2swsPRD1d/6uWrFmRcGrn//IsiTCPR92vsrrH/5zipmt5lUgzLBM0NQL1zBVZh/JKf5kWnYCAPPTXsTniRZXsBjQ2LQ4Q1AjW0A8FTHMFSE6UZZD7FEp3ipOwyGBddGjhQ="; // 注册码初始化
        public const string MAKE_FERMENT = "MAKE_FERMENT"; // 开启牧场
        /// <summary>
        /// The constant's name and its key differ: the row is stored and looked up under the text
        /// "CLEAN_PIPE".
        /// </summary>
        public const string CLEAN_OUT = "CLEAN_PIPE"; // 清洗到下料口关闭出料阀
        public const string MAKE_FERMENT_CHARGE = "MAKE_FERMENT_CHARGE"; // 牧场菌种开启进料序列
        public const string ZENVOVAN_UP = "ZENVOVAN_UP"; // 开启湿热菌
        public const string ZENVOVAN_NUM = "ZENVOVAN_NUM"; // 生产批次
        public const string BRANCH_SWITCH = "BRANCH_SWITCH"; // 支路切换记录信息
        public const string DATA_GATHER = "DATA_GATHER"; // 数据汇集

        /**
         * 初始化默认数据
         */
        public static void Init()
        {
            // All defaults are gathered first and written by one batch insert at the end. Booleans
            // go in through bool.ToString(), giving "True" or "False", which is the text readers
            // must parse.
            List<ConfigModel> l = new List<ConfigModel>();
            // Seeding the version with VERSON_NO means Upgrade, run right after in InitDatabase,
            // reads 51, finds it equal and changes nothing.
            l.Add(new ConfigModel() { Key = DB_VERSION, Value = DataManager.VERSON_NO.ToString() });
            l.Add(new ConfigModel() { Key = WATER_SPEED, Value = "30" });
            l.Add(new ConfigModel() { Key = BACK_SPEED, Value = "50" });
            l.Add(new ConfigModel() { Key = CLEAR_SPEED, Value = " 30 " });
            l.Add(new ConfigModel() { Key = DRAIN_SPEED, Value = "30" });
            l.Add(new ConfigModel() { Key = FILL_SPEED, Value = "30" });
            l.Add(new ConfigModel() { Key = SUPPLY_SPEED, Value = "30" });
            l.Add(new ConfigModel() { Key = CHARGE_FLY, Value = "0" });
            l.Add(new ConfigModel() { Key = CLEAR_FLY, Value = "0" });
            l.Add(new ConfigModel() { Key = FORAGE_WEIGHT, Value = "8000" });
            l.Add(new ConfigModel() { Key = UNIT_WATER_WEIGHT, Value = "1.575" });
            l.Add(new ConfigModel() { Key = MODE_TEST, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = MODE_STATISTICS, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = MODE_DEBUG, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = MODE_ERROR, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = ALARM_WATER, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_CHARGE, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_OUT, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_PUSH, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_DRAIN, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_CLEAN, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_FERMENT, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_DOSING, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_FILL, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_WATER_OUT, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_SUPPLY, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_AUTO, Value = "30" });
            l.Add(new ConfigModel() { Key = ALARM_WEIGHT, Value = "5" });
            l.Add(new ConfigModel() { Key = ERROR_MAIN, Value = "0" });
            l.Add(new ConfigModel() { Key = ERROR_PORT, Value = "0" });
            l.Add(new ConfigModel() { Key = SETTING_PWD, Value = "06251112" });
            // Stored as "0" because PUSH_TANK is 0.
            l.Add(new ConfigModel() { Key = PUSH_STYLE, Value = ConfigData.PUSH_TANK.ToString() });
            l.Add(new ConfigModel() { Key = NET_USERNAME, Value = "" });
            l.Add(new ConfigModel() { Key = NET_PASSWORD, Value = "" });
            l.Add(new ConfigModel() { Key = RENEW_TIME, Value = "6" });
            l.Add(new ConfigModel() { Key = RESTART_SUSPEND, Value = true.ToString() });
            l.Add(new ConfigModel() { Key = ADD_HOT, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = DRAW_LOOP, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = ADD_ASCENT, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = MIN_FILL, Value = "5" });
            l.Add(new ConfigModel() { Key = CHARGE_BACK, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = WASH_WEIGHT, Value = "50".ToString() });
            l.Add(new ConfigModel() { Key = PUSH_STIR, Value = true.ToString() });
            l.Add(new ConfigModel() { Key = BACK_NO_STOP, Value = true.ToString() });
            l.Add(new ConfigModel() { Key = PUSH_SKIP_WEIGHT, Value = "20" });
            l.Add(new ConfigModel() { Key = DOSING_FERMENT, Value = true.ToString() });
            l.Add(new ConfigModel() { Key = USER_TEST_WATER, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = PRE_STIR, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = STOP_STIR, Value = "0" });
            l.Add(new ConfigModel() { Key = MEAL_WATER, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = CHARGE_SWITCH, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = SWITCH_DELAY, Value = "7" });
            l.Add(new ConfigModel() { Key = WATER_BACK, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = WASH_ASCENT, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = WASH_ASCENT_WEIGHT, Value = 0.ToString() });
            l.Add(new ConfigModel() { Key = OUT_LIMIT, Value = true.ToString() });
            l.Add(new ConfigModel() { Key = IN_OPEN, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = IN_NUM, Value = "3" });
            l.Add(new ConfigModel() { Key = IN_DELAY, Value = "2000" });
            l.Add(new ConfigModel() { Key = OUT_STAT, Value = true.ToString() });
            l.Add(new ConfigModel() { Key = MISTAKE_STAT, Value = 2.ToString() });
            l.Add(new ConfigModel() { Key = OUT_CORRECT, Value = "0.3" });
            l.Add(new ConfigModel() { Key = MIN_SCALE, Value = "2.5" });
            l.Add(new ConfigModel() { Key = RESTART_MAIN, Value = false.ToString() });
            l.Add(new ConfigModel() { Key = RESTART_HOUR, Value = "3" });
            l.Add(new ConfigModel() { Key = BRANCH_VIEW, Value = "0" });
            // One permission row per OptGroup code: "1" (OP_HAS) enables the operation and "0"
            // (OP_NONE) disables it; these are the rows GetOp returns.
            l.Add(new ConfigModel() { Key = OP + OptGroup.Clean.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Water.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Charge.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Reflux.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Push.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Out.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Drain.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Stir.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Off.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Ferment.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.FermentWater.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.FermentIn.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Dosing.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentWater.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentClean.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentReflux.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.WaterAscent.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.WaterHot.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentOut.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentDrain.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentFill.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentOff.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.FastOut.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.FastDrain.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.FastFill.Code, Value = "1" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentExpel.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.AscentWash.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Draw.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.DrawLoop.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.DrawPipe.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.DosingWater.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Dredge.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.OutSwitch.Code, Value = "0" });
            l.Add(new ConfigModel() { Key = OP + OptGroup.Creaming.Code, Value = "0" });
            // Init runs only when the database file is new (see InitDatabase), so on an existing
            // file any of these rows absent from the table stays absent unless AddOne inserts it.
            l.Add(new ConfigModel() { Key = REGISTER_DATA, Value = REGISTER_INIT }); // 注册信息初始化
            l.Add(new ConfigModel() { Key = MAKE_FERMENT, Value = false.ToString() }); // 开启牧场
            l.Add(new ConfigModel() { Key = CLEAN_OUT, Value = false.ToString() }); // 清洗到下料口关闭出料阀
            l.Add(new ConfigModel() { Key = MEAL_EXPORT_TYPE, Value = ConfigData.EXPORT_NONE.ToString() }); // 配料记录导出
            l.Add(new ConfigModel() { Key = MAKE_FERMENT_CHARGE, Value = true.ToString() }); // 牧场菌种开启进料序列
            l.Add(new ConfigModel() { Key = ZENVOVAN_UP, Value = false.ToString() }); // 开启湿热菌
            l.Add(new ConfigModel() { Key = ZENVOVAN_NUM, Value = string.Empty }); // 生产批次
            l.Add(new ConfigModel() { Key = BRANCH_SWITCH, Value = false.ToString() }); // 支路切换记录信息
            l.Add(new ConfigModel() { Key = DATA_GATHER, Value = false.ToString() }); // 数据汇集
            // A plain insert with no check for existing keys, so it fits only an empty config
            // table, which is how InitDatabase calls it.
            GetDb().Insertable(l).ExecuteCommand();
        }

        /**
         * 获取所有的操作权限配置
         */
        public static Dictionary<string, object> GetOp()
        {
            // StartsWith(OP) is turned into a prefix match by SqlSugar, so only permission rows
            // come back, keyed by their full "OP-..." key; the values are typed as object by the
            // dictionary and hold the stored "0"/"1" text.
            var db = GetDb();
            return db.Queryable<ConfigModel>()
                .Where(t => t.Key.StartsWith(OP))
                .ToDictionary(it => it.Key, it => it.Value);
        }

        /**
         * 按参数名获取
         */
        public static string GetOne(string key)
        {
            // First() yields null when no row matches (Upgrade relies on this), so reading .Value
            // needs the key to exist; seed it with Init or AddOne first. The stored text comes
            // back unchanged, e.g. "30" for WATER_SPEED on a fresh database.
            var db = GetDb();
            return db.Queryable<ConfigModel>()
                .Where(it => it.Key == key).First().Value.ToString();
        }

        /*
         * 单条数据添加
         */
        public static void AddOne(string key, string def)
        {
            var db = GetDb();
            // Looks the key up first so an existing value is never overwritten; only when First()
            // finds nothing is a row inserted with the default. Upgrade uses this to add
            // DB_VERSION as "1".
            var one = db.Queryable<ConfigModel>().Where(it => it.Key == key).First();
            if (one == null)
            {
                db.Insertable(new ConfigModel() { Key = key, Value = def }).ExecuteCommand();
            }
        }

        /**
         * 获取所有的配置信息
         */
        public static Dictionary<string, object> GetAll()
        {
            // Reads the whole config table into one map of key to stored text.
            var db = GetDb();
            return db.Queryable<ConfigModel>()
                .ToDictionary(it => it.Key, it => it.Value);
        }

        /**
         * 按参数名批量获取配置信息
         */
        public static Dictionary<string, object> GetByKeys(List<string> keys)
        {
            // keys.Contains(t.Key) is sent to SQL as an IN list; a requested key with no row is
            // simply absent from the result, so check ContainsKey before indexing.
            var db = GetDb();
            return db.Queryable<ConfigModel>()
                .Where(t => keys.Contains(t.Key))
                .ToDictionary(it => it.Key, it => it.Value);
        }

        /**
         * 批量更新配置信息
         */
        public static void UpdateValue(Dictionary<string, object> data)
        {
            // Builds one ConfigModel per entry and writes them in one batch; this only updates, so
            // a key with no row is not created here, which is what AddOne is for.
            List<ConfigModel> l = new List<ConfigModel>();
            foreach (KeyValuePair<String, object> entry in data)
            {
                // Values go through ToString(), so true is saved as "True", matching the text Init
                // writes.
                l.Add(new ConfigModel()
                {
                    Key = entry.Key,
                    Value = entry.Value.ToString()
                });
            }
            // SqlSugar's Updateable matches each entity to its row through ConfigModel's primary
            // key.
            GetDb().Updateable(l).ExecuteCommand();
        }

        /*
         * 单体更新
         */
        public static void UpdateValue(string key, Object value)
        {
            // Single-row form of the batch update: the value is converted with ToString(), e.g.
            // VERSON_NO 51 becomes "51" when Upgrade stamps DB_VERSION, and a key with no row is
            // not created.
            ConfigModel m = new ConfigModel()
            {
                Key = key,
                Value = value.ToString()
            };
            GetDb().Updateable(m).ExecuteCommand();
        }
    }
}
