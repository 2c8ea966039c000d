/*
 * Shows a short text in a toast form that closes itself after two seconds.
 */
using LineUI.XForm;

namespace LineUI
{
    /// <summary>
    /// 短提示：显示片刻后自动关闭，不阻塞界面
    /// </summary>
    public static class Toast2
    {
        /// <summary>
        /// 显示时长(毫秒)
        /// </summary>
        private const int SHOW_TIME = 2000;

        public static void Show(string text)
        {
            new ToastForm(text, SHOW_TIME).Show();
        }
    }
}
