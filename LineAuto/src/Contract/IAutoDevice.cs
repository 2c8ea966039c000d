/*
 * Contract for reading and simulating weights and for switching numbered valves on a device chosen
 * by id.
 */
namespace LineAuto.Contract
{
    public interface IAutoDevice
    {
        double GetWeight(int id);
        /// <summary>
        /// 模拟重量
        /// </summary>
        void ImitateWeight(int id, double weight);

        bool OpenValve(int id, ushort num);

        bool CloseValve(int id, ushort num);
    }
}
