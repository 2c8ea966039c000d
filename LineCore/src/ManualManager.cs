/*
 * Tracks manual work per tank in a static map keyed by tank number. Start and StartStir create or
 * reuse the tank's ManualJob through getJob, record what was started, and pass the device work to
 * doing. doing runs that work on a new background thread and clears IsDoing when it ends. Stop and
 * StopStir make the matching stop call (mode 1 instead of 0 to OptParser.Work). removeIdle then
 * drops the entry only when both the operation group and stirring are cleared, so stopping one
 * leaves the other running. Exceptions inside the work go to the system log and are not thrown to
 * the caller.
 */
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LineCore
{
    /// <summary>
    /// 手动操作管理：每个罐（按罐编号）最多一个手动任务，可同时有一个操作组和搅拌。
    /// 操作在后台线程上经OptParser执行，执行期间IsDoing为真，开始和停止记入MANUAL日志。
    /// </summary>
    public class ManualManager
    {
        /// <summary>
        /// Keyed by TankModel.No; getJob and removeIdle lock this dictionary while adding or
        /// removing entries.
        /// </summary>
        private static Dictionary<int, ManualJob> mJobs = new Dictionary<int, ManualJob>();

        /// <summary>
        /// 手动任务，键为罐编号
        /// </summary>
        public static Dictionary<int, ManualJob> Jobs
        {
            get { return mJobs; }
        }

        /// <summary>
        /// 该搅拌罐组是否有手动任务
        /// </summary>
        public static bool HasRun(int groupId)
        {
            // ToList copies the values first, so the Any check scans a snapshot rather than the
            // live collection.
            return Jobs.Values.ToList().Any(t => t.Tank.GroupId == groupId);
        }

        /// <summary>
        /// 该罐是否有手动任务（操作或搅拌）
        /// </summary>
        public static bool IsRun(int tankNo)
        {
            return Jobs.ContainsKey(tankNo);
        }

        /// <summary>
        /// 该罐的手动操作是否正在执行
        /// </summary>
        public static bool IsDoing(int tankNo)
        {
            ManualJob job;
            return Jobs.TryGetValue(tankNo, out job) && job.IsDoing;
        }

        /// <summary>
        /// 开始手动操作；已有操作在运行或操作编码为空时为无效操作，返回false
        /// </summary>
        public static bool Start(string name, string optCode, int speed, TankModel tank, List<BranchModel> branches, int branchIndex, int fieldIndex, int fermentIndex)
        {
            // Example: a tank with only stirring has an entry with an empty OptGroup, so a new
            // operation is still accepted; a tank whose entry already holds an OptGroup is refused
            // until Stop clears it.
            if (string.IsNullOrEmpty(optCode) || (IsRun(tank.No) && !string.IsNullOrEmpty(Jobs[tank.No].OptGroup)))
            {
                return false;
            }
            var job = getJob(tank);
            job.Name = name;
            job.OptGroup = optCode;
            job.Speed = speed;
            job.BranchList = branches;
            job.BranchIndex = branchIndex;
            job.FieldIndex = fieldIndex;
            job.FermentIndex = fermentIndex;
            // Work runs with mode 0; the start log entry is written only if Work returns without
            // throwing.
            doing(job, () =>
            {
                OptParser.Work(optCode, 0, speed, tank, branches, branchIndex, fieldIndex, fermentIndex);
                LogData.Add(LogData.GROUP_MANUAL, LogData.MANUAL_START, string.Format("{0}[{1}]", name, tank.No));
            });
            return true;
        }

        /// <summary>
        /// 停止手动操作（搅拌保持）
        /// </summary>
        public static void Stop(int tankNo)
        {
            ManualJob job;
            // Nothing to stop when the tank has no entry or only stirring; StopStir handles the
            // stirring case.
            if (!Jobs.TryGetValue(tankNo, out job) || string.IsNullOrEmpty(job.OptGroup))
            {
                return;
            }
            doing(job, () =>
            {
                // Replays the parameters saved by Start, with mode 1 and speed 0.
                OptParser.Work(job.OptGroup, 1, 0, job.Tank, job.BranchList, job.BranchIndex, job.FieldIndex, job.FermentIndex);
                LogData.Add(LogData.GROUP_MANUAL, LogData.MANUAL_STOP, string.Format("{0}[{1}]", job.Name, tankNo));
                // Cleared inside the background work after the stop call, so if Work throws,
                // OptGroup stays set and the entry is kept.
                job.OptGroup = string.Empty;
                job.Name = string.Empty;
                removeIdle(job);
            });
        }

        /// <summary>
        /// 开始手动搅拌
        /// </summary>
        public static void StartStir(TankModel tank)
        {
            var job = getJob(tank);
            job.IsStir = true;
            doing(job, () =>
            {
                // Stirring uses the shared stir group with no branch list and -1 for every index.
                OptParser.Work(OptGroup.Stir.Code, 0, 0, tank, null, -1, -1, -1);
                LogData.Add(LogData.GROUP_MANUAL, LogData.MANUAL_START, string.Format("{0}[{1}]", OptGroup.Stir.Name, tank.No));
            });
        }

        /// <summary>
        /// 停止手动搅拌
        /// </summary>
        public static void StopStir(TankModel tank)
        {
            ManualJob job;
            if (!Jobs.TryGetValue(tank.No, out job))
            {
                return;
            }
            doing(job, () =>
            {
                OptParser.Work(OptGroup.Stir.Code, 1, 0, tank, null, -1, -1, -1);
                LogData.Add(LogData.GROUP_MANUAL, LogData.MANUAL_STOP, string.Format("{0}[{1}]", OptGroup.Stir.Name, tank.No));
                job.IsStir = false;
                removeIdle(job);
            });
        }

        /// <summary>
        /// 取得或新建该罐的手动任务
        /// </summary>
        private static ManualJob getJob(TankModel tank)
        {
            lock (mJobs)
            {
                ManualJob job;
                if (!mJobs.TryGetValue(tank.No, out job))
                {
                    // Indices start at -1, the same values the stir calls pass.
                    job = new ManualJob() { Tank = tank, BranchIndex = -1, FieldIndex = -1, FermentIndex = -1 };
                    mJobs.Add(tank.No, job);
                }
                // Refreshed on every call, so the job holds the caller's latest TankModel.
                job.Tank = tank;
                return job;
            }
        }

        /// <summary>
        /// 既无操作也无搅拌时移除任务
        /// </summary>
        private static void removeIdle(ManualJob job)
        {
            lock (mJobs)
            {
                if (!job.IsStir && string.IsNullOrEmpty(job.OptGroup))
                {
                    mJobs.Remove(job.Tank.No);
                }
            }
        }

        /// <summary>
        /// 在后台线程执行，期间IsDoing为真
        /// </summary>
        private static void doing(ManualJob job, Action work)
        {
            // Set on the caller's thread before the worker starts, so IsDoing is already true when
            // doing returns.
            job.IsDoing = true;
            new Thread(() =>
            {
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    Helpers.SysLog("Manual task", ex.Message);
                }
                // Reached after success or after a logged exception, so IsDoing returns to false
                // either way.
                job.IsDoing = false;
            }) { IsBackground = true }.Start();
        }
    }
}
