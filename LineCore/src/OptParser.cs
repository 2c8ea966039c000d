/*
 * Turns a named operation group into hardware commands for one tank and its irrigation branches.
 * UpdateOpts reads every OptGroup model through reflection and caches two node lists from OptData
 * per group code, one for optType 0 and one for optType 1. Work looks the group up in that cache
 * and first switches any stir valves tied to the WaterAscent or Ferment groups. It then passes
 * each cached node, in list order, to doOpt, which drives one device target, sleeps for the node's
 * Delay, and returns how many device calls reported false; Work adds these counts up. UpdateOpts
 * must run before Work, because with an empty cache Work does nothing and returns 0.
 */
using LineData;
using LineData.Models;
using LineDevice;
using System.Collections.Generic;
using System.Linq;

namespace LineCore
{
    /// <summary>
    /// A static dispatcher with no instance state. The cache field mOpts maps each group code to a
    /// dictionary with keys 0 and 1, each holding the OptData node list for that action type. Work
    /// reads it, and only UpdateOpts rebuilds it.
    /// </summary>
    public class OptParser
    {
        /// <summary>
        /// 缓存操作表
        /// </summary>
        private static Dictionary<string, Dictionary<int, List<OptModel>>> mOpts = new Dictionary<string, Dictionary<int, List<OptModel>>>();

        /// <summary>
        /// Rebuilds the operation cache from OptData. Call it at start-up and again whenever
        /// OptData content changes, because Work only sees what this method last loaded.
        /// </summary>
        public static void UpdateOpts()
        {
            // Clearing first is what lets this method run more than once: without it, the Add
            // below would throw ArgumentException on the second call for a code that is already
            // present.
            mOpts.Clear();
            // OptGroup.Groups (the editor list) leaves out groups the states run (CHARGE, PUSH,
            // DRAIN, DOSING, ...), so every OptGroup model is cached.
            foreach (var item in typeof(OptGroup).GetFields().Select(f => (OptGroup.Model)f.GetValue(null)).ToDictionary(m => m.Code, m => m.Code))
            {
                // The query above casts each public field of OptGroup, read with GetValue(null),
                // to OptGroup.Model, so every such field must be static and of that type, and
                // ToDictionary throws if two models share a Code. Because the codes come out
                // unique, this Add cannot collide after the Clear. Each group always gets both
                // keys 0 and 1, loaded up front even if a list is empty.
                mOpts.Add(item.Value, new Dictionary<int, List<OptModel>>()
                {
                    { 0,OptData.GetList(item.Value,0) },
                    { 1,OptData.GetList(item.Value,1) },
                });
            }
        }

