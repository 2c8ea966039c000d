/*
 * Process-wide table of numbered locks that tanks of all groups share for water, charge, ferment
 * and dosing. UpdateLocks rebuilds it from tank configuration and publishes the new table under
 * SyncLock.
 */
using LineData;
using System.Collections.Generic;

namespace LineMeal
{
    /// <summary>
    /// 加水/加料/发酵/加药共用锁,所有罐组共享
    /// </summary>
    public class LockManager
    {
        /// <summary>
        /// 锁表,键为锁号
        /// </summary>
        public static Dictionary<int, OptLock> OptLocks { get; private set; } = new Dictionary<int, OptLock>();

        /// <summary>
        /// 锁表操作同步
        /// </summary>
        internal static readonly object SyncLock = new object();

        /// <summary>
        /// 按罐的锁号重建锁表,0和1总是存在
        /// </summary>
        public static void UpdateLocks()
        {
            // The new table is filled outside the lock, then swapped in as a whole, so a
            // half-filled table is never published.
            var locks = new Dictionary<int, OptLock>();
            var nos = new List<int> { 0, 1 };
            foreach (var tank in TankData.GetList())
            {
                nos.Add(tank.WaterLock);
                nos.Add(tank.ChargeLock);
                if (tank.Ferment != null) nos.Add(tank.Ferment.FermentLock);
                if (tank.Dosing != null) nos.Add(tank.Dosing.DosingLock);
            }
            foreach (var no in nos)
            {
                // Repeated lock numbers collapse to one entry. Each new OptLock starts with TankId
                // 0, so a rebuild leaves every lock free and no previous holder is carried over.
                if (!locks.ContainsKey(no)) locks.Add(no, new OptLock { No = no });
            }
            lock (SyncLock)
            {
                OptLocks = locks;
            }
        }
    }

    /// <summary>
    /// 一把锁
    /// </summary>
    public class OptLock
    {
        public int No { get; set; }
        /// <summary>
        /// 持有锁的罐Id,0为空闲
        /// </summary>
        public int TankId { get; set; }
    }
}
