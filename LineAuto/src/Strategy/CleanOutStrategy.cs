/*
 * Flushes the return pipes of a tank's branch group by weight. Calc loads the group's branches and
 * gives each branch whose id is in Ids FieldNum × OneWeight grams of water. Work then goes one
 * call at a time: it fills that amount through the water group, then drains one OneWeight portion
 * per field through the out group, branch by branch, until the last branch ends the job. Stop
 * closes whichever group the current step opened and clears IsStart, so each field and branch
 * starts fresh.
 */
using LineData.Models;
using LineData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineAuto.Strategy
{
    public class CleanOutStrategy : IStrategy
    {
        public CleanOutParams Params { get; set; }

        public CleanOutStep Step { get; set; }

        /// <summary>
        /// Skip sets this only while draining, and it makes the current field count as done; Stop
        /// clears it.
        /// </summary>
        private bool mToSkip;

        /// <summary>
        /// Grams per field, converted from kg by StartCleanPipe.
        /// </summary>
        public double OneWeight { get; set; }

        public List<int> Ids { get; set; }

        /// <summary>
        /// 支管对应用水量,g
        /// </summary>
        public Dictionary<int, double> WaterWeight { get; set; }

        public CleanOutStrategy(AutoContext context, AutoJob job) : base(context, job)
        {
            this.Params = new CleanOutParams();

            Ids = new List<int>();
            WaterWeight = new Dictionary<int, double>();
        }

        public override void End()
        {
            this.Stop();
        }

        public override void Skip()
        {
            if (this.CanSkip)
            {
                this.mToSkip = true;
            }
        }

        public override void Stop()
        {
            // 取得当前设备状态
            if (this.Step == CleanOutStep.Water)
            {
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.Water.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
            }
            else if (this.Step == CleanOutStep.Out)
            {
                this.Job.Speed = 0;
                this.Job.OptGroup = OptGroup.Out.Code;
                this.Job.OptType = 1;
                this.Context.OptProxy.Work(Job.Tank.No);
            }

            this.mToSkip = false;
            this.IsStart = false;
        }

        public override void Work()
        {
            if (this.Step == CleanOutStep.Start)
            {
                this.CanSkip = false;
                this.Calc();
                // If the group has no branches, the job ends without moving any valve.
                if (this.Job.BranchList.Count > 0)
                {
                    this.Step = CleanOutStep.Water;
                }
                else
                {
                    this.Step = CleanOutStep.End;
                }
            }
            else if (this.Step == CleanOutStep.Water)
            {
                this.CanSkip = false;
                var branch = this.Job.BranchList[this.Job.BranchIndex];
                // Unselected branches, and branches whose water comes to 0, are passed over one
                // call at a time. The dictionary is read only when Ids holds the id, and Calc has
                // filled that key. If such a branch is the last one, the job ends.
                if (!Ids.Contains(branch.Id) || WaterWeight[branch.Id] == 0)
                {
                    if(this.Job.BranchIndex + 1 >= this.Job.BranchList.Count)
                    {
                        this.Step = CleanOutStep.End;
                        return;
                    }
                    this.Job.BranchIndex++;
                    return;
                }
                if (!this.IsStart)
                {
                    this.IsStart = true;
                    // 取得要达到的重量
                    this.Job.NextWeight = this.Job.GetPotWeight() + this.WaterWeight[branch.Id];
                    this.Job.Speed = this.Params.WaterSpeed;
                    this.Job.OptGroup = OptGroup.Water.Code;
                    this.Job.OptType = 0;
                    this.Context.OptProxy.Work(Job.Tank.No);

                    this.Job.StartAlarm();
                }
                else
                {
                    // 比较升
                    if (this.Context.IsUp(this.Job.Tank.No, this.Job.NextWeight))
                    {
                        // Stop closes the water group; the next call opens the out group for field
                        // FieldIndex.
                        this.Stop();
                        this.Step = CleanOutStep.Out;
                    }
                    else
                    {
                        if (this.Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]加清水报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == CleanOutStep.Out)
            {
                this.CanSkip = true;
                var branch = this.Job.BranchList[this.Job.BranchIndex];
                if (!this.IsStart)
                {
                    this.IsStart = true;
                    // 取得要达到的重量
                    this.Job.NextWeight = this.Job.GetPotWeight() + this.WaterWeight[branch.Id] - ((this.Job.FieldIndex + 1) * this.OneWeight);
                    this.Job.Speed = this.Params.WaterSpeed;
                    this.Job.OptGroup = OptGroup.Out.Code;
                    this.Job.OptType = 0;
                    this.Context.OptProxy.Work(Job.Tank.No);

                    this.Job.StartAlarm();
                }
                else
                {
                    // 比较降
                    if (this.Context.IsDown(this.Job.Tank.No, this.Job.NextWeight) || this.mToSkip)
                    {
                        this.Stop();

                        // After the last field the job moves to the next branch's Water step or
                        // ends; FieldIndex goes back to 0 in both cases.
                        if(this.Job.FieldIndex + 1 >= branch.FieldList.Count)
                        {
                            if (this.Job.BranchIndex + 1 >= this.Job.BranchList.Count)
                            {
                                this.Step = CleanOutStep.End;
                            }
                            else
                            {
                                this.Job.BranchIndex++;
                                this.Step = CleanOutStep.Water;
                            }
                            this.Job.FieldIndex = 0;
                        }
                        else
                        {
                            this.Job.FieldIndex++;
                        }
                    }
                    else
                    {
                        if (this.Job.IsAlarm())
                        {
                            var content = string.Format("罐[{0}]下水报警", this.Job.Tank.No);
                            LogData.Add(LogData.GROUP_ALARM, LogData.ALARM_AUTO, content);
                        }
                    }
                }
            }
            else if (this.Step == CleanOutStep.End)
            {
                this.CanSkip = false;
                this.Job.End();
            }
        }

        /// <summary>
        /// The same speed is used for filling and for draining.
        /// </summary>
        private void loadParams()
        {
            this.Params.WaterSpeed = int.Parse(ConfigData.GetOne("WATER_SPEED"));
        }

        /// <summary>
        /// 计算
        /// </summary>
        public void Calc()
        {
            this.loadParams();

            this.WaterWeight.Clear();
            this.Job.BranchList = BranchData.GetList(new List<int> { Job.Tank.GroupId });
            for (var i = 0; i < this.Job.BranchList.Count; i++)
            {
                var branch = this.Job.BranchList[i];
                if (this.Ids.Contains(branch.Id))
                {
                    // Only selected branches get an entry. For example, FieldNum 3 with OneWeight
                    // 20000 g gives 60000 g.
                    this.WaterWeight[branch.Id] = branch.FieldNum * this.OneWeight;
                }
            }
        }
    }
}

namespace LineAuto
{
    /// <summary>
    /// Start runs Calc once; End flags the job to end.
    /// </summary>
    public enum CleanOutStep
    {
        Start,
        /// <summary>
        /// 加水
        /// </summary>
        Water,
        /// <summary>
        /// 打开下水
        /// </summary>
        Out,
        End,
    }
}
