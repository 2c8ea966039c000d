/*
 * Shows one mixing tank's scale reading and stir valve, and lets the user toggle stirring.
 * UpdateView stores the model and reads the shared device tables. The click handler relies on that
 * stored model and on the valve state cached by the last refresh, so UpdateView must run before a
 * click does anything useful. Errors in either path are swallowed.
 */
using LineData.Models;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 搅拌罐罐体：称重与搅拌
    /// </summary>
    public partial class TankCard2 : UserControl
    {
        TankModel mData;
        /// <summary>
        /// Stir valve state from the last UpdateView; the click uses it to choose between stop and
        /// start.
        /// </summary>
        bool mStirOpen;

        /// <summary>
        /// 构造
        /// </summary>
        public TankCard2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 更新状态：重量取自罐的称重仪表，搅拌按钮跟随主板搅拌阀状态
        /// </summary>
        public void UpdateView(TankModel data)
        {
            try
            {
                mData = data;
                vTitle.Text = $"搅拌罐{mData.No}";
                if (LineCore.DeviceManager.Scales.ContainsKey(mData.ScaleId))
                {
                    var scale = LineCore.DeviceManager.Scales[mData.ScaleId];
                    // A scale that cannot work or reports a fault shows the no-signal text;
                    // otherwise the weight is shown to two decimals, e.g. 12.5 becomes 12.50KG.
                    vWeight.Text = !scale.CanWork || scale.IsFault ? "无信号" : $"{scale.Weight:f2}KG";
                }
                else
                {
                    vWeight.Text = string.Empty;
                }
                // A StirNum of zero or less hides the button and skips the valve lookup.
                vStir.Visible = mData.StirNum > 0;
                if (mData.StirNum > 0)
                {
                    mStirOpen = LineCore.DeviceManager.Mains[mData.MainId].GetValveStatus((ushort)mData.StirNum) == LineDevice.ValveCmd.ValveParam.Open;
                    vStir.BackgroundImage = mStirOpen ? Properties.Resources.bo : Properties.Resources.bc;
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
                // 搅拌罐没有搅拌状态字段，按阀门当前状态手动开/停搅拌
                string msg = mStirOpen ? LineCore.LogicApi.ManualStirStop(mData) : LineCore.LogicApi.ManualStirStart(mData);
                if (!string.IsNullOrEmpty(msg))
                {
                    LineUI.Toast2.Show(msg);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
