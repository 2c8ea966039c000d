/*
 * Renders one dosing tank card. UpdateView stores the model, titles the card, and shows the stir
 * button only when StirNum is positive, taking its image from the valve state on the main device.
 * Clicking the button flips the stored StirStatus through DosingData, calls KeepDosing and logs
 * the action.
 */
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class DosingCard2 : UserControl
    {
        LineData.Models.DosingModel mData;

        /// <summary>
        /// 构造
        /// </summary>
        public DosingCard2()
        {
            InitializeComponent();
        }

        public void UpdateView(LineData.Models.DosingModel data)
        {
            try
            {
                mData = data;
                vTitle.Text = $"加药罐{mData.No}";
                if (data.StirNum > 0)
                {
                    vStir.Visible = true;

                    // The image reflects the live valve at StirNum, so it can differ from
                    // mData.StirStatus.
                    if (LineCore.DeviceManager.Mains[data.MainId].GetValveStatus((ushort)data.StirNum) == LineDevice.ValveCmd.ValveParam.Open)
                    {
                        vStir.BackgroundImage = Properties.Resources.bo;
                    }
                    else
                    {
                        vStir.BackgroundImage = Properties.Resources.bc;
                    }
                }
                else
                {
                    vStir.Visible = false;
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
                // Uses mData from the last UpdateView. StirStatus 1 becomes 0, and anything else
                // becomes 1.
                int state = (mData.StirStatus == 1) ? 0 : 1;
                LineData.DosingData.ChangeStatus(mData.Id, state);
                LineCore.MonitorManager.KeepDosing();
                LineData.LogData.Add(LineData.LogData.GROUP_USER, LineData.LogData.USER_NORMAL, (state == 1 ? "打开搅拌" : "关闭搅拌") + $"[加药罐{mData.No}]");
            }
            catch (Exception)
            {

            }
        }
    }
}
