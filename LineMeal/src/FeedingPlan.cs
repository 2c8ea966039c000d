/*
 * Plain data classes for one meal's plan. They are filled by MealContext.BuildAdvance and
 * serialized with it. A FeedingPlan is one batch run by one tank. BranchAdvance and FieldAdvance
 * hold per-branch and per-field targets and progress. OutAction and PushAction mark the cumulative
 * tank output, PotLocation, at which an action ends. TankGroupLine keeps the group's branch order
 * and the pipeline owner.
 */
using System.Collections.Generic;

namespace LineMeal
{
    /// <summary>
    /// 一罐一批的配料计划,重量单位为克
    /// </summary>
    public class FeedingPlan
    {
        /// <summary>
        /// 全组批次序号,与TankGroupLine的Plan*Num计数比较
        /// </summary>
        public int OrderNum { get; set; }
        /// <summary>
        /// 总量 = 水量 + 料量
        /// </summary>
        public double TotalWeight { get; set; }
        /// <summary>
        /// 水量,含热水、发酵水、药和加料后清洗水
        /// </summary>
        public double WaterWeight { get; set; }
        /// <summary>
        /// Dry feed of the batch, computed as TotalWeight / (1 + meal.Scale).
        /// </summary>
        public double FeedWeight { get; set; }
        /// <summary>
        /// meal.PerFermentWeight times the heads fed by the batch. It is 0 unless ferment is on and
        /// the tank has a ferment unit.
        /// </summary>
        public double FermentWeight { get; set; }
        /// <summary>
        /// meal.DosingWeight split by this batch's share of the meal's dry feed. It is 0 unless
        /// dosing is on and the tank has a dosing unit.
        /// </summary>
        public double DosingWeight { get; set; }
        /// <summary>
        /// WaterWeight × meal.HotScale / 100 when meal.Hot is 1, otherwise 0.
        /// </summary>
        public double HotWeight { get; set; }
        /// <summary>
        /// The smaller of FeedWeight × tank.ChargeClean and WaterWeight × tank.ChargeCleanMax,
        /// divided by 100.
        /// </summary>
        public double ChargeCleanWeight { get; set; }
        /// <summary>
        /// 洗罐水量
        /// </summary>
        public double CleanWeight { get; set; }
        /// <summary>
        /// 洗罐超出的水量
        /// </summary>
        public double CleanGap { get; set; }
        /// <summary>
        /// 实际加料量
        /// </summary>
        public double RealFeedWeight { get; set; }
        /// <summary>
        /// BuildAdvance sets this to Ascent when Params.IsAscent is true, otherwise to Rinsing.
        /// </summary>
        public WaterStyle Water { get; set; }
        public CleanStyle Clean { get; set; }
        /// <summary>
        /// 洗罐后回到的阶段
        /// </summary>
        public CleanScence CleanStep { get; set; }
        /// <summary>
        /// 是否已洗罐
        /// </summary>
        public bool IsClean { get; set; }
        public string WaterStart { get; set; }
        public string FermentStart { get; set; }
        public string DosingStart { get; set; }
        public string ChargeStart { get; set; }
        public string WashStart { get; set; }
        public string PushStart { get; set; }
        public string OutStart { get; set; }
        public int WaterDuration { get; set; }
        public int FermentDuration { get; set; }
        public int DosingDuration { get; set; }
        public int ChargeDuration { get; set; }
        public int WashDuration { get; set; }
        public int PushDuration { get; set; }
        public int OutDuration { get; set; }
    }

    /// <summary>
    /// 一条分路的下料计划
    /// </summary>
    public class BranchAdvance
    {
        /// <summary>
        /// The lists are created here so the builder can Add to them without null checks.
        /// </summary>
        public BranchAdvance()
        {
            FieldList = new List<FieldAdvance>();
            Push = new List<PushAction>();
        }

