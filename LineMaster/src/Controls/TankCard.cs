/*
 * Shows one tank's current job on a fixed 300×200 card and reports clicks on its function icon.
 * UpdateView keeps the tank it is given, then reads live job state from the shared MealManager
 * context of the tank's group. It uses that state to fill the status, branch, field, pause, alarm
 * and running indicators. A click on the icon raises OpenFunc with whichever tank UpdateView last
 * stored, so UpdateView must run before that click carries a tank. InitializeComponent builds all
 * layout and wires the click, and the constructor calls it once.
 */
using System;
using System.Windows.Forms;
using LineData.Models;
using LineMeal;
using LineCore;

namespace LineMaster.Controls
{
    public class TankCard : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Last tank passed to UpdateView; null until the first call, and it is what OpenFunc hands
        /// to subscribers.
        /// </summary>
        private LineData.Models.TankModel mTankModel;

        private System.ComponentModel.IContainer components;
        private Panel vTop;
        private Label vTitle;
        private Label vGroup;
        private Label vStatus;
        private Label vBranch;
        private Label vField;
        private PictureBox vFunc;
        private Label vSuspend;
        private Label vAlarm;
        private PictureBox vStart;
        public TankCard()
        {
            InitializeComponent();
        }
        public void UpdateView(LineData.Models.TankModel tank)
        {
            this.mTankModel = tank;
            this.vGroup.Text = string.Format("搅拌组{0}", tank.GroupNo);
            this.vTitle.Text = string.Format("搅拌任务{0}", tank.No);
            vSuspend.Visible = false;
            // The group context is looked up by the tank's GroupId and its job by the tank's Id,
            // so both keys must exist in the shared context for the update to succeed.
            var group = LineCore.MealManager.Contexts[tank.GroupId];
            // With an empty tank list the job lookup is skipped, and the else branch shows
            // placeholder text and hides the alarm and running indicators.
            if (group.TankList.Count > 0)
            {
                var style = group.Jobs[tank.Id];
                var status = LineMeal.Utils.GetTankStatus(style.Status);
                // At most one suffix is appended: NextTime as a time stamp for the two timed
                // states, the plan's water or clean style for those states, or a switch tag while
                // charging with IsSwitch set; style values not matched by a case add nothing.
                if (style.Status == LineMeal.TankStatus.PreStir || style.Status == LineMeal.TankStatus.Mix)
                {
                    status += style.NextTime.ToString("[HH:mm:ss]");
                }
                else if (style.Status == LineMeal.TankStatus.Water)
                {
                    switch (style.GetPlan().Water)
                    {
                        case WaterStyle.Ascent:
                            status += "[回水]";
                            break;
                        case WaterStyle.Hot:
                            status += "[热水]";
                            break;
                        case WaterStyle.Rinsing:
                            status += "[清水]";
                            break;
                    }
                }
                else if (style.Status == LineMeal.TankStatus.Clean)
                {
                    switch (style.GetPlan().Clean)
                    {
                        case CleanStyle.Ascent:
                            status += "[加回水]";
                            break;
                        case CleanStyle.Water:
                            status += "[加水]";
                            break;
                        case CleanStyle.Clean:
                            status += "[清洗]";
                            break;
                    }
                }
                else if (style.Status == LineMeal.TankStatus.Charge && style.IsSwitch)
                {
                    status += "[切换]";
                }
                this.vStatus.Text = string.Format("状态：{0}", status);
                // Branch and field share one guard on BranchNo and WorkIndex. For example, with
                // two branch numbers and WorkIndex 1 the branch shows BranchNo[1] and the field
                // shows FieldIndex plus one, so FieldIndex 0 displays as 1, while WorkIndex 2
                // shows a dash in both.
                this.vBranch.Text = string.Format("分路：{0}", style.BranchNo.Count > style.WorkIndex ? style.BranchNo[style.WorkIndex].ToString() : "-");
                this.vField.Text = string.Format("料口：{0}", style.BranchNo.Count > style.WorkIndex ? (style.FieldIndex + 1).ToString() : "-");
                this.vSuspend.Visible = style.IsSuspend;
                // Alarms are ranked: any of these flags wins over the scale flag, which wins over
                // the signal flag; with none set the label stays visible but empty.
                if (style.IsWaterAlarm
                    || style.IsChargeAlarm
                    || style.IsCleanAlarm
                    || style.IsDrainAlarm
                    || style.IsPushAlarm
                    || style.IsDosingAlarm
                    || style.IsFermentAlarm
                    || style.IsFillAlarm
                    || style.IsOutAlarm
                    || style.IsWaterOutAlarm
                    || style.IsStateAlarm)
                {
                    this.vAlarm.Text = "异常";
                }
                else if (style.IsScaleAlarm)
                {
                    this.vAlarm.Text = "称重";
                }
                else if (style.IsSignalAlarm)
                {
                    this.vAlarm.Text = "信号";
                }
                else
                {
                    this.vAlarm.Text = string.Empty;
                }
                this.vAlarm.Visible = true;
                // The running icon needs a non-null CurrentState whose IsStart is true.
                this.vStart.Visible = style.CurrentState != null && style.CurrentState.IsStart;
            }
            else
            {
                this.vStatus.Text = string.Format("状态：{0}", "无");
                this.vBranch.Text = string.Format("分路：{0}", "-");
                this.vField.Text = string.Format("料口：{0}", "-");
                this.vSuspend.Visible = false;
                this.vAlarm.Visible = false; this.vStart.Visible = false;
            }
        }
        public event Action<TankModel> OpenFunc;

