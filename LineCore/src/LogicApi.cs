/*
 * Entry points for user commands on meals, branches, mixing-tank jobs, towers, manual and
 * automatic operations, feed tables and host restart. Most methods check preconditions in a fixed
 * order against MealManager tasks and contexts, ManualManager and AutoManager, and return the
 * first failing message. Otherwise they perform the action and usually add a user entry through
 * LogData; an empty string means success. Group and tank ids index dictionaries directly, so an
 * unknown key throws KeyNotFoundException instead of returning a message.
 */
using LineAuto;
using LineData;
using LineData.Models;
using LineMeal;
using System.Collections.Generic;
using System.Diagnostics;

namespace LineCore
{
    public class LogicApi
    {
        #region 分餐

        /// <summary>
        /// Rejected while the group's task is still busy. Otherwise the task switches run state,
        /// NetManager pushes the updated configuration, and the log records open or close with the
        /// group number.
        /// </summary>
        public static string MealRun(bool isMeal,int groupId)
        {
            if (MealManager.Tasks[groupId].IsDoing)
            {
                return "分餐操作还未完成，勿操作太快";
            }
            MealManager.Tasks[groupId].ChangeRun(isMeal);
            NetManager.UpdateConfig();
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, (isMeal ? "打开分餐" : "关闭分餐") + string.Format("[{0}]", MealManager.Contexts[groupId].TankGroupNo));
            return "";
        }

