using LineAuto.Contract;
using LineDevice;

namespace LineCore.AutoProxy
{
    /// <summary>
    /// Device adapter for automatic scheduling; same rules as DeviceProxy without context or
    /// alarms.
    /// </summary>
    public class AutoDeviceProxy : IAutoDevice
    {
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
        /// 仿造重量
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="weight">重量</param>
        public void ImitateWeight(int id, double weight)
        {
            DeviceManager.Scales[id].Weight = weight;
        }

        /// <summary>
        /// 打开阀门
        /// </summary>
        /// <param name="id">阀门设备Id</param>
        /// <param name="num">阀门编号</param>
        /// <returns>是否成功</returns>
        public bool OpenValve(int id, ushort num)
        {
            // Zero id or number means no valve configured, returned as failure without sending a
            // command.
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
    }
}
