/*
 * Engineering page that starts and controls automatic jobs on stirring tanks. Grid rows are filled
 * once on load, in mTanks order. The one-second timer and each button action call freshView, which
 * reads each tank's job from AutoManager.Context by tank number. Start buttons open a parameter
 * dialog through start(); its save callback calls LogicApi with values from the shared mParam.
 * Suspend, skip and stop go through control(), which acts on the selected tank's number.
 */
using LineAuto;
using LineCore;
using LineData;
using LineData.Models;
using LineUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 功能调试(工程模式)：在所选搅拌罐上开始、暂停、跳过和停止自动功能
    /// </summary>
    public partial class FuncTestV3 : UserControl
    {
        /// <summary>
        /// 自动功能参数，在各次开始之间保留
        /// </summary>
        class AutoParam
        {
            public double Weight { get; set; }
            public double Scale { get; set; }
            public int MixMinute { get; set; }
            public int FermentIndex { get; set; }
            public bool IsCharge { get; set; }
            public double HotScale { get; set; }
            public int SleepSeconds { get; set; }
            public double OneWeight { get; set; }
        }

        /// <summary>
        /// Row i of vList always shows mTanks[i]; both current() and freshView depend on this index
        /// match.
        /// </summary>
        List<TankModel> mTanks;
        AutoParam mParam = new AutoParam();

        public FuncTestV3()
        {
            InitializeComponent();
        }

        private void FuncTestV3_Load(object sender, EventArgs e)
        {
            // bool.Parse accepts only "True" or "False" (any case), so any other stored value
            // throws here while the page loads.
            mParam.IsCharge = bool.Parse(ConfigData.GetOne("MAKE_FERMENT_CHARGE"));
            // If this changes the checkbox, CheckedChanged fires and writes the same value back to
            // the context.
            vImitate.Checked = AutoManager.Context.IsImitated;
            mTanks = TankData.GetList(0);
            foreach (var item in mTanks)
                vList.Rows.Add("搅拌罐" + item.No, "搅拌组" + item.GroupNo);
            freshView();
            mTimer.Start();
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            freshView();
        }

        private void freshView()
        {
            try
            {
                // A tank with no job shows a blank kind and 无. Any kind other than MakeFerment or
                // Test is shown as 清洗管道.
                for (int i = 0; i < mTanks.Count; i++)
                {
                    AutoJob job;
                    AutoManager.Context.Jobs.TryGetValue(mTanks[i].No, out job);
                    vList.Rows[i].Cells[2].Value = job == null ? "" : job.Kind == AutoKind.MakeFerment ? "制作发酵水" : job.Kind == AutoKind.Test ? "试验" : "清洗管道";
                    vList.Rows[i].Cells[3].Value = job == null ? "无" : job.IsSuspend ? "暂停" : "运行";
                }
            }
            catch (Exception)
            {
            }
        }

        private TankModel current()
        {
            // Returns null when no row is current, so every button handler exits early.
            return vList.CurrentRow == null ? null : mTanks[vList.CurrentRow.Index];
        }

        /// <summary>
        /// 参数框的保存即开始，返回的提示不为空时参数框留着
        /// </summary>
        private void start(string title, Func<string> run, Action<ItemSave> rows)
        {
            ItemSave frm = new ItemSave();
            // SetData must come before rows(frm); the save callback runs the job, and the grid
            // refreshes as soon as the dialog closes instead of waiting for the next tick.
            frm.SetData(title, run, "已开始");
            rows(frm);
            frm.ShowDialog();
            freshView();
        }

        private void vMakeFerment_Click(object sender, EventArgs e)
        {
            TankModel tank = current();
            if (tank == null)
                return;
            // Choice keys are positions in tank.FermentList, not Ids: with fermentation tanks
            // numbered 3 and 5, the options are -1 无, 0 发酵罐3 and 1 发酵罐5.
            var ferments = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(-1, "无") };
            if (tank.FermentList != null)
                ferments.AddRange(tank.FermentList.Select((t, i) => new KeyValuePair<int, string>(i, "发酵罐" + t.No)));
            // Reset on every open so the dialog defaults to no fermentation tank, even if an
            // earlier start picked one.
            mParam.FermentIndex = -1;
            start("制作发酵水", () => LogicApi.AutoMakeFerment(tank, mParam.Weight, mParam.Scale, mParam.MixMinute, mParam.FermentIndex, mParam.IsCharge, mParam.HotScale),
                frm => frm.AddRows(mParam, new[] { "Weight", "总量(kg)", "Scale", "料水比", "MixMinute", "搅拌分钟", "FermentIndex", "酵罐",
                    "IsCharge", "精准加料", "HotScale", "热水比例" },
                    new Dictionary<string, List<KeyValuePair<int, string>>> { { "FermentIndex", ferments }, { "IsCharge", ItemSave.YES_NO } }));
        }

        private void vTest_Click(object sender, EventArgs e)
        {
            TankModel tank = current();
            if (tank == null)
                return;
            start("试验", () => LogicApi.AutoTest(tank, mParam.Weight, mParam.MixMinute, mParam.SleepSeconds),
                frm => frm.AddRows(mParam, new[] { "Weight", "水量(kg)", "MixMinute", "回流分钟", "SleepSeconds", "静置秒" }));
        }

        private void vCleanPipe_Click(object sender, EventArgs e)
        {
            TankModel tank = current();
            if (tank == null)
                return;
            // The choices are the branches of the selected tank's group, keyed by branch Id; every
            // key is passed as the third argument.
            var branches = BranchData.GetList(new List<int> { tank.GroupId }).Select(t => new KeyValuePair<int, string>(t.Id, "分路" + t.No)).ToList();
            // The run lambda captures this variable. The rows callback assigns it before
            // ShowDialog, so the checked list is in place by the time save runs.
            List<int> ids = null;
            start("清洗管道", () => LogicApi.AutoCleanPipe(tank, mParam.OneWeight, ids), frm =>
            {
                frm.AddRows(mParam, new[] { "OneWeight", "每口水量(kg)" });
                ids = frm.AddChecks("分路", branches, branches.Select(t => t.Key).ToList());
            });
        }

        private void vSuspend_Click(object sender, EventArgs e)
        {
            control(LogicApi.AutoSuspend);
        }

        private void vSkip_Click(object sender, EventArgs e)
        {
            control(LogicApi.AutoSkip);
        }

        private void vStop_Click(object sender, EventArgs e)
        {
            control(LogicApi.AutoStop);
        }

        private void control(Func<int, string> action)
        {
            TankModel tank = current();
            if (tank == null)
                return;
            // The action receives the tank number; a null or empty reply counts as success.
            string msg = action(tank.No);
            Toast2.Show(string.IsNullOrEmpty(msg) ? "操作成功" : msg);
            freshView();
        }

        private void vImitate_CheckedChanged(object sender, EventArgs e)
        {
            AutoManager.Context.IsImitated = vImitate.Checked;
        }
    }
}