        /// <summary>
        /// Runs the cached nodes of one group for one action type and returns the total number of
        /// device calls that reported failure; 0 means every command returned true or none was
        /// issued. Only keys 0 and 1 are cached, so once the group is found, any other optType
        /// makes nodes[optType] throw KeyNotFoundException. speed, branches, branchIndex,
        /// fieldIndex, fermentIndex and isTransport are passed unchanged to every node.
        /// </summary>
        public static int Work(string group, int optType, int speed, TankModel tank, List<BranchModel> branches, int branchIndex, int fieldIndex, int fermentIndex = -1, bool isTransport = false)
        {
            // Collects the failure counts returned by doOpt for each node.
            var result = 0;

            // An unknown group code, or a cache that UpdateOpts has not filled, skips everything
            // and leaves result at 0, the same value a fully successful run returns.
            if (mOpts.TryGetValue(group, out var nodes))
            {
                // For the WaterAscent group, the ascent tank's stir valve is switched before the
                // node list runs. This happens only when TransportStir, MainId and StirNum are all
                // positive; if any of them is zero or negative, the stir valve is left as it is.
                if (group == OptGroup.WaterAscent.Code && tank.Ascent != null && tank.Ascent.TransportStir > 0 && tank.Ascent.MainId > 0 && tank.Ascent.StirNum > 0)
                {
                    // optType 0 always opens the stir valve. Any other optType closes it only when
                    // StirStatus is 0, so a nonzero StirStatus leaves the stir valve open after
                    // the group's close list runs.
                    if (optType == 0)
                    {
                        // The booleans returned by these stir-valve calls are not added to result,
                        // so a failure here never raises the count Work returns. MainId is used
                        // directly as the DeviceManager.Mains index, with no existence check in
                        // this method.
                        DeviceManager.Mains[tank.Ascent.MainId].OpenValve((ushort)tank.Ascent.StirNum);
                    }
                    else if (tank.Ascent.StirStatus == 0)
                    {
                        // This close is skipped when StirStatus is nonzero, whatever optType value
                        // other than 0 was passed.
                        DeviceManager.Mains[tank.Ascent.MainId].CloseValve((ushort)tank.Ascent.StirNum);
                    }
                }

                // The Ferment group gets the same stir-valve handling, applied either to every
                // entry of FermentList or to the single Ferment model.
                if (group == OptGroup.Ferment.Code)
                {
                    // A non-empty FermentList takes precedence: each entry is handled on its own
                    // and tank.Ferment is not read here, even when it is set. fermentIndex plays
                    // no part in this step, so every listed ferment tank has its stir valve
                    // switched, not only the one the caller selected.
                    if (tank.FermentList != null && tank.FermentList.Count > 0)
                    {
                        foreach (var item in tank.FermentList)
                        {
                            // Each entry has the same gate as the ascent tank. For example, with
                            // two entries where the second has StirNum 0, only the first entry's
                            // valve is touched.
                            if (item.TransportStir > 0 && item.MainId > 0 && item.StirNum > 0)
                            {
                                if (optType == 0)
                                {
                                    DeviceManager.Mains[item.MainId].OpenValve((ushort)item.StirNum);
                                }
                                else if (item.StirStatus == 0)
                                {
                                    // StirStatus is read per entry, so on a close pass one entry's
                                    // valve may close while another's stays open.
                                    DeviceManager.Mains[item.MainId].CloseValve((ushort)item.StirNum);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Fallback when FermentList is null or empty; a null Ferment skips this
                        // step entirely.
                        if (tank.Ferment != null && tank.Ferment.TransportStir > 0 && tank.Ferment.MainId > 0 && tank.Ferment.StirNum > 0)
                        {
                            if (optType == 0)
                            {
                                DeviceManager.Mains[tank.Ferment.MainId].OpenValve((ushort)tank.Ferment.StirNum);
                            }
                            else if (tank.Ferment.StirStatus == 0)
                            {
                                DeviceManager.Mains[tank.Ferment.MainId].CloseValve((ushort)tank.Ferment.StirNum);
                            }
                        }
                    }
                }

                // Nodes run one at a time in the order OptData returned them, and each node's
                // Delay sleeps before the next node starts. Total run time is therefore at least
                // the sum of the delays: three nodes with Delay 500, 0 and 1000 block the caller
                // for at least 1.5 seconds.
                foreach (var node in nodes[optType])
                {
                    // Each node's failure count is added; for example, two nodes that each fail
                    // one call give result 2.
                    result += doOpt(node, speed, tank, branches, branchIndex, fieldIndex, fermentIndex, isTransport);
                }
            }

            // The result counts failed calls, not failed nodes. One node can add two when it
            // drives both a board port and a main port, and more when it runs the pre-open loops
            // over earlier branches.
            return result;
        }

        /// <summary>
        /// 操作
        /// </summary>
        private static int doOpt(OptModel node, int speed, TankModel tank, List<BranchModel> branches, int branchIndex, int fieldIndex, int fermentIndex = -1, bool isTransport = false)
        {
            // Executes one operation node and returns how many of its device calls returned false.
            // node.OptCode is compared, in a fixed else-if order, with the first element of each
            // OptData code array, and only the first match is acted on. A code that matches none
            // of them issues no call but still honours Delay. For every target, OptAction 0 opens
            // a valve or starts an inverter, and any other value closes or brakes it. A zero port
            // or device id counts as not configured and is skipped without adding a failure.
            var result = 0;

            #region 设备控制
            // All inverter targets follow one pattern. The inverter id chosen by the OptCode must
            // be nonzero; OptAction 0 runs the inverter at the caller's speed, any other value
            // stops it with InertiaBrake, and a false return from either call adds 1.
            if (node.OptCode == OptData.OptVlt[0])
            {
                // A tank with InverterId 0 has no main inverter, so this node issues nothing and
                // returns 0 apart from its delay.
                if (tank.InverterId != 0)
                {
                    // The id is used directly as the DeviceManager.Inverters key; this method does
                    // not check that the entry exists.
                    var crd = DeviceManager.Inverters[tank.InverterId];
                    if (node.OptAction == 0)
                        result += crd.SpeedRun(speed) ? 0 : 1;
                    else
                        result += crd.InertiaBrake() ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptVltWater[0])
            {
                // Same as the tank inverter, but drives the tank's separate water inverter, at the
                // same caller-supplied speed.
                if (tank.WaterInverterId != 0)
                {
                    var crd = DeviceManager.Inverters[tank.WaterInverterId];
                    if (node.OptAction == 0)
                        result += crd.SpeedRun(speed) ? 0 : 1;
                    else
                        result += crd.InertiaBrake() ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentVlt[0])
            {
                // Ascent, Ferment and Dosing are optional sub-models, so each sub-tank inverter
                // check tests for null before reading the id, and a missing sub-tank is skipped
                // without counting a failure.
                if (tank.Ascent != null && tank.Ascent.InverterId != 0)
                {
                    var crd = DeviceManager.Inverters[tank.Ascent.InverterId];
                    if (node.OptAction == 0)
                        result += crd.SpeedRun(speed) ? 0 : 1;
                    else
                        result += crd.InertiaBrake() ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentWaterVlt[0])
            {
                if (tank.Ascent != null && tank.Ascent.WaterInverterId != 0)
                {
                    var crd = DeviceManager.Inverters[tank.Ascent.WaterInverterId];
                    if (node.OptAction == 0)
                        result += crd.SpeedRun(speed) ? 0 : 1;
                    else
                        result += crd.InertiaBrake() ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptFermentVlt[0])
            {
                // The ferment inverters read only the single tank.Ferment model; FermentList and
                // fermentIndex are not consulted for any inverter.
                if (tank.Ferment != null && tank.Ferment.InverterId != 0)
                {
                    var crd = DeviceManager.Inverters[tank.Ferment.InverterId];
                    if (node.OptAction == 0)
                        result += crd.SpeedRun(speed) ? 0 : 1;
                    else
                        result += crd.InertiaBrake() ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptFermentWaterVlt[0])
            {
                if (tank.Ferment != null && tank.Ferment.WaterInverterId != 0)
                {
                    var crd = DeviceManager.Inverters[tank.Ferment.WaterInverterId];
                    if (node.OptAction == 0)
                        result += crd.SpeedRun(speed) ? 0 : 1;
                    else
                        result += crd.InertiaBrake() ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptDosingVlt[0])
            {
                // The dosing inverters follow the same pattern against tank.Dosing, still using
                // the caller's speed argument.
                if (tank.Dosing != null && tank.Dosing.InverterId != 0)
                {
                    var crd = DeviceManager.Inverters[tank.Dosing.InverterId];
                    if (node.OptAction == 0)
                        result += crd.SpeedRun(speed) ? 0 : 1;
                    else
                        result += crd.InertiaBrake() ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptDosingWaterVlt[0])
            {
                if (tank.Dosing != null && tank.Dosing.WaterInverterId != 0)
                {
                    var crd = DeviceManager.Inverters[tank.Dosing.WaterInverterId];
                    if (node.OptAction == 0)
                        result += crd.SpeedRun(speed) ? 0 : 1;
                    else
                        result += crd.InertiaBrake() ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankStir[0])
            {
                // Tank stirring drives two independent devices: the stir valve on the tank's main
                // controller and, below, the stir inverter. Either can be configured without the
                // other, and each failure adds 1, so this node can return 2.
                if (tank.StirNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.StirNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.StirNum) ? 0 : 1;
                }

                // The stir inverter runs at the tank's own configured speed, never at the speed
                // argument. StirSpeed must be positive even for transport runs, since a tank with
                // StirSpeed 0 skips the inverter whatever StirTransport holds.
                if (tank.StirInverterId > 0 && tank.StirSpeed > 0)
                {
                    // Transport runs use StirTransport when it is set. For example, StirSpeed 30
                    // and StirTransport 45 give SpeedRun(45) when isTransport is true and
                    // SpeedRun(30) otherwise, and StirTransport 0 falls back to 30 in both cases.
                    if (isTransport && tank.StirTransport > 0)
                    {
                        var crd = DeviceManager.Inverters[tank.StirInverterId];
                        if (node.OptAction == 0)
                            result += crd.SpeedRun(tank.StirTransport) ? 0 : 1;
                        else
                            result += crd.InertiaBrake() ? 0 : 1;
                    }
                    else
                    {
                        // Both branches brake the same inverter on close, so stopping the stirrer
                        // does not depend on isTransport.
                        var crd = DeviceManager.Inverters[tank.StirInverterId];
                        if (node.OptAction == 0)
                            result += crd.SpeedRun(tank.StirSpeed) ? 0 : 1;
                        else
                            result += crd.InertiaBrake() ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptTankPump[0])
            {
                // The tank valve targets from here through OptTankCreaming share one shape: a
                // nonzero port number on the tank record is switched on the main controller named
                // by tank.MainId, cast to ushort for the call, and a zero port turns the node into
                // a delay-only step.
                if (tank.PumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.PumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.PumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankWaterPump[0])
            {
                if (tank.WaterPumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.WaterPumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.WaterPumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankOut[0])
            {
                if (tank.OutNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.OutNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.OutNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankTransport[0])
            {
                // TransportNum is switched only by an explicit OptTankTransport node; isTransport
                // changes nothing here and only affects the stir inverter speed.
                if (tank.TransportNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.TransportNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.TransportNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankLoop[0])
            {
                if (tank.LoopNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.LoopNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.LoopNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankDraw[0])
            {
                if (tank.DrawNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.DrawNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.DrawNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankWater[0])
            {
                if (tank.WaterNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.WaterNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.WaterNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankClean[0])
            {
                if (tank.CleanNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.CleanNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.CleanNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankBack[0])
            {
                if (tank.BackNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.BackNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.BackNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankCage[0])
            {
                if (tank.CageNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.CageNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.CageNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankRinsing[0])
            {
                if (tank.RinsingNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.RinsingNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.RinsingNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankHot[0])
            {
                if (tank.HotNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.HotNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.HotNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankIn[0])
            {
                if (tank.InNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.InNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.InNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankDredge[0])
            {
                // Dredging switches up to two valves, DredgeNum and Dredge2Num, each checked on
                // its own and both on tank.MainId; with both set and both failing, the node
                // returns 2.
                if (tank.DredgeNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.DredgeNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.DredgeNum) ? 0 : 1;
                }

                if (tank.Dredge2Num != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Dredge2Num) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Dredge2Num) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankExpel[0])
            {
                if (tank.ExpelNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.ExpelNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.ExpelNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankCp[0])
            {
                if (tank.CreamingPumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.CreamingPumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.CreamingPumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptTankCreaming[0])
            {
                if (tank.CreamingNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.CreamingNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.CreamingNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentLoop[0])
            {
                // The ascent valves mirror the tank valves but read their ports from tank.Ascent
                // and address tank.Ascent.MainId, which may be a different main controller from
                // the tank's own.
                if (tank.Ascent != null && tank.Ascent.LoopNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.LoopNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.LoopNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentPump[0])
            {
                if (tank.Ascent != null && tank.Ascent.PumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.PumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.PumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentOut[0])
            {
                if (tank.Ascent != null && tank.Ascent.OutNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.OutNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.OutNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentPush[0])
            {
                if (tank.Ascent != null && tank.Ascent.PushNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.PushNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.PushNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentFill[0])
            {
                if (tank.Ascent != null && tank.Ascent.FillNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.FillNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.FillNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentTransport[0])
            {
                if (tank.Ascent != null && tank.Ascent.TransportNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.TransportNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.TransportNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentRinsing[0])
            {
                if (tank.Ascent != null && tank.Ascent.RinsingNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.RinsingNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.RinsingNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentClean[0])
            {
                if (tank.Ascent != null && tank.Ascent.CleanNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.CleanNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.CleanNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentWater[0])
            {
                if (tank.Ascent != null && tank.Ascent.WaterNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.WaterNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.WaterNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentWaterPump[0])
            {
                if (tank.Ascent != null && tank.Ascent.WaterPumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.WaterPumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.WaterPumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentBack[0])
            {
                if (tank.Ascent != null && tank.Ascent.BackNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.BackNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.BackNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptAscentExpel[0])
            {
                if (tank.Ascent != null && tank.Ascent.ExpelNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ascent.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ascent.ExpelNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ascent.ExpelNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptGroupIn[0])
            {
                // The group targets read branches[branchIndex].Group with no null or range check,
                // so the caller must pass a branchIndex inside the list whose branch has a Group,
                // or this throws.
                if (branches[branchIndex].Group.InNum != 0)
                {
                    // Group valves sit on the group's own main controller, Group.MainId, not on
                    // the tank's.
                    var crd = DeviceManager.Mains[branches[branchIndex].Group.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].Group.InNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].Group.InNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptGroupPush[0])
            {
                if (branches[branchIndex].Group.PushNum != 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].Group.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].Group.PushNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].Group.PushNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptGroupLinkIn[0])
            {
                // Link valves act only when LinkStatus is exactly 1; any other status makes the
                // node a no-op even when link ports are configured.
                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkInNum != 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].Group.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].Group.LinkInNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].Group.LinkInNum) ? 0 : 1;
                }

                // The second link valve is checked separately, so a group with only LinkInNum2 set
                // still has that one valve switched.
                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkInNum2 != 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].Group.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].Group.LinkInNum2) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].Group.LinkInNum2) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptGroupLinkPush[0])
            {
                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkPushNum != 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].Group.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].Group.LinkPushNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].Group.LinkPushNum) ? 0 : 1;
                }

                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkPushNum2 != 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].Group.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].Group.LinkPushNum2) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].Group.LinkPushNum2) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptGroupLinkLoop[0])
            {
                // Link loop follows the same rule as link in and link push: two valves, both
                // switched only when LinkStatus is 1.
                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkLoopNum != 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].Group.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].Group.LinkLoopNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].Group.LinkLoopNum) ? 0 : 1;
                }

                if (branches[branchIndex].Group.LinkStatus == 1 && branches[branchIndex].Group.LinkLoopNum2 != 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].Group.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].Group.LinkLoopNum2) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].Group.LinkLoopNum2) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptBranchPre[0])
            {
                // Switches the downstream ports of every earlier branch in the same group,
                // scanning only indices 0 to branchIndex - 1, so it depends on the order of the
                // list the caller passes. For example, branches [A(g1), B(g2), C(g1), D(g1)] with
                // branchIndex 3 touch A and C; branchIndex 0 touches nothing and returns 0.
                if (node.OptAction == 0)
                {
                    for (int i = 0; i < branchIndex; i++)
                    {
                        if (branches[i].GroupId == branches[branchIndex].GroupId)
                        {
                            // Each earlier branch may add a board port, NextPort at its DeviceAddr
                            // on its own board, and a main port, MainNextPort, each counted
                            // separately, so the return can exceed the number of branches touched.
                            if (branches[i].NextPort > 0)
                            {
                                // Board valves take two arguments, the device address and the
                                // port, while main-controller valves take only the port.
                                var crd = DeviceManager.Boards[branches[i].BoardId];
                                result += crd.OpenValve((ushort)branches[i].DeviceAddr, (ushort)branches[i].NextPort) ? 0 : 1;
                            }
                            if (branches[i].MainId > 0 && branches[i].MainNextPort > 0)
                            {
                                var crd = DeviceManager.Mains[branches[i].MainId];
                                result += crd.OpenValve((ushort)branches[i].MainNextPort) ? 0 : 1;
                            }
                        }
                    }
                }
                else
                {
                    // The close path walks the same branches with the same checks, so a close node
                    // reverses exactly what the open node switched, provided branches and
                    // branchIndex are unchanged between the two.
                    for (int i = 0; i < branchIndex; i++)
                    {
                        if (branches[i].GroupId == branches[branchIndex].GroupId)
                        {
                            if (branches[i].NextPort > 0)
                            {
                                var crd = DeviceManager.Boards[branches[i].BoardId];
                                result += crd.CloseValve((ushort)branches[i].DeviceAddr, (ushort)branches[i].NextPort) ? 0 : 1;
                            }
                            if (branches[i].MainId > 0 && branches[i].MainNextPort > 0)
                            {
                                var crd = DeviceManager.Mains[branches[i].MainId];
                                result += crd.CloseValve((ushort)branches[i].MainNextPort) ? 0 : 1;
                            }
                        }
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchPushPre[0])
            {
                // Push pre-open works like OptBranchPre but switches only PushNextPort on each
                // earlier branch's board; it has no main-controller counterpart.
                if (node.OptAction == 0)
                {
                    for (int i = 0; i < branchIndex; i++)
                    {
                        if (branches[i].GroupId == branches[branchIndex].GroupId && branches[i].PushNextPort > 0)
                        {
                            var crd = DeviceManager.Boards[branches[i].BoardId];
                            result += crd.OpenValve((ushort)branches[i].DeviceAddr, (ushort)branches[i].PushNextPort) ? 0 : 1;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < branchIndex; i++)
                    {
                        if (branches[i].GroupId == branches[branchIndex].GroupId && branches[i].PushNextPort > 0)
                        {
                            var crd = DeviceManager.Boards[branches[i].BoardId];
                            result += crd.CloseValve((ushort)branches[i].DeviceAddr, (ushort)branches[i].PushNextPort) ? 0 : 1;
                        }
                    }
                }
            }
            else if (node.OptCode == OptData.OptBranchIn[0])
            {
                // A branch inlet may sit on a board, a main controller or both: the board port is
                // gated by InPort != 0, and the main port by MainId > 0 and MainInPort > 0.
                if (branches[branchIndex].InPort != 0)
                {
                    var crd = DeviceManager.Boards[branches[branchIndex].BoardId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].InPort) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].InPort) ? 0 : 1;
                }

                if (branches[branchIndex].MainId > 0 && branches[branchIndex].MainInPort > 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].MainInPort) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].MainInPort) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptBranchOut[0])
            {
                if (branches[branchIndex].OutPort != 0)
                {
                    var crd = DeviceManager.Boards[branches[branchIndex].BoardId];
                    // OutAddr replaces DeviceAddr only when it is positive: DeviceAddr 5 with
                    // OutAddr 0 uses address 5, while OutAddr 7 uses 7. BoardId still chooses the
                    // board in both cases.
                    var outAddr = branches[branchIndex].OutAddr > 0 ? branches[branchIndex].OutAddr : branches[branchIndex].DeviceAddr;
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)outAddr, (ushort)branches[branchIndex].OutPort) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)outAddr, (ushort)branches[branchIndex].OutPort) ? 0 : 1;
                }

                if (branches[branchIndex].MainId > 0 && branches[branchIndex].MainOutPort > 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].MainOutPort) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].MainOutPort) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptBranchEnd[0])
            {
                // End and drain ports exist only on the board; no main-controller port is switched
                // for either of them.
                if (branches[branchIndex].EndPort != 0)
                {
                    var crd = DeviceManager.Boards[branches[branchIndex].BoardId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].EndPort) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].EndPort) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptBranchDrain[0])
            {
                if (branches[branchIndex].DrainPort != 0)
                {
                    var crd = DeviceManager.Boards[branches[branchIndex].BoardId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].DrainPort) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].DrainPort) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptBranchPush[0])
            {
                // Push mirrors the inlet: the board PushPort, plus a main-controller port when
                // MainId and MainPushPort are both positive.
                if (branches[branchIndex].PushPort != 0)
                {
                    var crd = DeviceManager.Boards[branches[branchIndex].BoardId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].PushPort) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].DeviceAddr, (ushort)branches[branchIndex].PushPort) ? 0 : 1;
                }

                if (branches[branchIndex].MainId > 0 && branches[branchIndex].MainPushPort > 0)
                {
                    var crd = DeviceManager.Mains[branches[branchIndex].MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)branches[branchIndex].MainPushPort) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)branches[branchIndex].MainPushPort) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptField[0])
            {
                // The field valve has no not-configured check: FieldList must hold an entry at
                // fieldIndex, and that entry's DeviceAddr and DevicePort are sent to the branch's
                // board as they are.
                var crd = DeviceManager.Boards[branches[branchIndex].BoardId];
                if (node.OptAction == 0)
                    result += crd.OpenValve(branches[branchIndex].FieldList[fieldIndex].DeviceAddr, branches[branchIndex].FieldList[fieldIndex].DevicePort) ? 0 : 1;
                else
                    result += crd.CloseValve(branches[branchIndex].FieldList[fieldIndex].DeviceAddr, branches[branchIndex].FieldList[fieldIndex].DevicePort) ? 0 : 1;
            }
            else if (node.OptCode == OptData.OptFermentPump[0])
            {
                // Ferment valves from here on use the single tank.Ferment model; only OptFermentIn
                // can use FermentList.
                if (tank.Ferment != null && tank.Ferment.PumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ferment.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ferment.PumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ferment.PumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptFermentOut[0])
            {
                if (tank.Ferment != null && tank.Ferment.OutNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ferment.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ferment.OutNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ferment.OutNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptFermentDeliver[0])
            {
                if (tank.Ferment != null && tank.Ferment.DeliverNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ferment.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ferment.DeliverNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ferment.DeliverNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptFermentWater[0])
            {
                if (tank.Ferment != null && tank.Ferment.WaterNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ferment.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ferment.WaterNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ferment.WaterNum) ? 0 : 1;
                }

                // Ferment water switches two valves, WaterNum and MainWaterNum, both on
                // Ferment.MainId; each is optional and counted separately.
                if (tank.Ferment != null && tank.Ferment.MainWaterNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ferment.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ferment.MainWaterNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ferment.MainWaterNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptFermentWaterPump[0])
            {
                if (tank.Ferment != null && tank.Ferment.WaterPumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ferment.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ferment.WaterPumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ferment.WaterPumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptFermentRinsing[0])
            {
                if (tank.Ferment != null && tank.Ferment.RinsingNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Ferment.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Ferment.RinsingNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Ferment.RinsingNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptFermentIn[0])
            {
                // fermentIndex -1, the default, selects the single Ferment model; any non-negative
                // value selects that entry of FermentList instead.
                if (fermentIndex > -1)
                {
                    // A null list, or an index at or beyond the list length, skips the node
                    // without counting a failure: for example, fermentIndex 1 with one ferment
                    // entry issues no call and returns 0.
                    if (tank.FermentList != null && tank.FermentList.Count > fermentIndex)
                    {
                        var ferment = tank.FermentList[fermentIndex];
                        // List entries are gated by a positive port, so zero and negative ports
                        // are both skipped on this path; the single-model path below tests for a
                        // nonzero port.
                        if (ferment.MainInNum > 0)
                        {
                            var crd = DeviceManager.Mains[ferment.MainId];
                            if (node.OptAction == 0)
                                result += crd.OpenValve((ushort)ferment.MainInNum) ? 0 : 1;
                            else
                                result += crd.CloseValve((ushort)ferment.MainInNum) ? 0 : 1;
                        }

                        if (ferment.InNum > 0)
                        {
                            var crd = DeviceManager.Mains[ferment.MainId];
                            if (node.OptAction == 0)
                                result += crd.OpenValve((ushort)ferment.InNum) ? 0 : 1;
                            else
                                result += crd.CloseValve((ushort)ferment.InNum) ? 0 : 1;
                        }
                    }
                }
                else
                {
                    // Both the main inlet and the tank inlet are switched on Ferment.MainId when
                    // configured, so this path can also add up to 2.
                    if (tank.Ferment != null && tank.Ferment.MainInNum != 0)
                    {
                        var crd = DeviceManager.Mains[tank.Ferment.MainId];
                        if (node.OptAction == 0)
                            result += crd.OpenValve((ushort)tank.Ferment.MainInNum) ? 0 : 1;
                        else
                            result += crd.CloseValve((ushort)tank.Ferment.MainInNum) ? 0 : 1;
                    }

                    if (tank.Ferment != null && tank.Ferment.InNum != 0)
                    {
                        var crd = DeviceManager.Mains[tank.Ferment.MainId];
                        if (node.OptAction == 0)
                            result += crd.OpenValve((ushort)tank.Ferment.InNum) ? 0 : 1;
                        else
                            result += crd.CloseValve((ushort)tank.Ferment.InNum) ? 0 : 1;
                    }
                }
            }
            else if (node.OptCode == OptData.OptDosingPump[0])
            {
                // Dosing valves follow the sub-tank valve pattern on tank.Dosing.MainId, and a
                // tank without a Dosing model skips every dosing node.
                if (tank.Dosing != null && tank.Dosing.PumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Dosing.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Dosing.PumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Dosing.PumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptDosingOut[0])
            {
                if (tank.Dosing != null && tank.Dosing.OutNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Dosing.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Dosing.OutNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Dosing.OutNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptDosingDeliver[0])
            {
                if (tank.Dosing != null && tank.Dosing.DeliverNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Dosing.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Dosing.DeliverNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Dosing.DeliverNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptDosingWater[0])
            {
                if (tank.Dosing != null && tank.Dosing.WaterNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Dosing.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Dosing.WaterNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Dosing.WaterNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptDosingWaterPump[0])
            {
                if (tank.Dosing != null && tank.Dosing.WaterPumpNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Dosing.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Dosing.WaterPumpNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Dosing.WaterPumpNum) ? 0 : 1;
                }
            }
            else if (node.OptCode == OptData.OptDosingRinsing[0])
            {
                // Dosing rinsing is the last code tried; an OptCode still unmatched here falls
                // through to the delay with result at 0.
                if (tank.Dosing != null && tank.Dosing.RinsingNum != 0)
                {
                    var crd = DeviceManager.Mains[tank.Dosing.MainId];
                    if (node.OptAction == 0)
                        result += crd.OpenValve((ushort)tank.Dosing.RinsingNum) ? 0 : 1;
                    else
                        result += crd.CloseValve((ushort)tank.Dosing.RinsingNum) ? 0 : 1;
                }
            }
            #endregion

            // 操作延时
            if (node.Delay > 0)
            {
                // Thread.Sleep blocks the calling thread for Delay milliseconds after the device
                // calls, whether any call matched or succeeded, which spaces this node from the
                // next one in Work's loop; a Delay of zero or less is skipped.
                System.Threading.Thread.Sleep(node.Delay);
            }

            // Returns 0, 1 or 2 for most codes; only the pre-open loops over several earlier
            // branches can return more.
            return result;
        }
    }
}
