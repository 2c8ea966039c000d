/*
 * Hosts every page in one window with a top bar (home, logo, alarm flag, clock), a bottom status
 * bar and a content panel that holds one page at a time. On load it builds the shared menu, shows
 * a MealRun page and starts a 100 ms timer that refreshes the clock, network icon, mode text and
 * alarm flag. Hidden tap counters on the clock and logo unlock menu settings or start an external
 * tool. Closing the form stops the timer and the server and core managers, then exits the
 * application.
 */
using HZH_Controls;
using HZH_Controls.Forms;
using LineCore;
using LineData;
using LineMaster.Properties;
using LineMaster.V3;
using LineServer;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V2
{
    public partial class MainV2 : HZH_Controls.Forms.FrmBase
    {
        #region 构造函数
        public MainV2()
        {
            InitializeComponent();
            this.Icon = Resources.top;
            initView();
        }

        private void initView()
        {
            IsFullSize = true;
        }


        #endregion

        #region 变量
        /// <summary>
        /// While false, each tick can withdraw unlocked settings after the timeout; ten clock taps
        /// set it false, and nothing in this class sets it true.
        /// </summary>
        public static bool IsWorkMode { get; set; }

        private Timer mTimer;

        private Menu vMenu;


        /// <summary>
        /// In seconds: settings unlocked by clock taps are hidden again once 1200 s (20 minutes)
        /// pass after the last tap that reached five.
        /// </summary>
        private const int SETTING_SECOND = 1200;
        private const int SETTING_NUM = 5;
        private const int SETTING_CLOSE = 10;
        private int mNum;
        private DateTime mSettingTime;

        /// <summary>
        /// In milliseconds: the alarm flag flips at most once per second, so a blink cycle lasts
        /// about two seconds.
        /// </summary>
        private const int TIP_GAP = 1000;
        private DateTime mTipTime;

        private const int REMOTE_NUM = 5;
        private int mRomote;
        #endregion

        #region 事件

        #region 界面加载

        private void Main_Load(object sender, EventArgs e)
        {
            mSettingTime = DateTime.Now;
            mTipTime = DateTime.Now;

            vMenu = new Menu();
            vMenu.ChangePage += changePage;
            //主界面UC加载
            changePage(new MealRun());

            // Overwrites the version text set at design time.
            vVersion.Text = "V3.2";
            mTimer = new Timer();
            mTimer.Interval = 100;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            // Exceptions in a tick are swallowed, so one failure does not stop later refreshes.
            try
            {
                vNet.BackgroundImage = NetManager.IsLogin() ? Resources.connect : Resources.disconnect;
                vTime.Text = DateTime.Now.ToString("HH:mm:ss");
                if (!IsWorkMode)
                {
                    // Example: the fifth tap comes at 10:00:00; at 10:20:01 the elapsed time is
                    // 1201 s, more than 1200, so the count resets and settings are hidden.
                    if (mNum >= SETTING_NUM && (DateTime.Now - mSettingTime).TotalSeconds > SETTING_SECOND)
                    {
                        mNum = 0;
                        vMenu.SetSetting(false);
                    }
                }

                // Joins up to three tags; the label is empty when not debugging, not in test-water
                // mode and registered.
                vWorkMode.Text = string.Format("{0}{1}{2}", DeviceManager.IsDebug ? "[设备调试模式]" : "", 
                    MealManager.IsTestWater ? "[试水模式]" : "",
                    CoreManager.IsRegister? "" : "[未注册]");

                vErrorClose.Visible = ErrorLight.IsOpen;

                freshError();
            }
            catch (Exception)
            {
            }
        }

        private void freshError()
        {
            if (!DeviceManager.IsFault && !MealManager.HasFault())
            {
                vErrorFlag.Visible = false;
            }
            else
            {
                // Uses its own timestamp rather than counting ticks, so the blink rate does not
                // depend on the timer interval.
                if ((DateTime.Now - mTipTime).TotalMilliseconds > TIP_GAP)
                {
                    vErrorFlag.Visible = !vErrorFlag.Visible;
                    mTipTime = DateTime.Now;
                }
            }
        }


        #endregion

        #region 画面选择
        /// <summary>
        /// Every control in the panel except the shared menu is disposed; the menu is only told to
        /// close and is kept, so it can be shown again later.
        /// </summary>
        private void changePage(UserControl uc)
        {
            uc.Dock = DockStyle.Fill;
            foreach (var item in vContent.Controls)
            {
                if (item != vMenu)
                {
                    ((UserControl)item).Dispose();
                }
                else
                {
                    vMenu.CloseExit();
                }
            }

            vContent.Controls.Clear();

            if (uc != null)
            {
                uc.BackColor = Color.Transparent;
                vContent.Controls.Add(uc);
            }


        }
        #endregion

        #region 界面关闭
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer goes first, so no tick touches the managers while they stop.
            mTimer.Dispose();
            ServerManager.Stop();
            CoreManager.Stop();
            Application.Exit();
        }
        #endregion

        #region 画面切换
        private void vMain_Click(object sender, EventArgs e)
        {
            changePage(vMenu);
        }
        #endregion

        #region 工厂模式
        private void vTime_Click(object sender, EventArgs e)
        {
            // Taps 1–4 do nothing; taps 5–9 unlock settings and restart the timeout on each tap;
            // tap 10 resets the count, clears IsWorkMode and hides settings.
            mNum++;
            if (mNum >= SETTING_CLOSE)
            {
                IsWorkMode = false;
                mNum = 0;
                vMenu.SetSetting(false);
            }
            else if (mNum >= SETTING_NUM)
            {
                mSettingTime = DateTime.Now;
                vMenu.SetSetting(true);
            }
        }

        private void vErrorFlag_Click(object sender, EventArgs e)
        {
            Tip tip = new Tip();
            tip.ShowDialog();
        }

        #endregion

        #region 远程控制
        private void vLogo_Click(object sender, EventArgs e)
        {

            try
            {
                mRomote++;
                // Because the test is "> REMOTE_NUM" and not ">=", the tool starts on the sixth
                // logo tap, and the count then restarts at zero.
                if (mRomote > REMOTE_NUM)
                {
                    mRomote = 0;
                    //暴力启动
                    Process.Start("remote2.exe");
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 关闭报警
        private void vErrorClose_Click(object sender, EventArgs e)
        {
            try
            {
                ErrorLight.Close(true);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion
    }
}
