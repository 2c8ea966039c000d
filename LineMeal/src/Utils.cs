namespace LineMeal
{
    /// <summary>
    /// 分餐工具
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Names are looked up by the enum's integer value, so their order must follow TankStatus;
        /// a new status needs its name added at the matching position.
        /// </summary>
        private static readonly string[] TANK_STATUS = { "开始", "加水", "加料", "洗罐", "搅拌", "顶出", "出料", "排空", "待命",
            "加清水", "排清水", "填充管路", "发汁", "加药", "预搅拌", "补水", "加清洗料" };

        /// <summary>
        /// 任务状态名称
        /// </summary>
        public static string GetTankStatus(TankStatus status)
        {
            // A value with no entry throws IndexOutOfRangeException rather than giving a
            // placeholder name.
            return TANK_STATUS[(int)status];
        }

        /// <summary>
        /// 按餐的状态创建状态类,用于恢复
        /// </summary>
        internal static MealStates.State CreateState(MealContext context)
        {
            // A status with no case here, including any added later, is restored as StartState.
            switch (context.Status)
            {
                case MealStatus.Wait: return new MealStates.WaitState(context);
                case MealStatus.Feed: return new MealStates.FeedState(context);
                case MealStatus.End: return new MealStates.EndState(context);
                case MealStatus.WaitWater: return new MealStates.WaitWaterState(context);
                case MealStatus.Water: return new MealStates.WaterState(context);
                default: return new MealStates.StartState(context);
            }
        }

        /// <summary>
        /// 按任务状态创建状态类,用于恢复
        /// </summary>
        internal static TankStates.State CreateState(MealContext context, TankJob job)
        {
            // Same rule for tanks: a TankStatus with no case here is restored as StartState, so
            // each new status that must survive recovery needs its own case.
            switch (job.Status)
            {
                case TankStatus.Water: return new TankStates.WaterState(context, job);
                case TankStatus.Charge: return new TankStates.ChargeState(context, job);
                case TankStatus.Clean: return new TankStates.CleanState(context, job);
                case TankStatus.Mix: return new TankStates.MixState(context, job);
                case TankStatus.Push: return new TankStates.PushState(context, job);
                case TankStatus.Out: return new TankStates.OutState(context, job);
                case TankStatus.Drain: return new TankStates.DrainState(context, job);
                case TankStatus.Stop: return new TankStates.StopState(context, job);
                case TankStatus.WaterAdd: return new TankStates.WaterAddState(context, job);
                case TankStatus.WaterOut: return new TankStates.WaterOutState(context, job);
                case TankStatus.FillAscent: return new TankStates.FillState(context, job);
                case TankStatus.Ferment: return new TankStates.FermentState(context, job);
                case TankStatus.Dosing: return new TankStates.DosingState(context, job);
                case TankStatus.PreStir: return new TankStates.StirState(context, job);
                case TankStatus.SupplyAscent: return new TankStates.SupplyState(context, job);
                case TankStatus.ChargeClean: return new TankStates.ChargeCleanState(context, job);
                default: return new TankStates.StartState(context, job);
            }
        }
    }
}
