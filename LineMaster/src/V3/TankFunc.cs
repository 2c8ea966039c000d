/*
 * Draggable dialog for one mixing tank. It shows the tank's automatic meal job and its manual job,
 * and it sends operator commands. Load fills the operation and branch lists, then starts a 200 ms
 * timer that redraws status from MealManager and ManualManager. Every button goes through run,
 * which calls a LogicApi method, toasts any text that comes back, swallows exceptions and
 * refreshes the view at once. Numeric inputs are entered through an on-screen keypad opened by
 * clicking the field.
 */
using DmUI;
using LineCore;
using LineData;
using LineData.Models;
using LineUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 搅拌罐功能：任务暂停/跳过/补水，手动操作，手动搅拌
    /// </summary>
    public partial class TankFunc : Form
    {
        /// <summary>
        /// Tank this dialog acts on. Its No, Id and GroupId are passed to every LogicApi call and
        /// are used to look up the tank's jobs.
        /// </summary>
        TankModel mTank;
        List<BranchModel> mBranches;
        /// <summary>
        /// Operation pairs taken from OptGroup.PowerGroups. vOpt holds their keys in the same
        /// order, so vOpt.SelectedIndex indexes this list directly in vStart_Click.
        /// </summary>
        List<KeyValuePair<string, string>> mOpts;
        /// <summary>
        /// Created in Load and stopped in FormClosed.
        /// </summary>
        Timer mTimer;

        /// <summary>
        /// Negated cursor offset inside the clicked control, recorded on left mouse down.
        /// </summary>
        Point mouseLocation;
        bool isDragging;

        public TankFunc(TankModel tank, List<BranchModel> branches)
        {
            mTank = tank;
            mBranches = branches;
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void _MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The offset is stored negated so _MouseMove can add it to the screen cursor
                // position: press at (30,10), move the cursor to (500,300), and the form goes to
                // (470,290).
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                this.Location = mousePos;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TankFunc_Load(object sender, EventArgs e)
        {
            vTitle.Text = string.Format("搅拌罐{0}", mTank.No);
            try
            {
                // If reading the power groups throws, an empty list is used. The dropdown then
                // stays empty, and vStart_Click refuses to start because SelectedIndex is -1.
                mOpts = OptGroup.PowerGroups.ToList();
            }
            catch (Exception)
            {
                mOpts = new List<KeyValuePair<string, string>>();
            }
            foreach (var item in mOpts)
            {
                vOpt.Items.Add(item.Key);
            }
            if (mOpts.Count > 0)
            {
                vOpt.SelectedIndex = 0;
            }
            // 只列出本搅拌组的分路，0 表示不选分路
            vBranch.Items.Add(0);
            // Branches with no Group are skipped along with those of other tank groups.
            foreach (var item in mBranches.Where(b => b.Group != null && b.Group.TankGroupId == mTank.GroupId))
            {
                vBranch.Items.Add(item.No);
            }
            vBranch.SelectedIndex = 0;
            // The ferment input is shown only when the tank has a ferment unit whose IsLotIn is 1.
            vFerment.Visible = vFermentTitle.Visible = mTank.Ferment != null && mTank.Ferment.IsLotIn == 1;
            // Drawn once before the timer starts, so the first status shows without waiting for a
            // tick.
            freshView();
            mTimer = new Timer();
            mTimer.Interval = 200;
            mTimer.Tick += (s, t) => freshView();
            mTimer.Start();
        }

        private void freshView()
        {
            try
            {
                // Jobs builds a new dictionary on every read. A missing group or tank throws and
                // lands in the catch, which shows no task.
                var job = MealManager.Contexts[mTank.GroupId].Jobs[mTank.Id];
                vTask.Text = string.Format("任务：{0}{1}{2}", LineMeal.Utils.GetTankStatus(job.Status), job.IsSuspend ? "[暂停]" : "", job.IsSupply ? "[补水]" : "");
                // Button captions flip with the job state, so the same button toggles suspend or
                // supply.
                vSuspend.Text = job.IsSuspend ? "继续" : "暂停";
                vSupply.Text = job.IsSupply ? "停止补水" : "补水";
            }
            catch (Exception)
            {
                vTask.Text = "任务：无";
            }
            try
            {
                ManualJob manual;
                // Shows the manual job name, plus the stir word when stirring; empty parts are
                // dropped. If anything throws, the previous text stays.
                vManual.Text = ManualManager.IsRun(mTank.No) && ManualManager.Jobs.TryGetValue(mTank.No, out manual)
                    ? "手动：" + string.Join(" ", new[] { manual.Name, manual.IsStir ? "搅拌" : null }.Where(t => !string.IsNullOrEmpty(t))) : "手动：无";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 执行一个操作，返回的非空文字提示给操作员
        /// </summary>
        private void run(Func<string> action)
        {
            try
            {
                // Exceptions from action are caught with no message. This includes int.Parse
                // failures in vStart_Click, because the parsing runs inside the lambda.
                string msg = action();
                if (!string.IsNullOrEmpty(msg))
                {
                    Toast2.Show(msg);
                }
            }
            catch (Exception)
            {
            }
            // The view refreshes even after a failure, so the labels show the job's current state.
            freshView();
        }

        private void vSuspend_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.TankSuspend(mTank.No, mTank.Id, mTank.GroupId));
        }

        private void vSkip_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.TankSkip(mTank.No, mTank.Id, mTank.GroupId));
        }

        private void vSupply_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.TankSupply(mTank.No, mTank.Id, mTank.GroupId));
        }

        private void vStart_Click(object sender, EventArgs e)
        {
            if (vOpt.SelectedIndex < 0)
            {
                Toast2.Show("请选择操作");
                return;
            }
            // Branch 0 means no branch. Field, speed and ferment are parsed from text that the
            // keypad writes.
            run(() => LogicApi.ManualStart(mTank, (int)vBranch.SelectedItem, int.Parse(vField.Text), int.Parse(vSpeed.Text),
                mOpts[vOpt.SelectedIndex], mBranches, int.Parse(vFerment.Text)));
        }

        private void vStop_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.ManualStop(mTank.No, mTank.Id, mTank.GroupId));
        }

        private void vStirStart_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.ManualStirStart(mTank));
        }

        private void vStirStop_Click(object sender, EventArgs e)
        {
            run(() => LogicApi.ManualStirStop(mTank));
        }

        private void setKeyboard(Control control, double max)
        {
            // The keypad allows whole numbers from 0 to max. Ok writes the value into the control
            // and closes the keypad, and ShowDialog blocks until then.
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(0);
            key.SetMin(0);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
        }

        private void vSpeed_Click(object sender, EventArgs e)
        {
            // Speed is limited to 50; field and ferment are limited to 999.
            setKeyboard(vSpeed, 50);
        }

        private void vField_Click(object sender, EventArgs e)
        {
            setKeyboard(vField, 999);
        }

        private void vFerment_Click(object sender, EventArgs e)
        {
            setKeyboard(vFerment, 999);
        }

        private void TankFunc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Null-conditional because the timer exists only if Load ran.
            mTimer?.Stop();
        }
    }
}
