/*
 * Abstract base for drives run at a set speed. Subclasses implement SpeedRun and InertiaBrake,
 * keep the current speed in ISpeed for Speed, and report it through MakeGather with No.
 */
using System;

namespace LineDevice
{
    public abstract class Inverter : Rs485
    {
        protected int ISpeed;

        public event Action<int, int> Gather;

        public void MakeGather(int speed)
        {
            if (Gather != null)
            {
                Gather(No, speed);
            }
        }

        public abstract bool SpeedRun(int speed);
        public abstract bool InertiaBrake();

        public int TimeoutError { get; set; }
        public int TimeoutRepaire { get; set; }
        public int FuncError { get; set; }

       
        public int Speed
        {
            get { return ISpeed; }
        }

        public int No { get; set; }
    }
}
