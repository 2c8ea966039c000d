/*
 * Card for one fermentation tank. It shows the title and hides the stir and settings controls when
 * the tank has no stir valve. The stir button image follows the main board's live valve status.
 * Clicking stir flips the stored StirStatus, drives the valve at once and logs the user action.
 * The settings icon opens FermentFunc only for tanks with a stir valve. Errors in each handler are
 * swallowed.
 */
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 发酵罐卡片：搅拌开关，齿轮打开 FermentFunc
    /// </summary>
    public partial class FermentCard2 : UserControl
    {
        LineData.Models.FermentModel mData;

        /// <summary>
        /// 构造
        /// </summary>
        public FermentCard2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 更新状态，搅拌按钮图片跟随主板搅拌阀状态
        /// </summary>
        public void UpdateView(LineData.Models.FermentModel data)
        {
            try
            {
                mData = data;
                vTitle.Text = $"发酵罐{mData.No}";
                vFunc.Visible = mData.StirNum > 0;
                vStir.Visible = mData.StirNum > 0;
                if (mData.StirNum > 0)
                {
                    // Reads the valve state from the board rather than from StirStatus, so the
                    // image matches what the hardware reports.
                    bool open = LineCore.DeviceManager.Mains[mData.MainId].GetValveStatus((ushort)mData.StirNum) == LineDevice.ValveCmd.ValveParam.Open;
                    vStir.BackgroundImage = open ? Properties.Resources.bo : Properties.Resources.bc;
                }
            }
            catch (Exception)
            {

            }
        }

        private void vStir_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggle: 1 becomes 0, and any other value becomes 1.
                int state = (mData.StirStatus == 1) ? 0 : 1;
                // The status is saved before the valve command, so it changes even when the main
                // board is missing.
                LineData.FermentData.ChangeStatus(mData.Id, state);
                // 发酵罐搅拌没有监控保持，直接按新状态开关搅拌阀（无此主板时同 Keep 不动作）
                if (LineCore.DeviceManager.Mains.ContainsKey(mData.MainId))
                {
                    if (state == 1)
                    {
                        LineCore.DeviceManager.Mains[mData.MainId].OpenValve((ushort)mData.StirNum);
                    }
                    else
                    {
                        LineCore.DeviceManager.Mains[mData.MainId].CloseValve((ushort)mData.StirNum);
                    }
                }
                LineData.LogData.Add(LineData.LogData.GROUP_USER, LineData.LogData.USER_NORMAL, (state == 1 ? "打开搅拌" : "关闭搅拌") + $"[发酵罐{mData.No}]");
            }
            catch (Exception)
            {

            }
        }

        private void vFunc_Click(object sender, EventArgs e)
        {
            try
            {
                if (mData.StirNum > 0)
                {
                    var form = new V3.FermentFunc();
                    form.SetData(mData);
                    form.ShowDialog();
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
