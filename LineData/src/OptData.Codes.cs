/*
 * Catalogues device operation codes and operation groups, and stores per-group operation rows
 * (OptModel) through SqlSugar, keyed by the triple of group, operation type and operation code.
 * Each data method opens its own connection with GetDb and runs a single query or a short
 * query-then-write sequence, with no shared state between calls. UpgradeOne and UpdateByExsit both
 * check for rows matching the triple before inserting. OptGroup pairs group codes with display
 * names and builds name-to-code dictionaries. Groups filters them by the ADD_HOT, DRAW_LOOP and
 * PUSH_STYLE settings, and PowerGroups also requires each group's "OP-" setting to read "1".
 */
using LineData.Models;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineData
{
    public partial class OptData : DataBase
    {
        #region 操作管理

        /// <summary>
        /// Each entry in this region is a two-element array: index 0 holds the upper-case code
        /// string and index 1 the Chinese display name, so callers read the code with [0] and the
        /// label with [1].
        /// </summary>
        public static readonly string[] OptVlt = { "OPT_VLT", "变频" };

        public static readonly string[] OptVltWater = { "OPT_VLT_WATER", "加水变频" };

        public static readonly string[] OptTankWater = { "OPT_TANK_WATER", "加水阀" };

        public static readonly string[] OptTankClean = { "OPT_TANK_CLEAN", "清洗阀" };

        public static readonly string[] OptTankBack = { "OPT_TANK_BACK", "回流阀" };

        public static readonly string[] OptTankOut = { "OPT_TANK_OUT", "出料阀" };

        public static readonly string[] OptTankTransport = { "OPT_TANK_TRANSPORT", "送料阀" };

        public static readonly string[] OptTankRinsing = { "OPT_TANK_RINSING", "清水阀" };

        public static readonly string[] OptTankHot = { "OPT_TANK_HOT", "热水阀" };

        public static readonly string[] OptTankCage = { "OPT_TANK_CAGE", "搅笼" };

        public static readonly string[] OptTankIn = { "OPT_TANK_IN", "进料" };

        public static readonly string[] OptTankStir = { "OPT_TANK_STIR", "搅拌" };

        public static readonly string[] OptTankPump = { "OPT_TANK_PUMP", "料泵" };

        public static readonly string[] OptTankWaterPump = { "OPT_TANK_PUMP_WATER", "水泵" };

        public static readonly string[] OptTankLoop = { "OPT_TANK_LOOP", "回路阀" };

        public static readonly string[] OptTankDraw = { "OPT_TANK_DRAW", "抽水阀" };

        public static readonly string[] OptTankDredge = { "OPT_TANK_DREDGE", "疏通阀" };

        public static readonly string[] OptTankExpel = { "OPT_TANK_EXPEL", "排污阀" };

        public static readonly string[] OptTankCreaming = { "OPT_TANK_CREAMING", "乳化阀" };

        public static readonly string[] OptTankCp = { "OPT_TANK_CP", "乳化泵" };

        public static readonly string[] OptAscentLoop = { "OPT_ASCENT_LOOP", "回水回路阀" };

        public static readonly string[] OptAscentOut = { "OPT_ASCENT_OUT", "回水出水阀" };

        public static readonly string[] OptAscentPush = { "OPT_ASCENT_PUSH", "回水推水阀" };

        public static readonly string[] OptAscentPump = { "OPT_ASCENT_PUMP", "回水泵" };

        public static readonly string[] OptAscentVlt = { "OPT_ASCENT_VLT", "回水变频" };

        public static readonly string[] OptAscentRinsing = { "OPT_ASCENT_RINSING", "回水清水阀" };

        public static readonly string[] OptAscentFill = { "OPT_ASCENT_FILL", "回水注水阀" };

        public static readonly string[] OptAscentWaterPump = { "OPT_ASCENT_WATER_PUMP", "回水水泵" };

        public static readonly string[] OptAscentWaterVlt = { "OPT_ASCENT_WATER_VLT", "回水水变频" };

        public static readonly string[] OptAscentWater = { "OPT_ASCENT_WATER", "回水加水阀" };

        public static readonly string[] OptAscentClean = { "OPT_ASCENT_CLEAN", "回水清洗阀" };

        public static readonly string[] OptAscentTransport = { "OPT_ASCENT_TRANSPORT", "回水输水阀" };

        public static readonly string[] OptAscentBack = { "OPT_ASCENT_BACK", "回水回流阀" };

        public static readonly string[] OptAscentExpel = { "OPT_ASCENT_EXPEL", "回水排污阀" };

        /// <summary>
        /// Lookups must use the string at index 0, which here does not repeat the field name; the
        /// same holds for OptGroupLinkIn, OptGroupLinkPush and OptBranchPushPre.
        /// </summary>
        public static readonly string[] OptGroupIn = { "OPT_GROUP_OUT", "分组进料阀" };

        public static readonly string[] OptGroupPush = { "OPT_GROUP_PUSH", "分组推水阀" };

        public static readonly string[] OptGroupLinkIn = { "OPT_GROUP_DIVIDE", "分组进连阀" };

        public static readonly string[] OptGroupLinkPush = { "OPT_GROUP_GAP", "分组推连阀" };

        public static readonly string[] OptGroupLinkLoop = { "OPT_GROUP_LOOP", "分组回连阀" };

        public static readonly string[] OptFermentOut = { "OPT_FERMENT_OUT", "发酵出口阀" };

        public static readonly string[] OptFermentPump = { "OPT_FERMENT_PUMP", "发酵泵" };

        public static readonly string[] OptFermentVlt = { "OPT_FERMENT_VLT", "发酵变频" };

        public static readonly string[] OptFermentDeliver = { "OPT_FERMENT_DELIVER", "发酵输送阀" };

        public static readonly string[] OptFermentWaterPump = { "OPT_FERMENT_WATER_PUMP", "发酵水泵" };

        public static readonly string[] OptFermentWaterVlt = { "OPT_FERMENT_WATER_VLT", "发酵水变频" };

        public static readonly string[] OptFermentWater = { "OPT_FERMENT_WATER", "发酵加水阀" };

        public static readonly string[] OptFermentRinsing = { "OPT_FERMENT_RINSING", "发酵清水阀" };

        public static readonly string[] OptFermentIn = { "OPT_FERMENT_IN", "发酵进酵阀" };

        public static readonly string[] OptDosingOut = { "OPT_DOSING_OUT", "出药阀" };

        public static readonly string[] OptDosingPump = { "OPT_DOSING_PUMP", "加药泵" };

        public static readonly string[] OptDosingVlt = { "OPT_DOSING_VLT", "加药变频" };

        public static readonly string[] OptDosingDeliver = { "OPT_DOSING_DELIVER", "加药阀" };

        public static readonly string[] OptDosingWater = { "OPT_DOSING_WATER", "药罐加水阀" };

        public static readonly string[] OptDosingWaterVlt = { "OPT_DOSING_WATER_VLT", "药罐水变频" };

        public static readonly string[] OptDosingWaterPump = { "OPT_DOSING_WATER_PUMP", "药罐水泵" };

        public static readonly string[] OptDosingRinsing = { "OPT_DOSING_RINSING", "药罐清水阀" };

        public static readonly string[] OptBranchPre = { "OPT_BRANCH_PRE", "前置后舍阀" };

        public static readonly string[] OptBranchPushPre = { "OPT_BRANCH_PPN", "前置水推后舍" };

        public static readonly string[] OptBranchIn = { "OPT_BRANCH_IN", "分路进舍阀" };

        public static readonly string[] OptBranchOut = { "OPT_BRANCH_OUT", "分路出舍阀" };

        public static readonly string[] OptBranchPush = { "OPT_BRANCH_PUSH", "分路水推阀" };

        public static readonly string[] OptBranchEnd = { "OPT_BRANCH_END", "分路截止阀" };

        public static readonly string[] OptBranchDrain = { "OPT_BRANCH_DRAIN", "分路排水阀" };

        public static readonly string[] OptField = { "OPT_FIELD", "料口阀" };

        #endregion

        #region 启动检测

        /// <summary>
        /// Adds one operation row unless a row with the same group, type and code already exists,
        /// and places a new row after every existing row in sort order.
        /// </summary>
        public static void UpgradeOne(string group, int optAction, string optCode, int optType, int delay)
        {
            var db = GetDb();
            // A match on all three keys is enough to skip the insert, so an existing row keeps its
            // own OptAction and Delay even when the arguments differ.
            var res = db.Queryable<OptModel>()
                .Where(it => it.Group == group)
                .Where(it => it.OptType == optType)
                .Where(it => it.OptCode == optCode)
                .First();
            if (res != null) return;

            // The maximum Sort is taken over the whole table, not only this group or type, so new
            // rows always sort after all others; for example, if the largest Sort is 12, the new
            // row gets 13.
            var max = db.Queryable<OptModel>().Max(t => t.Sort);
            max++;
            db.Insertable(new OptModel { Group = group, OptAction = optAction, OptType = optType, OptCode = optCode, Sort = max, Delay = delay })
                .ExecuteCommand();
        }

        #endregion

        #region 操作相关

        /// <summary>
        ///     获取列表
        /// </summary>
        /// <param name="group"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static List<OptModel> GetList(string group, int type)
        {
            var db = GetDb();
            // Ascending Sort order means rows appended by UpgradeOne come last unless Update has
            // since changed their Sort values.
            return db.Queryable<OptModel>()
                .Where(t => t.Group == group)
                .Where(t => t.OptType == type)
                .OrderBy(t => t.Sort)
                .ToList();
        }

        /// <summary>
        ///     获取所有
        /// </summary>
        /// <returns></returns>
        public static List<OptModel> GetAll()
        {
            var db = GetDb();
            // No filter and no ordering, so rows come back in whatever order the database returns
            // them.
            return db.Queryable<OptModel>().ToList();
        }

        /// <summary>
        ///     修改列表
        /// </summary>
        /// <param name="list"></param>
        public static void Update(List<OptModel> list)
        {
            var db = GetDb();
            // SqlSugar matches each entity to its row by the primary key configured on OptModel
            // and writes all mapped columns, so the list items must carry valid key values.
            db.Updateable(list).ExecuteCommand();
        }

        /// <summary>
        ///     修改操作编号
        /// </summary>
        /// <param name="opt"></param>
        public static void UpdateByExsit(OptModel opt)
        {
            var db = GetDb();
            // Counts rows that share this entry's code, group and type; the count decides between
            // inserting, leaving things alone, or collapsing duplicates.
            var cnt = db.Queryable<OptModel>().Where(t => t.OptCode == opt.OptCode)
                .Where(t => t.Group == opt.Group)
                .Where(t => t.OptType == opt.OptType)
                .Count();
            // With no matching row the entry is inserted as given, including whatever Sort value
            // it carries.
            if (cnt == 0)
            {
                db.Insertable(opt).ExecuteCommand();
                return;
            }

            // Exactly one match returns without writing, so the values in opt are not applied to
            // the existing row in that case.
            if (cnt <= 1) return;
            // Two or more matches are all removed and replaced by a single copy of opt; for
            // example, three duplicate rows become one row.
            db.Deleteable<OptModel>()
                .Where(t => t.OptCode == opt.OptCode)
                .Where(t => t.Group == opt.Group)
                .Where(t => t.OptType == opt.OptType)
                .ExecuteCommand();

            db.Insertable(opt).ExecuteCommand();
        }

        public static void DeleteOne(string group, int optType, string optCode)
        {
            // Removes every row matching the triple; when none match, the command affects no rows
            // and nothing else happens.
            GetDb().Deleteable<OptModel>()
                .Where(t => t.Group == group)
                .Where(t => t.OptType == optType)
                .Where(t => t.OptCode == optCode)
                .ExecuteCommand();
        }

        #endregion
    }

    /// <summary>
    /// Holds the operation-group codes and names, and builds the selectable group lists from
    /// configuration.
    /// </summary>
    public class OptGroup
    {
        /// <summary>
        /// A code paired with its display name; the instances below are shared static objects.
        /// </summary>
        public class Model
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        public static readonly Model Clean = new Model { Code = "CLEAN", Name = "清洗" };

        public static readonly Model Water = new Model { Code = "WATER", Name = "加水" };

        public static readonly Model WaterHot = new Model { Code = "WATER_HOT", Name = "加热水" };

        public static readonly Model WaterAscent = new Model { Code = "WATER_ASCENT", Name = "加回水" };

        public static readonly Model Draw = new Model { Code = "DRAW", Name = "抽水" };

        public static readonly Model DrawLoop = new Model { Code = "DRAW_LOOP", Name = "回路抽水" };

        public static readonly Model Creaming = new Model { Code = "CREAMING", Name = "乳化" };

        public static readonly Model DrawPipe = new Model { Code = "DRAW_PIPE", Name = "洗管" };

        public static readonly Model Charge = new Model { Code = "CHARGE", Name = "加料" };

        public static readonly Model Reflux = new Model { Code = "REFLUX", Name = "回流" };
        public static readonly Model Push = new Model { Code = "PUSH", Name = "推料" };

        public static readonly Model Off = new Model { Code = "OFF", Name = "出水" };

        public static readonly Model Out = new Model { Code = "OUT", Name = "下料" };

        public static readonly Model AscentOut = new Model { Code = "OUT_ASCENT", Name = "回水下料" };

        public static readonly Model FastOut = new Model { Code = "OUT_FAST", Name = "快速下料" };

        public static readonly Model Drain = new Model { Code = "DRAIN", Name = "管道排水" };

        public static readonly Model AscentDrain = new Model { Code = "DRAIN_ASCENT", Name = "回水排水" };

        public static readonly Model FastDrain = new Model { Code = "DRAIN_FAST", Name = "快速排水" };

        public static readonly Model AscentFill = new Model { Code = "FILL_ASCENT", Name = "回水注水" };

        public static readonly Model FastFill = new Model { Code = "FILL_FAST", Name = "快速注水" };

        public static readonly Model Stir = new Model { Code = "STIR", Name = "搅拌" };

        public static readonly Model Ferment = new Model { Code = "FERMENT", Name = "加发酵水" };

        public static readonly Model Dosing = new Model { Code = "DOSING", Name = "加药" };

        public static readonly Model AscentWater = new Model { Code = "ASCENT_WATER", Name = "回罐加水" };

        public static readonly Model AscentClean = new Model { Code = "ASCENT_CLEAN", Name = "回罐清洗" };

        public static readonly Model AscentReflux = new Model { Code = "ASCENT_REFLUX", Name = "回罐回流" };

        public static readonly Model AscentOff = new Model { Code = "ASCENT_OFF", Name = "回罐出水" };

        public static readonly Model AscentExpel = new Model { Code = "ASCENT_EXPEL", Name = "回罐排污" };

        public static readonly Model AscentWash = new Model { Code = "ASCENT_WASH", Name = "回罐清排" };

        public static readonly Model FermentWater = new Model { Code = "FERMENT_WATER", Name = "酵罐加水" };

        public static readonly Model FermentIn = new Model { Code = "FERMENT_IN", Name = "酵罐进酵" };

        public static readonly Model DosingWater = new Model { Code = "DOSING_WATER", Name = "药罐加水" };

        public static readonly Model Dredge = new Model { Code = "DREDGE", Name = "疏通" };

        public static readonly Model OutSwitch = new Model { Code = "OUT_SWITCH", Name = "下料切换" };

        /// <summary>
        /// Built fresh on each read, mapping display name to code; Dictionary.Add throws on a
        /// repeated name, so every name added here must be distinct.
        /// </summary>
        public static Dictionary<string, string> Groups
        {
            get
            {
                var res = new Dictionary<string, string>();
                // Clean and Water are added unconditionally, before any setting is read.
                res.Add(Clean.Name, Clean.Code);
                res.Add(Water.Name, Water.Code);

                // The settings are indexed directly below, so each of the three keys must be
                // present in the result, and each value is converted with ToString before parsing.
                var dic = ConfigData.GetByKeys(new List<string> { "ADD_HOT", "DRAW_LOOP", "PUSH_STYLE" });
                // bool.Parse accepts only "True" or "False", ignoring case and surrounding
                // whitespace; any other text throws FormatException.
                if (bool.Parse(dic["ADD_HOT"].ToString()))
                    res.Add(WaterHot.Name, WaterHot.Code);
                // The three drawing groups are added together or not at all.
                if (bool.Parse(dic["DRAW_LOOP"].ToString()))
                {
                    res.Add(Draw.Name, Draw.Code);
                    res.Add(DrawLoop.Name, DrawLoop.Code);
                    res.Add(DrawPipe.Name, DrawPipe.Code);
                }

                // These eight groups are always present, whatever the settings say.
                res.Add(Reflux.Name, Reflux.Code);
                res.Add(Out.Name, Out.Code);
                res.Add(Stir.Name, Stir.Code);
                res.Add(Off.Name, Off.Code);
                res.Add(Ferment.Name, Ferment.Code);
                res.Add(FermentWater.Name, FermentWater.Code);
                res.Add(FermentIn.Name, FermentIn.Code);
                res.Add(OutSwitch.Name, OutSwitch.Code);
                // int.Parse throws on text that is not a whole number.
                var push = int.Parse(dic["PUSH_STYLE"].ToString());
                // Style 1 adds the ascent variants, style 2 the fast variants, and any other
                // number adds neither set; for example, a value of 0 leaves the dictionary with
                // only the fixed groups and any enabled optional ones.
                switch (push)
                {
                    case 1:
                        res.Add(AscentOut.Name, AscentOut.Code);
                        res.Add(AscentDrain.Name, AscentDrain.Code);
                        res.Add(AscentFill.Name, AscentFill.Code);
                        break;

                    case 2:
                        res.Add(FastOut.Name, FastOut.Code);
                        res.Add(FastDrain.Name, FastDrain.Code);
                        res.Add(FastFill.Name, FastFill.Code);
                        break;
                }
                return res;
            }
        }

        /// <summary>
        /// Follows the same structure and ordering as Groups, but each group is included only when
        /// its own "OP-" setting reads exactly "1".
        /// </summary>
        public static Dictionary<string, string> PowerGroups
        {
            get
            {
                // Keys are built as "OP-" plus the group code, for example "OP-CLEAN" for Clean; a
                // value such as "0" or "true" leaves that group out.
                var configs = ConfigData.GetOp();
                var res = new Dictionary<string, string>();
                if (configs["OP-" + Clean.Code].ToString() == "1")
                    res.Add(Clean.Name, Clean.Code);

                if (configs["OP-" + Water.Code].ToString() == "1")
                    res.Add(Water.Name, Water.Code);
                // WaterAscent appears only in this list; Groups never adds it.
                if (configs["OP-" + WaterAscent.Code].ToString() == "1")
                    res.Add(WaterAscent.Name, WaterAscent.Code);
                var dic = ConfigData.GetByKeys(new List<string> { "ADD_HOT", "DRAW_LOOP", "PUSH_STYLE" });
                // Hot water needs two conditions: the ADD_HOT feature setting must be true and its
                // own OP-WATER_HOT flag must read "1".
                if (bool.Parse(dic["ADD_HOT"].ToString()) && configs["OP-" + WaterHot.Code].ToString() == "1")
                    res.Add(WaterHot.Name, WaterHot.Code);

                // When DRAW_LOOP is false, the three drawing flags are never read.
                if (bool.Parse(dic["DRAW_LOOP"].ToString()))
                {
                    if (configs["OP-" + Draw.Code].ToString() == "1")
                        res.Add(Draw.Name, Draw.Code);
                    if (configs["OP-" + DrawLoop.Code].ToString() == "1")
                        res.Add(DrawLoop.Name, DrawLoop.Code);
                    if (configs["OP-" + DrawPipe.Code].ToString() == "1")
                        res.Add(DrawPipe.Name, DrawPipe.Code);
                }

                // Unlike Groups, the groups from here down are each gated by their own flag rather
                // than added unconditionally.
                if (configs["OP-" + Reflux.Code].ToString() == "1")
                    res.Add(Reflux.Name, Reflux.Code);
                if (configs["OP-" + Out.Code].ToString() == "1")
                    res.Add(Out.Name, Out.Code);
                if (configs["OP-" + Stir.Code].ToString() == "1")
                    res.Add(Stir.Name, Stir.Code);
                if (configs["OP-" + Off.Code].ToString() == "1")
                    res.Add(Off.Name, Off.Code);
                if (configs["OP-" + Ferment.Code].ToString() == "1")
                    res.Add(Ferment.Name, Ferment.Code);

                if (configs["OP-" + FermentWater.Code].ToString() == "1")
                    res.Add(FermentWater.Name, FermentWater.Code);

                if (configs["OP-" + FermentIn.Code].ToString() == "1")
                    res.Add(FermentIn.Name, FermentIn.Code);

                if (configs["OP-" + OutSwitch.Code].ToString() == "1")
                    res.Add(OutSwitch.Name, OutSwitch.Code);

                // PUSH_STYLE picks the variant set as in Groups, and within that set each member
                // still needs its own "OP-" flag; for example, with style 2 and only OP-OUT_FAST
                // set to "1", just the fast discharge group is added.
                var push = int.Parse(dic["PUSH_STYLE"].ToString());
                switch (push)
                {
                    case 1:
                        if (configs["OP-" + AscentOut.Code].ToString() == "1")
                            res.Add(AscentOut.Name, AscentOut.Code);
                        if (configs["OP-" + AscentDrain.Code].ToString() == "1")
                            res.Add(AscentDrain.Name, AscentDrain.Code);
                        if (configs["OP-" + AscentFill.Code].ToString() == "1")
                            res.Add(AscentFill.Name, AscentFill.Code);
                        break;

                    case 2:
                        if (configs["OP-" + FastOut.Code].ToString() == "1")
                            res.Add(FastOut.Name, FastOut.Code);
                        if (configs["OP-" + FastDrain.Code].ToString() == "1")
                            res.Add(FastDrain.Name, FastDrain.Code);
                        if (configs["OP-" + FastFill.Code].ToString() == "1")
                            res.Add(FastFill.Name, FastFill.Code);
                        break;
                }
                return res;
            }
        }
    }
}
