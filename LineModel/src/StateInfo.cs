/*
 * Gathers the whole line state: version, registration flag, and the network, device, meal, manual
 * and error-light sections. The constructor creates every section, and their own constructors
 * create their dictionaries, so paths such as state.Device.Mains or state.Meal.Tasks can be read
 * without null checks. Version stays null until it is set.
 */
namespace LineModel
{
    /// <summary>
    /// 线体状态总数据集合
    /// </summary>
    public class StateInfo
    {
        public StateInfo()
        {
            Net = new NetInfo();
            Device = new DeviceInfo();
            Meal = new MealInfo();
            Manual = new ManualInfo();
            ErrorLight = new ErrorLightInfo();
        }

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 机器注册状态
        /// </summary>
        public bool IsRegister { get; set; }

        /// <summary>
        /// 网络情况
        /// </summary>
        public NetInfo Net { get; set; }

         /// <summary>
        /// 线体状态
        /// </summary>
        public DeviceInfo Device { get; set; }


        public MealInfo Meal { get; set; }

        public ManualInfo Manual { get; set; }

        public ErrorLightInfo ErrorLight { get; set; }
    }
}
