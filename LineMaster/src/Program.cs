/*
 * Starts the core, its Zenvovan step and the interface server, in that order, before running the
 * main window's message loop, which blocks until MainV2 closes.
 */
using LineCore;
using LineMaster.V2;
using LineServer;
using System;
using System.Windows.Forms;

namespace LineMaster
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：启动核心与接口服务，再打开主界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CoreManager.Init();
            CoreManager.InitZenvovan();
            CoreManager.Run();
            ServerManager.Start();
            Application.Run(new MainV2());
        }
    }
}
