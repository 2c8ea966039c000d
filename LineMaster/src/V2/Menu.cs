/*
 * Serves as a menu of image tiles in which each tile click raises ChangePage with a newly built
 * page control, leaving the actual page switch to whoever subscribes. The settings tile opens only
 * after a password dialog succeeds, unless work mode is on. The exit tile stays hidden until the
 * background is clicked repeatedly; it then asks for confirmation before stopping the server and
 * core managers and ending the application.
 */
using LineDevice;
using System;
using System.Windows.Forms;

namespace LineMaster.V2
{
    public partial class Menu : UserControl
    {
        private const int EXIT_NUM = 3; //准备退出次数
        /// <summary>
        /// Counts background clicks toward revealing the exit tile; it starts at 1, so with
        /// EXIT_NUM 3 the fourth click reveals it.
        /// </summary>
        private int mExitNum = 1; //用于检测长按事件
        public Menu()
        {
            InitializeComponent();
        }

     

        /// <summary>
        /// Each handler creates a new page instance per click; with no subscriber, a click does
        /// nothing.
        /// </summary>
        public event Action<UserControl> ChangePage;

        /// <summary>
        /// 子panel双缓冲
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Sets the composited extended window style so the control and its child panels
                // paint double-buffered together.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED       
                return cp;
            }
        }

        private void Menu_Load(object sender, EventArgs e)
        {
         
        }

        private void vHome_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new V3.MealRun());
        }

        private void vMeal_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new MealV2());
        }

        private void vPigpen_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new PigpenV2());
        }

        private void vFeed_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new FeedV2());
        }

        private void vHistory_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new HistoryV2());
        }

        private void vStatic_Click(object sender, EventArgs e)
        {
            ChangePage?.Invoke(new Statistics());
        }

        private void vSettting_Click(object sender, EventArgs e)
        {
            //工厂没密码直接进
            bool open = false;
            if (!MainV2.IsWorkMode)
            {
                Password pwd = new Password();
                pwd.Ok += () =>
                {
                    open = true;
                    pwd.Close();
                };
                // ShowDialog blocks, so open is read only after the dialog ends, and it stays
                // false unless Ok fired.
                pwd.ShowDialog();
            }
            else
            {
                open = true;
            }
            if (open)
            {
                ChangePage?.Invoke(new V3.SettingMenu());
            }
        }

        public void SetSetting(bool visible)
        {
            vSettting.Visible = visible;
        }

        public void CloseExit()
        {
            vExit.Visible = false;
        }

        private void vExit_Click(object sender, EventArgs e)
        {
            Choose c = new Choose();
            c.SetMessage("关闭系统？");
            bool isExit = false;
            c.OK += () =>
            {
                isExit = true;
                c.Close();
            };
            c.ShowDialog();
            // 确认框关闭后再退出，在它自己的消息循环里退出时Mono不会结束
            if (isExit)
            {
                // A throw from either Stop call skips the remaining calls, including
                // Application.Exit.
                try
                {
                    LineServer.ServerManager.Stop();
                    LineCore.CoreManager.Stop();
                    Application.Exit();
                }
                catch (Exception)
                {
                }
            }
        }

        private void vContent_Click(object sender, EventArgs e)
        {
            //当出现退出菜单且长按4 次判断长按
            if (mExitNum > EXIT_NUM)
            {
                // Resetting to 0 and then incrementing leaves 1, so the next reveal again takes
                // four clicks.
                mExitNum = 0;
                vExit.Visible = true;
            }
            mExitNum++;
        }
    }
}
