/*
 * Carries out the meal side's device requests by indexing DeviceManager's scales, mains, inverters
 * and boards by id. BindContext must run first. It stores the MealContext and its tank group id,
 * which the branch and ascent checks and the gather methods rely on. The checks add alarm numbers
 * to MealManager.Tasks for that group, and each returns at once if its alarm list is already
 * non-empty. OpenGather subscribes handlers that write device events to SampleData, and
 * CloseGather removes them.
 */
using LineData;
using LineData.Models;
using LineMeal;
using System;
using System.Collections.Generic;
using System.Linq;
namespace LineCore.MealProxy
{
    public class DeviceProxy : LineMeal.Contract.IDevice
    {
        /// <summary>
        /// Set only by BindContext. Before that it is null, and OpenGather and CloseGather would
        /// throw NullReferenceException.
        /// </summary>
        private MealContext mContext;
        /// <summary>
        /// Key into MealManager.Tasks and MealManager.Contexts. It stays 0 until BindContext copies
        /// the context's TankGroupId.
        /// </summary>
        private int mGroupId;

        /// <summary>
        /// 获取重量
        /// </summary>
        /// <param name="id">重量设备Id</param>
        /// <returns>重量，克</returns>
        public double GetWeight(int id) 
        {
           return DeviceManager.Scales[id].Weight;
        }

        /// <summary>
        /// 绑定上下文
        /// </summary>
        /// <param name="context">上下文</param>
        public void BindContext(MealContext context)
        {
            mContext = context;
            context.DeviceProxy = this;
            mGroupId = context.TankGroupId;
        }

        /// <summary>
        /// 改变变频速度
        /// </summary>
        /// <param name="id">变频Id</param>
        /// <param name="speed">速度</param>
        public void ChangeSpeed(int id, int speed)
        {
            // An id of 0 is skipped, so no speed command is sent.
            if (id != 0)
                DeviceManager.Inverters[id].SpeedRun(speed);
        }

        /// <summary>
        /// 仿造重量
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="weight">重量</param>
        public void ImitateWeight(int id, double weight)
        {
            DeviceManager.Scales[id].Weight = weight;
        }