        public int BranchId { get; set; }
        public int BranchNo { get; set; }
        /// <summary>
        /// 日龄
        /// </summary>
        public int Age { get; set; }
        /// <summary>
        /// 料口计划,与BranchModel.FieldList同序
        /// </summary>
        public List<FieldAdvance> FieldList { get; set; }
        /// <summary>
        /// 进入本分路前的推料动作
        /// </summary>
        public List<PushAction> Push { get; set; }
        /// <summary>
        /// 已下料量
        /// </summary>
        public double OutWeight { get; set; }
        /// <summary>
        /// 剩余推料量
        /// </summary>
        public double PushWeight { get; set; }
        public double AscentLocation { get; set; }
        public double DrainLocation { get; set; }
        /// <summary>
        /// branch.DrainWeight × 1000 when the branch's DrainStatus is 1, otherwise 0. DrainLocation
        /// starts at the same value.
        /// </summary>
        public double DrainWeight { get; set; }
        /// <summary>
        /// 本批最后一条分路
        /// </summary>
        public bool IsLast { get; set; }
        /// <summary>
        /// Sum of the fields' OutWaterWeight, accumulated in field order.
        /// </summary>
        public double OutWaterWeight { get; set; }
        /// <summary>
        /// 料口管长之和
        /// </summary>
        public double PipeLen { get; set; }
        /// <summary>
        /// 到本分路为止的主管长度
        /// </summary>
        public double TotalMainLen { get; set; }
    }

    /// <summary>
    /// 一个料口的下料计划
    /// </summary>
    public class FieldAdvance
    {
        public FieldAdvance()
        {
            Outs = new List<OutAction>();
        }

        public int No { get; set; }
        /// <summary>
        /// 头数
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 干料量
        /// </summary>
        public double FeedWeight { get; set; }
        /// <summary>
        /// 目标液料量,0为跳过
        /// </summary>
        public double TotalWeight { get; set; }
        /// <summary>
        /// 已下料量
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// Actions at this field, in order: one feed output and, on a batch's last field when
        /// washing is on, a clean step and a pipe push.
        /// </summary>
        public List<OutAction> Outs { get; set; }
        /// <summary>
        /// 餐后喂水量
        /// </summary>
        public double OutWaterWeight { get; set; }
        /// <summary>
        /// 本分路喂水累计到此料口的量
        /// </summary>
        public double WaterPotLocation { get; set; }
    }

    /// <summary>
    /// 下料动作
    /// </summary>
    public class OutAction
    {
        public OutStyle Style { get; set; }
        /// <summary>
        /// 本批累计出罐量(含本动作)
        /// </summary>
        public double PotLocation { get; set; }
        /// <summary>
        /// Fly value from the branch's SpeedData, multiplied by 1000.
        /// </summary>
        public double FlyWeight { get; set; }
        /// <summary>
        /// 本动作的量
        /// </summary>
        public double PushWeight { get; set; }
    }

    /// <summary>
    /// 推料动作
    /// </summary>
    public class PushAction
    {
        public PushStyle Style { get; set; }
        public double PotLocation { get; set; }
        public double FlyWeight { get; set; }
        public double PushWeight { get; set; }
    }

    /// <summary>
    /// 罐组的分路游标与批次轮次
    /// </summary>
    public class TankGroupLine
    {
        /// <summary>
        /// TankIndex starts at -1, meaning no tank holds the pipeline.
        /// </summary>
        public TankGroupLine()
        {
            BranchNo = new List<int>();
            BranchOrder = new List<int>();
            TankIndex = -1;
        }

        /// <summary>
        /// Branch numbers, parallel to BranchOrder entry for entry.
        /// </summary>
        public List<int> BranchNo { get; set; }
        /// <summary>
        /// 全组下料顺序(BranchList下标)
        /// </summary>
        public List<int> BranchOrder { get; set; }
        public int WorkIndex { get; set; }
        /// <summary>
        /// 占用管线的罐,-1为空闲
        /// </summary>
        public int TankIndex { get; set; }
        public int PlanWaterNum { get; set; }
        public int PlanFermentNum { get; set; }
        public int PlanDosingNum { get; set; }
        public int PlanChargeNum { get; set; }
        /// <summary>
        /// 回水罐需保留的排水量
        /// </summary>
        public double MaxAscentDrain { get; set; }
    }
}
