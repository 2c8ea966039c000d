/*
 * Exposes the base class's DeviceNo under the name No for the scales DeviceManager holds.
 */
namespace LineDevice
{
    /// <summary>
    /// 称（DeviceManager持有的称类型），No即DeviceNo，Gather以它上报
    /// </summary>
    public abstract class ScaleDevice : WeighingScale
    {
        public int No
        {
            get { return DeviceNo; }
            set { DeviceNo = value; }
        }
    }
}
