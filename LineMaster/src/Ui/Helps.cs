/*
 * Shows a modal information message box with one OK button and a fixed caption.
 */
using System.Windows.Forms;

namespace LineMaster.Ui
{
    /// <summary>
    /// 需确认的提示框
    /// </summary>
    public static class Helps
    {
        public static void Show(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
