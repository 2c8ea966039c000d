/*
 * Base class for scale devices: it holds the last weight plus fault and timeout state, and raises
 * its ErrorLog and Gather events only when they have subscribers.
 */
using System;

namespace LineDevice
{
    //称
    public class WeighingScale : Rs485
    {
        public virtual double Weight { get; set; }

        //连接超时编号
        public int TimeoutCount { get; set; }

        //是否出现故障
        public bool IsFault { get; set; }

        //终止线程
        public virtual void Abort()
        {
        }

        public event Action<string> ErrorLog;
        public void SendErrorLog(string txt)
        {
            if (ErrorLog != null)
            {
                ErrorLog(txt);
            }
        }

        //采集事件
        public event Action<int, double> Gather;
        //序号
        public int DeviceNo { get; set; }

        /// <summary>
        /// Reports a weight tagged with DeviceNo, so that listeners can tell scales apart.
        /// </summary>
        public void MakeGather(double weight)
        {
            if (Gather != null)
            {
                Gather(DeviceNo, weight);
            }
        }
    }
}