        /// <summary>
        /// Toggles suspension of the whole group. Resuming is refused while auto work exists on the
        /// group. It is also refused while manual work runs, but that check applies only when no
        /// meal is running. Suspending has no checks beyond the busy guard.
        /// </summary>
        public static string MealSuspend(int groupId)
        {
            if (MealManager.Tasks[groupId].IsDoing)
            {
                return "分餐操作还未完成，勿操作太快";
            }
            if (MealManager.Tasks[groupId].IsSuspend)
            {
                if (!MealManager.Tasks[groupId].IsMealRunning() && ManualManager.HasRun(groupId))
                {
                    return "请停止该组手动功能";
                }
                if (AutoManager.HasWork(groupId))
                {
                    return "请停止该组自动功能";
                }
                MealManager.Tasks[groupId].Recovery();
                LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "继续分餐" + string.Format("[{0}]", MealManager.Contexts[groupId].TankGroupNo));
            }
            else
            {
                MealManager.Tasks[groupId].Suspend();
                LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "暂停分餐" + string.Format("[{0}]", MealManager.Contexts[groupId].TankGroupNo));
            }
            return string.Empty;
        }

        /// <summary>
        /// Only the meal currently loaded and running for the group is protected. A current meal
        /// that is not running, or any other meal id, is deleted, and then the context reloads its
        /// meal.
        /// </summary>
        public static string MealDel(int id, int groupId)
        {
            if (MealManager.Contexts[groupId].CurrentMeal != null &&
                MealManager.Contexts[groupId].CurrentMeal.Id == id && MealManager.Tasks[groupId].IsMealRunning())
            {
                return "当前分餐正在运行，无法删除！";
            }
            MealData.DeleteOne(id);
            MealManager.Contexts[groupId].ChangeMeal();
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "删除分餐");
            return string.Empty;
        }

        /// <summary>
        /// Saves a meal and its branch links and returns the meal id. Existing rows (Id &gt; 0) are
        /// updated; new rows are inserted and take the id from AddOne. The branch relation,
        /// NetManager push and context reload all use that id.
        /// </summary>
        public static int MealSave(MealModel data, List<int> ids, List<int> dayCounts = null)
        {
            int id = data.Id;
            // With DOSING_FERMENT enabled, a meal asking for both dosing and ferment keeps only
            // ferment.
            if (bool.Parse(ConfigData.GetOne("DOSING_FERMENT")) && 
                data.Dosing == YesNo.Yes && data.Ferment == YesNo.Yes)
            {
                data.Dosing = YesNo.No;
            }
            if (data.Id > 0)
            {
                MealData.SaveOne(data);
            }
            else
            {
                id = MealData.AddOne(data);
            }
            // Without explicit counts, each branch id gets the meal's DayCount; e.g. ids [3, 5]
            // with DayCount 20 give [20, 20].
            if (dayCounts == null)
            {
                dayCounts = new List<int>();
                foreach (int i in ids)
                {
                    dayCounts.Add((int)data.DayCount);
                }
            }
            MealData.UpdateBranchRelation(id, ids,dayCounts);
            NetManager.UpdateMeal();
            MealManager.Contexts[data.TankGroupId].ChangeMeal();
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "保存分餐");
            return id;
        }

        #endregion

        #region 分路

        /// <summary>
        /// The branch row holds only its branch group, so the tank group is looked up through
        /// BranchGroupData to find which meal context to reload.
        /// </summary>
        public static void BranchSave(BranchModel data)
        {
            BranchData.SaveOne(data);
            int groupId = BranchGroupData.GetOne(data.GroupId).TankGroupId;
            MealManager.Contexts[groupId].ChangeMeal();
            NetManager.UpdateBranch();
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, string.Format("保存分路[{0}]",data.No));
        }

        #endregion

        #region 搅拌罐任务

        /// <summary>
        /// Toggles suspension of one tank job. tankNo keys ManualManager and AutoManager, while
        /// tankId keys the group's Jobs dictionary. Both resume and suspend act only while the
        /// group's meal is running. Otherwise they return an empty string without changing
        /// anything.
        /// </summary>
        public static string TankSuspend(int tankNo, int tankId, int groupId)
        {
            if (MealManager.Tasks[groupId].IsDoing)
            {
                return "分餐操作还未完成，勿操作太快";
            }
            // Resuming requires the group itself not suspended and no manual or auto work on the
            // tank. While a meal runs, it also requires the job not busy and not supplying. Supply
            // therefore has to be stopped through TankSupply first.
            if (MealManager.Contexts[groupId].Jobs[tankId].IsSuspend)
            {
                //继续
                if (MealManager.Tasks[groupId].IsSuspend)
                {
                    return "先继续分餐";
                }
                if(ManualManager.IsRun(tankNo))
                {
                    return "先停止手动功能";
                }
                if (AutoManager.Context.IsWork(tankNo))
                {
                    return "先停止自动功能";
                }
                if (MealManager.Tasks[groupId].IsMealRunning())
                {
                    if (MealManager.Contexts[groupId].Jobs[tankId].IsDoing())
                    {
                        return "任务操作还未完成，勿操作太快";
                    }
                    if (MealManager.Contexts[groupId].Jobs[tankId].IsSupply)
                    {
                        return "先停止补水";
                    }
                    MealManager.Contexts[groupId].Jobs[tankId].Recovery();
                    LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, string.Format("任务{0}继续[{1}]",
                        Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status),
                        MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
                }
            }
            else
            {
                //暂停
                if (MealManager.Tasks[groupId].IsMealRunning())
                {
                    if (MealManager.Contexts[groupId].Jobs[tankId].IsDoing())
                    {
                        return "任务操作还未完成，勿操作太快";
                    }
                    MealManager.Contexts[groupId].Jobs[tankId].Suspend();
                    LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, string.Format("任务{0}暂停[{1}]",
                        Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status),
                        MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
                }
            }
            return string.Empty;
        }

        public static string TankSkip(int tankNo, int tankId, int groupId)
        {
            // A suspended job is refused before anything else. Skipping happens only while the
            // meal runs and the job allows it in its current status. Otherwise the call returns an
            // empty string with nothing done.
            if (MealManager.Contexts[groupId].Jobs[tankId].IsSuspend)
            {
                return "先继续任务";
            }
            if (MealManager.Tasks[groupId].IsMealRunning())
            {
                if (!MealManager.Contexts[groupId].Jobs[tankId].CanSkip)
                {
                    return "该状态不支持跳过";
                }
                MealManager.Contexts[groupId].Jobs[tankId].Skip();
                LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, string.Format("任务{0}跳过[{1}]",
                    Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status),
                    MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
            }
            return string.Empty;
        }

        /// <summary>
        /// Toggles supply on a job. It works only while the meal runs, with no manual or auto work
        /// on the tank, the job idle, suspended and in a status that allows supply. The suspended
        /// requirement means supply is used as part of a pause: suspend, supply, stop supply,
        /// resume.
        /// </summary>
        public static string TankSupply(int tankNo, int tankId, int groupId)
        {
            if (MealManager.Tasks[groupId].IsDoing)
            {
                return "分餐操作还未完成，勿操作太快";
            }
            if (MealManager.Tasks[groupId].IsMealRunning())
            {
                if (ManualManager.IsRun(tankNo))
                {
                    return "先停止手动功能";
                }
                if (AutoManager.Context.IsWork(tankNo))
                {
                    return "先停止自动功能";
                }
                if (MealManager.Contexts[groupId].Jobs[tankId].IsDoing())
                {
                    return "任务操作还未完成，勿操作太快";
                }
                if (!MealManager.Contexts[groupId].Jobs[tankId].IsSuspend)
                {
                    return "先暂停任务！";
                }
                if (!MealManager.Contexts[groupId].Jobs[tankId].CanSupply)
                {
                    return "该状态不支持补水";
                }
                if (MealManager.Contexts[groupId].Jobs[tankId].IsSupply)
                {
                    MealManager.Contexts[groupId].Jobs[tankId].StopSupply();
                    LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, string.Format("任务{0}停止补水[{1}]",
                    Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status),
                    MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
                }
                else
                {
                   
                    MealManager.Contexts[groupId].Jobs[tankId].StartSupply();
                    LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, string.Format("任务{0}开始补水[{1}]",
                    Utils.GetTankStatus(MealManager.Contexts[groupId].Jobs[tankId].Status),
                    MealManager.Contexts[groupId].Jobs[tankId].GetTank().No));
                }
            }
            else
            {
                return "无效操作";
            }
            return string.Empty;
        }
        #endregion

        #region 料塔

        /// <summary>
        /// Status 1 opens the tower and any other value closes it; closing skips every check.
        /// Opening is refused while any tank fed by this tower has a job in the middle of
        /// switching.
        /// </summary>
        public static string TowerOpen(int id, int status)
        {
            if(status == 1)
            {
                foreach (var item in TowerData.GetTanks(id))
                {
                    if (MealManager.Contexts[item.GroupId].Jobs.ContainsKey(item.Id) &&
                        MealManager.Contexts[item.GroupId].Jobs[item.Id].IsSwitch)
                    {
                        return "正在切换料塔，不可操作";
                    }
                }
                TowerModel tower = TowerData.GetOne(id);
                // Keeps one open IsInc tower per GroupNo. Every open IsInc tower in the same
                // GroupNo is closed before this one opens; e.g. with towers A and B in group 2 and
                // B open, opening A closes B first.
                if(tower.IsInc == YesNo.Yes)
                {
                    foreach (var item in TowerData.GetList(null))
                    {
                        if (item.GroupNo == tower.GroupNo && item.IsInc == YesNo.Yes && item.Status == 1)
                        {
                            TowerData.ChangeStatus(item.Id, 0);
                        }
                    }
                }
            }
            TowerData.ChangeStatus(id, status);
            // MonitorManager.KeepTower is called after the status change, with the stored status
            // already updated.
            MonitorManager.KeepTower();
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, status == 1 ? "打开料塔" : "关闭料塔");
            return string.Empty;
        }

        #endregion

        #region Manual

        /// <summary>
        /// Shared gate for manual commands. While the meal runs, the tank job must be suspended and
        /// not supplying. When the meal is not running, the group must be suspended. Auto work on
        /// the tank must also be absent or suspended. An empty string means manual work is allowed.
        /// </summary>
        public static string ManualCan(int tankNo, int tankId, int groupId)
        {
            if (MealManager.Tasks[groupId].IsMealRunning())
            {
                if (!MealManager.Contexts[groupId].Jobs[tankId].IsSuspend)
                {
                    return "先暂停任务！";
                }
                if (MealManager.Contexts[groupId].Jobs[tankId].IsSupply)
                {
                    return "先停止补水";
                }
            }
            else if (!MealManager.Tasks[groupId].IsSuspend)
            {
                return "先暂停分餐！";
            }
            if (AutoManager.Context.IsWork(tankNo) && !AutoManager.Context.Jobs[tankNo].IsSuspend)
            {
                return "先暂停或停止自动功能";
            }
            return string.Empty;
        }

        public static string ManualStirStart(TankModel tank)
        {
            string msg = ManualCan(tank.No,tank.Id,tank.GroupId);
            if (!string.IsNullOrEmpty(msg))
            {
                return msg;
            }
            if (ManualManager.IsDoing(tank.No))
            {
                return "手动操作还未完成，勿操作太快";
            }
            ManualManager.StartStir(tank);
            return string.Empty;
        }

        public static string ManualStirStop(TankModel tank)
        {
            string msg = ManualCan(tank.No, tank.Id, tank.GroupId);
            if (!string.IsNullOrEmpty(msg))
            {
                return msg;
            }
            if (ManualManager.IsDoing(tank.No))
            {
                return "手动操作还未完成，勿操作太快";
            }
            ManualManager.StopStir(tank);
            return string.Empty;
        }

        /// <summary>
        /// Validates a manual operation before ManualManager.Start. The order is: gate, busy check,
        /// required equipment, equipment features, branch, branch state, field, ferment pot.
        /// obj.Value is the operation code matched against OptGroup codes, and obj.Key is passed on
        /// unchanged.
        /// </summary>
        public static string ManualStart(TankModel tank, int branchNo, int fieldNo,int speed, KeyValuePair<string, string> obj, List<BranchModel> branchList,int fermentNo = -1)
        {
            string msg = ManualCan(tank.No, tank.Id, tank.GroupId);
            if (!string.IsNullOrEmpty(msg))
            {
                return msg;
            }
            if (ManualManager.IsDoing(tank.No))
            {
                return "手动操作还未完成，勿操作太快";
            }
            //统一检查
            if (obj.Value == OptGroup.Ferment.Code || obj.Value == OptGroup.FermentIn.Code ||
                obj.Value == OptGroup.FermentWater.Code)
            {
                if (tank.Ferment == null)
                {
                    return "未配置发酵罐";
                }
            }
            if (obj.Value == OptGroup.Dosing.Code || obj.Value == OptGroup.DosingWater.Code)
            {
                if (tank.Dosing == null)
                {
                    return "未配置加药罐";
                }
            }
            if (obj.Value == OptGroup.AscentDrain.Code || obj.Value == OptGroup.AscentFill.Code || 
                obj.Value == OptGroup.AscentOut.Code || obj.Value == OptGroup.FastDrain.Code ||
                obj.Value == OptGroup.FastFill.Code || obj.Value == OptGroup.FastOut.Code ||
                obj.Value == OptGroup.AscentClean.Code || obj.Value == OptGroup.AscentReflux.Code ||
                obj.Value == OptGroup.AscentWater.Code || obj.Value == OptGroup.WaterAscent.Code)
            {
                if (tank.Ascent == null)
                {
                    return "未配置回水罐";
                }
            }
            // Beyond presence, a few ascent and ferment codes also need a matching feature flag
            // set on that equipment.
            if (obj.Value == OptGroup.AscentClean.Code)
            {
                if (tank.Ascent == null || tank.Ascent.IsClean == YesNo.No)
                {
                    return "无回罐清洗";
                }
            }
            if (obj.Value == OptGroup.AscentWater.Code)
            {
                if (tank.Ascent == null || tank.Ascent.IsWater == YesNo.No)
                {
                    return "无回罐加水";
                }
            }
            if (obj.Value == OptGroup.AscentReflux.Code)
            {
                if (tank.Ascent == null || tank.Ascent.IsReflux == YesNo.No)
                {
                    return "无回罐回流";
                }
            }
            if (obj.Value == OptGroup.FermentWater.Code)
            {
                if (tank.Ferment == null || tank.Ferment.IsWater == YesNo.No)
                {
                    return "无酵罐加水";
                }
            }
            if (obj.Value == OptGroup.FermentIn.Code)
            {
                if (tank.Ferment == null || tank.Ferment.IsIn == YesNo.No)
                {
                    return "无酵罐进酵";
                }
            }
            // branchIndex stays -1 for operations that do not need a branch. The first branch
            // whose No matches decides the result. If that branch belongs to another tank group
            // the call is refused rather than searching on; e.g. branchNo 4 found at index 2 in
            // the tank's group gives branchIndex 2.
            int branchIndex = -1;
            if (obj.Value == OptGroup.Push.Code || obj.Value == OptGroup.Out.Code || obj.Value == OptGroup.Drain.Code ||
                obj.Value == OptGroup.AscentDrain.Code || obj.Value == OptGroup.AscentFill.Code ||
                obj.Value == OptGroup.AscentOut.Code || obj.Value == OptGroup.FastFill.Code || 
                obj.Value == OptGroup.FastDrain.Code || obj.Value == OptGroup.FastOut.Code ||
                obj.Value == OptGroup.DrawLoop.Code || obj.Value == OptGroup.DrawPipe.Code)
            {
                //这些操作都要选择分路
                if (branchNo < 1)
                {
                    return "该操作需要选择分路";
                }
                //分路是否存在
                for (int i = 0; i < branchList.Count; i++)
                {
                    if (branchList[i].No == branchNo)
                    {
                        if (branchList[i].Group.TankGroupId != tank.GroupId)
                        {
                            return "该分路不在搅拌罐组内";
                        }
                        branchIndex = i;
                        break;
                    }
                }
                if (branchIndex < 0)
                {
                    return "该分路不可操作";
                }
            }
            // Every code checked here is also in the branch-required set above, so branchIndex
            // already points at a valid branch.
            if (obj.Value == OptGroup.FastDrain.Code || obj.Value == OptGroup.FastFill.Code ||
                obj.Value == OptGroup.FastOut.Code)
            {
                //如果该分路处于正在分餐状态则不允许急速操作
                if (branchList[branchIndex].PushStatus == YesNo.Yes)
                {
                    return "该分路不能进行该操作";
                }
            }

            if (obj.Value == OptGroup.FastDrain.Code || obj.Value == OptGroup.AscentDrain.Code || obj.Value == OptGroup.Drain.Code)
            {
                if (branchList[branchIndex].DrainStatus == YesNo.Yes)
                {
                    return "该分路不能进行该操作";
                }
            }
            // The field is matched by No inside the chosen branch only, and its position in
            // FieldList is what gets passed on.
            int fieldIndex = -1;
            if (obj.Value == OptGroup.Out.Code || obj.Value == OptGroup.AscentOut.Code || obj.Value == OptGroup.FastOut.Code)
            {
                if (fieldNo < 1)
                {
                    return "该操作需要选择料口";
                }
                //料口检查
                for (int j = 0; j < branchList[branchIndex].FieldList.Count; j++)
                {
                    if (branchList[branchIndex].FieldList[j].No == fieldNo)
                    {
                        fieldIndex = j;
                        break;
                    }
                }
                if (fieldIndex < 0)
                {
                    return "该料口不可操作";
                }
            }
            int fermentIndex = -1;
            // A pot must be chosen only for FermentIn on a tank whose ferment supports per-pot
            // intake. The chosen pot must itself allow it. In every other case fermentIndex stays
            // -1.
            if(tank.Ferment != null && tank.Ferment.IsLotIn == YesNo.Yes && obj.Value == OptGroup.FermentIn.Code)
            {
                if (fermentNo < 1)
                {
                    return "该操作需要选择酵罐";
                }

                for (int i = 0; i < tank.FermentList.Count; i++)
                {
                    if (tank.FermentList[i].No == fermentNo)
                    {
                        if(tank.FermentList[i].IsLotIn == YesNo.No)
                        {
                            return "该酵罐无进酵功能";
                        }
                        fermentIndex = i;
                        break;
                    }
                }

                if (fermentIndex < 0)
                {
                    return "该酵罐不可操作";
                }
            }
            // Index arguments of -1 mean "not selected". A false result from ManualManager is
            // reported as an invalid operation.
            if (!ManualManager.Start(obj.Key,obj.Value, speed, tank,branchList,branchIndex,fieldIndex,fermentIndex))
            {
                return "无效操作！";
            }
            return string.Empty;
        }

        public static string ManualStop(int tankNo, int tankIndex, int groupId)
        {
            // tankIndex is passed where ManualCan expects the job key tankId.
            string msg = ManualCan(tankNo, tankIndex, groupId);
            if (!string.IsNullOrEmpty(msg))
            {
                return msg;
            }
            if (ManualManager.IsDoing(tankNo))
            {
                return "手动操作还未完成，勿操作太快";
            }
            ManualManager.Stop(tankNo);
            return string.Empty;
        }

        #endregion

        #region Feed

        /// <summary>
        /// Both feed calls work on the "NORMAL" table and push the change through NetManager before
        /// logging.
        /// </summary>
        public static void FeedUpdate(int day, int weight)
        {
            FeedData.Update(day, weight,"NORMAL");
            NetManager.UpdateFeed();
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, string.Format("更新料量表：{0}天龄{1}克",day,weight));
        }

        public static void FeedDefault()
        {
            FeedData.Default("NORMAL");
            NetManager.UpdateFeed();
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "重置天龄");
        }

        #endregion

        #region Auto

        /// <summary>
        /// Auto work may start only when the group's meal is not running and the group is
        /// suspended. No manual work may run on the tank, and no auto work may already be active on
        /// it.
        /// </summary>
        public static string AutoCan(int tankNo, int groupId)
        {
            if (MealManager.Tasks[groupId].IsMealRunning())
            {
                return "分餐正在运行";
            }
            if (!MealManager.Tasks[groupId].IsSuspend)
            {
                return "请暂停分餐";
            }
            if (ManualManager.IsRun(tankNo))
            {
                return "请停止手动功能";
            }
            if (AutoManager.Context.IsWork(tankNo))
            {
                return "运行中";
            }
            return string.Empty;
        }

        public static string AutoMakeFerment(TankModel tank, double weight, double scale, int mixMinute,int fermentIndex,bool isCharge, double hotScale)
        {
            string s = AutoCan(tank.No, tank.GroupId);
            if (!string.IsNullOrEmpty(s))
            {
                return s;
            }
            if(tank.Ferment == null)
            {
                return "未配置发酵罐";
            }
            if (tank.Ferment.IsIn != YesNo.Yes)
            {
                return "无酵罐进酵";
            }
            // With a pot chosen, that pot must allow intake and its MinMake applies. Without one,
            // the tank's own MinMake applies, but only if per-pot intake is off; otherwise a pot
            // must be chosen. E.g. MinMake 200 and MaxWeight 1000: weight 150 is refused and 800
            // starts.
            if (fermentIndex > -1)
            {
                if (tank.FermentList[fermentIndex].IsLotIn != YesNo.Yes)
                {
                    return "该酵罐无进酵";
                }
                if (weight < tank.FermentList[fermentIndex].MinMake)
                {
                    return string.Format("最小总量为{0}KG", tank.FermentList[fermentIndex].MinMake);
                }
            }
            else
            {
                if (tank.Ferment.IsLotIn == YesNo.Yes)
                {
                    return "未选择酵罐";
                }
                if (weight < tank.Ferment.MinMake)
                {
                    return string.Format("最小总量为{0}KG", tank.Ferment.MinMake);
                }
            }
            if (weight > tank.MaxWeight)
            {
                return string.Format("超出搅拌罐量程{0}KG", tank.MaxWeight);
            }
            AutoManager.Context.StartMakeFerment(tank,weight,scale,mixMinute,fermentIndex,isCharge,hotScale);
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "开始制作发酵水");
            return string.Empty;
        }

        public static string AutoTest(TankModel tank, double weight, int mixMinute,int sleepSeconds)
        {
            string s = AutoCan(tank.No, tank.GroupId);
            if (!string.IsNullOrEmpty(s))
            {
                return s;
            }
            // Uses the same ferment checks as AutoMakeFerment but no weight limits, and it adds no
            // log entry.
            if (tank.Ferment == null)
            {
                return "未配置发酵罐";
            }
            if (tank.Ferment.IsIn != YesNo.Yes)
            {
                return "无酵罐进酵";
            }
            AutoManager.Context.StartTest(tank, weight, mixMinute, sleepSeconds);
            return string.Empty;
        }

        public static string AutoCleanPipe(TankModel tank, double oneWeight, List<int> ids)
        {
            string s = AutoCan(tank.No, tank.GroupId);
            if (!string.IsNullOrEmpty(s))
            {
                return s;
            }

            // A temporary job and strategy are built only to precompute the water weights for each
            // item before anything starts.
            var jobTemp = new AutoJob(AutoManager.Context)
            {
                Tank = tank,
                Kind = AutoKind.CleanOut
            };
            var strategy = new LineAuto.Strategy.CleanOutStrategy(AutoManager.Context, jobTemp)
            {
                OneWeight = oneWeight * 1000,
                Ids = ids
            };
            strategy.Calc();
            foreach (var item in strategy.WaterWeight)
            {
                if (item.Value > tank.MaxWeight * 1000)
                {
                    return "水量超过搅拌罐容量";
                }
            }

            AutoManager.Context.StartCleanPipe(tank, oneWeight, ids);
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "开始清洗管道");
            return string.Empty;
        }

        /// <summary>
        /// Toggles suspension of the tank's auto job. Resuming is refused while manual work runs on
        /// the tank and is not logged; suspending is.
        /// </summary>
        public static string AutoSuspend(int tankNo)
        {
            if (!AutoManager.Context.IsWork(tankNo))
            {
                return "未运行";
            }
            if (AutoManager.Context.Jobs[tankNo].IsDoing)
            {
                return "自动操作还未完成，勿操作太快";
            }
            if (AutoManager.Context.Jobs[tankNo].IsSuspend)
            {
                if (ManualManager.IsRun(tankNo))
                {
                    return "先停止手动功能";
                }
                AutoManager.Context.Jobs[tankNo].Recovery();
            }
            else
            {
                AutoManager.Context.Jobs[tankNo].Suspend();
                LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "暂停自动操作");
            }
            return string.Empty;
        }

        public static string AutoStop(int tankNo)
        {
            if (!AutoManager.Context.IsWork(tankNo))
            {
                return "未运行";
            }
            // Ends the job whether it is suspended or busy.
            AutoManager.Context.Jobs[tankNo].End();
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "停止自动操作");
            return string.Empty;
        }

        public static string AutoSkip(int tankNo)
        {
            if (!AutoManager.Context.IsWork(tankNo))
            {
                return "未运行";
            }
            if (AutoManager.Context.Jobs[tankNo].IsSuspend)
            {
                return "先继续功能";
            }
            // A job that cannot skip in its current step returns an empty string with nothing
            // done.
            if (AutoManager.Context.Jobs[tankNo].CanSkip)
            {
                AutoManager.Context.Jobs[tankNo].Skip();
                LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "跳过自动操作");
            }
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Logs, stops the core and sets RESTART_MAIN before rebooting. At the next start,
        /// MealManager's first task build reads the flag and skips the RESTART_SUSPEND suspension
        /// (unless RENEW_TIME has been exceeded). The flag has to be stored before the immediate
        /// reboot command.
        /// </summary>
        public static void MainRestart()
        {
            LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, "重启主机");
            CoreManager.Stop();
            ConfigData.UpdateValue("RESTART_MAIN", true.ToString());
            string strCmd = string.Format("shutdown -r -t {0}", 0);
            Process.Start("cmd.exe", "/C " + strCmd);
        }
    }
}