        /// <summary>
        /// Wired in InitializeComponent to the vFunc icon's Click event.
        /// </summary>
        private void vFunc_Click(object sender, EventArgs e)
        {
            OpenFunc?.Invoke(mTankModel);
        }

        #region Designer Generated Code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the picture boxes put in init mode before properties are set,
        /// then resumed at the end, so the card lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.vTop = new System.Windows.Forms.Panel();
            this.vFunc = new System.Windows.Forms.PictureBox();
            this.vGroup = new System.Windows.Forms.Label();
            this.vTitle = new System.Windows.Forms.Label();
            this.vStatus = new System.Windows.Forms.Label();
            this.vBranch = new System.Windows.Forms.Label();
            this.vField = new System.Windows.Forms.Label();
            this.vSuspend = new System.Windows.Forms.Label();
            this.vAlarm = new System.Windows.Forms.Label();
            this.vStart = new System.Windows.Forms.PictureBox();
            this.vTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vStart)).BeginInit();
            this.SuspendLayout();
            // 
            // vTop
            // 
            this.vTop.Controls.Add(this.vFunc);
            this.vTop.Controls.Add(this.vGroup);
            this.vTop.Controls.Add(this.vTitle);
            this.vTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.vTop.Location = new System.Drawing.Point(0, 0);
            this.vTop.Name = "vTop";
            this.vTop.Size = new System.Drawing.Size(300, 50);
            this.vTop.TabIndex = 0;
            // 
            // vFunc
            // 
            this.vFunc.BackgroundImage = global::LineMaster.Properties.Resources.cc;
            this.vFunc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vFunc.Location = new System.Drawing.Point(254, 8);
            this.vFunc.Name = "vFunc";
            this.vFunc.Size = new System.Drawing.Size(36, 36);
            this.vFunc.TabIndex = 3;
            this.vFunc.TabStop = false;
            this.vFunc.Click += new System.EventHandler(vFunc_Click);
            // 
            // vGroup
            // 
            this.vGroup.AutoSize = true;
            this.vGroup.BackColor = System.Drawing.Color.DodgerBlue;
            this.vGroup.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vGroup.ForeColor = System.Drawing.Color.White;
            this.vGroup.Location = new System.Drawing.Point(124, 12);
            this.vGroup.Name = "vGroup";
            this.vGroup.Size = new System.Drawing.Size(96, 27);
            this.vGroup.TabIndex = 1;
            this.vGroup.Text = "搅拌组99";
            // 
            // vTitle
            // 
            this.vTitle.AutoSize = true;
            this.vTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.vTitle.Location = new System.Drawing.Point(8, 12);
            this.vTitle.Name = "vTitle";
            this.vTitle.Size = new System.Drawing.Size(92, 27);
            this.vTitle.TabIndex = 0;
            this.vTitle.Text = "搅拌任务";
            // 
            // vStatus
            // 
            this.vStatus.AutoSize = true;
            this.vStatus.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vStatus.ForeColor = System.Drawing.Color.White;
            this.vStatus.Location = new System.Drawing.Point(23, 70);
            this.vStatus.Name = "vStatus";
            this.vStatus.Size = new System.Drawing.Size(92, 27);
            this.vStatus.TabIndex = 2;
            this.vStatus.Text = "状态：无";
            // 
            // vBranch
            // 
            this.vBranch.AutoSize = true;
            this.vBranch.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vBranch.ForeColor = System.Drawing.Color.White;
            this.vBranch.Location = new System.Drawing.Point(23, 111);
            this.vBranch.Name = "vBranch";
            this.vBranch.Size = new System.Drawing.Size(92, 27);
            this.vBranch.TabIndex = 3;
            this.vBranch.Text = "分路：无";
            // 
            // vField
            // 
            this.vField.AutoSize = true;
            this.vField.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vField.ForeColor = System.Drawing.Color.White;
            this.vField.Location = new System.Drawing.Point(23, 152);
            this.vField.Name = "vField";
            this.vField.Size = new System.Drawing.Size(92, 27);
            this.vField.TabIndex = 4;
            this.vField.Text = "料口：无";
            // 
            // vSuspend
            // 
            this.vSuspend.AutoSize = true;
            this.vSuspend.BackColor = System.Drawing.Color.Orange;
            this.vSuspend.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vSuspend.ForeColor = System.Drawing.Color.White;
            this.vSuspend.Location = new System.Drawing.Point(238, 70);
            this.vSuspend.Name = "vSuspend";
            this.vSuspend.Size = new System.Drawing.Size(52, 27);
            this.vSuspend.TabIndex = 6;
            this.vSuspend.Text = "暂停";
            this.vSuspend.Visible = false;
            // 
            // vAlarm
            // 
            this.vAlarm.AutoSize = true;
            this.vAlarm.BackColor = System.Drawing.Color.Red;
            this.vAlarm.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vAlarm.ForeColor = System.Drawing.Color.White;
            this.vAlarm.Location = new System.Drawing.Point(238, 111);
            this.vAlarm.Name = "vAlarm";
            this.vAlarm.Size = new System.Drawing.Size(52, 27);
            this.vAlarm.TabIndex = 7;
            this.vAlarm.Text = "异常";
            this.vAlarm.Visible = false;
            // 
            // vStart
            // 
            this.vStart.BackgroundImage = global::LineMaster.Properties.Resources.运行中;
            this.vStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vStart.Location = new System.Drawing.Point(253, 153);
            this.vStart.Name = "vStart";
            this.vStart.Size = new System.Drawing.Size(32, 32);
            this.vStart.TabIndex = 8;
            this.vStart.TabStop = false;
            this.vStart.Visible = false;
            // 
            // TankCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::LineMaster.Properties.Resources.mbg3;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vStart);
            this.Controls.Add(this.vAlarm);
            this.Controls.Add(this.vSuspend);
            this.Controls.Add(this.vField);
            this.Controls.Add(this.vBranch);
            this.Controls.Add(this.vStatus);
            this.Controls.Add(this.vTop);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "TankCard";
            this.Size = new System.Drawing.Size(300, 200);
            this.vTop.ResumeLayout(false);
            this.vTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vStart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
