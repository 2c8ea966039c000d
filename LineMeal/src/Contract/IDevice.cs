/*
 * Declares the hardware calls a meal run makes: reading and simulating tank weights, setting
 * speed, switching towers, valves and gather outputs, branch and ascent checks, and reading level
 * flags.
 */
using LineData.Models;

namespace LineMeal.Contract
{
    public interface IDevice
    {
        double GetWeight(int id);
        void ChangeSpeed(int id, int speed);

        void ImitateWeight(int id, double weight);

        bool OpenTower(TowerModel tower);

        bool CloseTower(TowerModel tower);

        bool OpenValve(int id, ushort num);

        bool CloseValve(int id, ushort num);

        void CheckBranch();

        void CheckAscent();

        void GetHighLow(int id, out bool aHigh, out bool aLow, out bool bHigh, out bool bLow);

        void OpenGather(int tankIndex);

        void CloseGather(int tankIndex);
    }
}