        /// <summary>
        /// 检测支管
        /// </summary>
        public void CheckBranch()
        {
            // Once any branch alarm is recorded, later calls scan nothing until the list is
            // emptied elsewhere.
            if (MealManager.Tasks[mGroupId].BranchAlarms.Count > 0)
                return;

            foreach(BranchModel branch in MealManager.Contexts[mGroupId].BranchList)
            {
                // Only branches whose number appears in the group line's BranchNo list are
                // checked. The list is read from MealManager.Contexts rather than mContext.
                if (MealManager.Contexts[mGroupId].TankGroupLine.BranchNo.Contains(branch.No))
                {
                    foreach (DeviceInfo device in branch.DeviceList)
                    {
                        // A branch is flagged as soon as one of its device addresses reports
                        // offline on the branch's board. The break then stops the scan of that
                        // branch, so it is added at most once per visit.
                        if (DeviceManager.Boards[branch.BoardId].Online(device.Addr) == false)
                        {
                            MealManager.Tasks[mGroupId].BranchAlarms.Add(branch.No);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检测上料
        /// </summary>
        public void CheckAscent()
        {
            if (MealManager.Tasks[mGroupId].AscentAlarms.Count > 0)
                return;
            foreach (TankModel tank in MealManager.Contexts[mGroupId].TankList)
            {
                // This condition does not depend on the tank. When the line has no branch order,
                // no tank is checked at all.
                if (MealManager.Contexts[mGroupId].TankGroupLine.BranchOrder.Count > 0)
                {
                    if (tank.Ascent != null)
                    {
                        // HighLow picks the source. With 0, the scale weight is compared with
                        // MaxWeight when ScaleId is positive. With 1, the main's A-high level is
                        // read, and with 2 its B-high level. Other values are ignored. Example:
                        // MaxWeight 500 and a scale reading 520 add Ascent.No. The Contains checks
                        // stop duplicates when tanks share an ascent number.
                        if (tank.Ascent.HighLow == 0)
                        {
                            if (tank.Ascent.ScaleId > 0)
                            {
                                if (DeviceManager.Scales[tank.Ascent.ScaleId].Weight > tank.Ascent.MaxWeight
                                    && !MealManager.Tasks[mGroupId].AscentAlarms.Contains(tank.Ascent.No))
                                    MealManager.Tasks[mGroupId].AscentAlarms.Add(tank.Ascent.No);
                            }
                        }
                        else if (tank.Ascent.HighLow == 1)
                        {
                            // GetHighLow refreshes the level flags, so it must come before AHigh
                            // is read.
                            DeviceManager.Mains[tank.Ascent.MainId].GetHighLow();
                            if (DeviceManager.Mains[tank.Ascent.MainId].AHigh
                                && !MealManager.Tasks[mGroupId].AscentAlarms.Contains(tank.Ascent.No))
                                MealManager.Tasks[mGroupId].AscentAlarms.Add(tank.Ascent.No);
                        }
                        else if (tank.Ascent.HighLow == 2)
                        {
                            DeviceManager.Mains[tank.Ascent.MainId].GetHighLow();
                            if (DeviceManager.Mains[tank.Ascent.MainId].BHigh
                                && !MealManager.Tasks[mGroupId].AscentAlarms.Contains(tank.Ascent.No))
                                MealManager.Tasks[mGroupId].AscentAlarms.Add(tank.Ascent.No);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 获取高低液位
        /// </summary>
        /// <param name="id">罐体Id</param>
        /// <param name="aHigh">AHigh</param>
        /// <param name="aLow">ALow</param>
        /// <param name="bHigh">BHigh</param>
        /// <param name="bLow">BLow</param>
        public void GetHighLow(int id, out bool aHigh, out bool aLow, out bool bHigh, out bool bLow)
        {
            // The refresh runs first, so all four out values come from the same read.
            DeviceManager.Mains[id].GetHighLow();
            aHigh = DeviceManager.Mains[id].AHigh;
            aLow = DeviceManager.Mains[id].ALow;
            bHigh = DeviceManager.Mains[id].BHigh;
            bLow = DeviceManager.Mains[id].BLow;
        }

        /// <summary>
        /// 打开罐顶阀
        /// </summary>
        /// <param name="tower">罐顶</param>
        /// <returns>是否成功</returns>
        public bool OpenTower(TowerModel tower)
        {
            // A non-positive main id or output number returns false without touching the valve or
            // TowerData.
            if (tower.MainId > 0 && tower.OutNum > 0)
            {
                // The result is true only if the valve was recorded as closed before the call. The
                // tower status is still set to 1 and the open command is still sent when it was
                // already open. OpenValve's own result is discarded.
                bool result = DeviceManager.Mains[tower.MainId].Valves[(ushort)tower.OutNum] == LineDevice.ValveCmd.ValveParam.Close;
                TowerData.ChangeStatus(tower.Id, 1);
                DeviceManager.Mains[tower.MainId].OpenValve((ushort)tower.OutNum);
                return result;
            }
            return false;
        }

        /// <summary>
        /// 关闭罐顶阀
        /// </summary>
        /// <param name="tower">罐顶</param>
        /// <returns>是否成功</returns>
        public bool CloseTower(TowerModel tower)
        {
            if (tower.MainId > 0 && tower.OutNum > 0)
            {
                // This mirrors OpenTower. It returns true only if the valve was recorded as open,
                // stores status 0 and always sends the close command.
                bool result = DeviceManager.Mains[tower.MainId].Valves[(ushort)tower.OutNum] == LineDevice.ValveCmd.ValveParam.Open;
                TowerData.ChangeStatus(tower.Id, 0);
                DeviceManager.Mains[tower.MainId].CloseValve((ushort)tower.OutNum);
                return result;
            }
            return false;
        }

        /// <summary>
        /// 打开阀门
        /// </summary>
        /// <param name="id">阀门设备Id</param>
        /// <param name="num">阀门编号</param>
        /// <returns>是否成功</returns>
        public bool OpenValve(int id, ushort num)
        {
            // Both the device id and the valve number must be positive. Otherwise false is
            // returned and nothing is sent.
            if (id > 0 && num > 0)
                return DeviceManager.Mains[id].OpenValve(num);
            return false;
        }

        /// <summary>
        /// 关闭阀门
        /// </summary>
        /// <param name="id">阀门设备Id</param>
        /// <param name="num">阀门编号</param>
        /// <returns>是否成功</returns>
        public bool CloseValve(int id, ushort num)
        {
            if (id > 0 && num > 0)
                return DeviceManager.Mains[id].CloseValve(num);
            return false;
        }

        /// <summary>
        /// 开启采集
        /// </summary>
        public void OpenGather(int tankIndex)
        {
            // Does nothing unless the context's DataGather parameter is on.
            if (mContext.Params.DataGather)
            {
                TankModel tank = mContext.JobList[tankIndex].GetTank();
                //罐体
                if (tank.MainId > 0)
                {
                    LineDevice.Tank main = DeviceManager.Mains[tank.MainId];
                    // Each device's No is set to the tank number before subscribing. Since += adds
                    // another handler on each call, calling OpenGather twice without CloseGather
                    // logs every event twice.
                    main.No = tank.No;
                    main.Gather += main_Gather;
                }
                //仪表
                if (tank.ScaleId > 0)
                {
                    LineDevice.ScaleDevice scale = DeviceManager.Scales[tank.ScaleId];
                    scale.No = tank.No;
                    scale.Gather += scale_Gather;
                }
                //变频
                if (tank.InverterId > 0)
                {
                    LineDevice.Inverter inverter = DeviceManager.Inverters[tank.InverterId];
                    inverter.No = tank.No;
                    inverter.Gather += inverter_Gather;
                }
                //支管
                List<int> boardIds = new List<int>();
                foreach (BranchModel branch in mContext.BranchList)
                {
                    if (branch.BoardId > 0 && !boardIds.Contains(branch.BoardId))
                    {
                        LineDevice.Board board = DeviceManager.Boards[branch.BoardId];
                        board.No = tank.No;
                        board.Gather += board_Gather;
                        boardIds.Add(branch.BoardId);
                    }
                }
            }
        }

        /// <summary>
        /// 支管采集事件
        /// </summary>
        /// <param name="no">编号</param>
        /// <param name="addr">地址</param>
        /// <param name="num">阀门编号</param>
        /// <param name="open">是否打开</param>
        private void board_Gather(int no, ushort addr, int num, bool open)
        {
            // The address is split into its high and low byte, each printed as two digits. For
            // example, addr 773 gives 773/256 = 3 and 773%256 = 5, so the text starts "0305".
            string flag = string.Format("{0:D2}{1:D2}", addr / 256, addr % 256) + (open ? "打开" : "关闭") + "阀门";
            SampleData.Add(SampleData.FROM_BOARD, no, num, flag);
        }

        /// <summary>
        /// 主机采集事件
        /// </summary>
        /// <param name="no">主机编号</param>
        /// <param name="num">阀门编号</param>
        /// <param name="open">是否打开</param>
        private void main_Gather(int no, int num, bool open)
        {
            // Each handler writes one SampleData row, tagged with its source constant and the
            // number the event carries.
            SampleData.Add(SampleData.FROM_MAIN, no, num, (open ? "打开" : "关闭") + "阀门");
        }

        /// <summary>
        /// 变频采集事件
        /// </summary>
        /// <param name="no">编号</param>
        /// <param name="speed">速度</param>
        private void inverter_Gather(int no, int speed)
        {
            SampleData.Add(SampleData.FROM_VLT, no, speed, "变频速度");
        }

        /// <summary>
        /// 仪表采集事件
        /// </summary>
        /// <param name="no">编号</param>
        /// <param name="weight">重量</param>
        private void scale_Gather(int no, double weight)
        {
            SampleData.Add(SampleData.FROM_WEIGHT, no, weight, "重量数据");
        }

        /// <summary>
        /// 关闭采集
        /// </summary>
        public void CloseGather(int tankIndex)
        {
            // Unlike OpenGather, this does not check DataGather, so the unsubscribe steps run even
            // when gathering was never started.
            TankModel tank = mContext.JobList[tankIndex].GetTank();

            if (tank.ScaleId > 0)
            {
                LineDevice.ScaleDevice scale = DeviceManager.Scales[tank.ScaleId];
                scale.No = tank.No;
                scale.Gather -= scale_Gather;
            }
            if (tank.InverterId > 0)
            {
                LineDevice.Inverter inverter = DeviceManager.Inverters[tank.InverterId];
                inverter.No = tank.No;
                inverter.Gather -= inverter_Gather;
            }
            if (tank.MainId > 0)
            {
                LineDevice.Tank main = DeviceManager.Mains[tank.MainId];
                main.No = tank.No;
                main.Gather -= main_Gather;
            }
            // There is no board de-duplication here. A board shared by several branches gets one
            // removal per branch.
            foreach (BranchModel branch in mContext.BranchList)
            {
                if (branch.BoardId > 0)
                {
                    LineDevice.Board board = DeviceManager.Boards[branch.BoardId];
                    board.No = tank.No;
                    board.Gather -= board_Gather;
                }
            }
        }
    }
}
