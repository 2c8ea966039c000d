/*
 * Small borderless panel for one meal-split group that polls MealManager.Tasks[mGroupId] every 200
 * ms and mirrors its suspend and on/off state. Suspend/resume and start/stop requests go through
 * LogicApi, and any returned message is shown as a toast. The display then catches up on the next
 * tick. The top bar drags the window unless it is maximized. The timer is created on load and
 * stopped on close.
 */
using LineCore;
using LineUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class MealFunc : Form
    {
        /// <summary>
        /// Key into MealManager.Tasks; mGroupNo is only used in the title.
        /// </summary>
        int mGroupId;
        int mGroupNo;
        Timer mTimer;

        /// <summary>
        /// Negated grab point within the top bar, so the form's location equals the cursor's screen
        /// position plus this offset.
        /// </summary>
        Point mouseLocation;
        bool isDragging;

        public MealFunc(int groupId,int groupNo)
        {
            this.mGroupId = groupId;
            mGroupNo = groupNo;
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void _MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                isDragging = false;
                return;
            }
            if (e.Button == MouseButtons.Left)
            {

                // Example: a press at (30, 10) with the cursor later at screen (500, 300) puts the
                // form at (470, 290).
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
            if (isDragging)
            {
                isDragging = false;
            }
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void freshView()
        {
            try
            {
                // Any exception, such as no task for this group, leaves the display unchanged
                // until the next tick.
                var tank = MealManager.Tasks[mGroupId];
                vTitle.Text = string.Format("分餐{0}", mGroupNo);
                vMealSuspendStatus.Text = string.Format("分餐任务：{0}", tank.IsSuspend ? "暂停" : "运行");
                vMealSuspend.Text = tank.IsSuspend ? "继续" : "暂停";
                vMealSuspend.BackgroundImage = tank.IsSuspend ? Properties.Resources.btnz : Properties.Resources.btn;
                if (tank.IsMeal)
                {
                    vMealRunStatus.Text = "开启";
                    vMealRunStatus.BackColor = Color.LightSeaGreen;
                    vMealRun.IsChecked = true;
                }
                else
                {
                    vMealRunStatus.Text = "关闭";
                    vMealRunStatus.BackColor = Color.Red;
                    vMealRun.IsChecked = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void MealFunc_Load(object sender, EventArgs e)
        {
            freshView();
            mTimer = new Timer();
            mTimer.Interval = 200;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            freshView();
        }

        private void vMealSuspend_Click(object sender, EventArgs e)
        {
            // The label is not toggled here; freshView updates it from tank.IsSuspend on the next
            // tick.
            string info = LogicApi.MealSuspend(mGroupId);
            if (!string.IsNullOrEmpty(info))
            {
                Toast2.Show(info);
            }
        }

        private void vMealRun_Changed(object sender, EventArgs e)
        {
            try
            {
                string msg = LogicApi.MealRun(vMealRun.IsChecked, mGroupId);
                if (!string.IsNullOrEmpty(msg))
                {
                    Toast2.Show(msg);
                }
            }
            catch
            {
            }
        }

        private void vMealRun_Changing(object sender, EventArgs e)
        {
            Choose sub = new Choose();
            // IsHandle stays true unless the operator confirms with OK. The prompt depends on the
            // current checked state, and stopping warns that the task will be reset.
            vMealRun.IsHandle = true;
            if (vMealRun.IsChecked)
            {
                sub.SetMessage("停止分餐?停止后将重置分餐任务！");
            }
            else
            {
                sub.SetMessage("启动分餐?");
            }
            sub.OK += () =>
            {
                vMealRun.IsHandle = false;
                sub.Close();
            };
            sub.ShowDialog();
        }

        private void MealFunc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the polling so freshView no longer runs after the form closes.
            mTimer.Stop();
        }
    }
}
