/*
 * Shows one feed tower's weight, read from a signal module, and toggles the tower open or closed.
 * UpdateView keeps the model for the click handler. The handler asks the logic layer for the
 * opposite of the stored status and shows any returned message as a toast.
 */
using LineData.Models;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 料塔卡片：信号模块上的重量，开关料塔
    /// </summary>
    public partial class TowerCard : UserControl
    {
        TowerModel mData;

        /// <summary>
        /// 构造
        /// </summary>
        public TowerCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 更新状态：重量取自信号模块该地址的读数，按钮图片跟随料塔开关状态
        /// </summary>
        public void UpdateView(TowerModel data)
        {
            try
            {
                mData = data;
                vTitle.Text = $"料塔{mData.No}";
                var signals = LineCore.DeviceManager.Signals;
                // The address is cut to a byte because the module's weight and fault tables are
                // looked up by byte.
                byte addr = (byte)mData.Addr;
                // Any one of these shows the no-signal text: a missing module, a module that
                // cannot work, no reading at this address, or a fault flagged at it. A missing
                // fault entry counts as no fault.
                if (!signals.ContainsKey(mData.SignalId) || !signals[mData.SignalId].CanWork || !signals[mData.SignalId].Weight.ContainsKey(addr)
                    || (signals[mData.SignalId].IsFault.ContainsKey(addr) && signals[mData.SignalId].IsFault[addr]))
                {
                    vWeight.Text = "无信号";
                }
                else
                {
                    vWeight.Text = $"{signals[mData.SignalId].Weight[addr]:f2}KG";
                }
                vOpen.BackgroundImage = mData.Status == LineData.TowerData.STATUS_OPEN ? Properties.Resources.bo : Properties.Resources.bc;
            }
            catch (Exception)
            {

            }
        }

        private void vOpen_Click(object sender, EventArgs e)
        {
            try
            {
                string msg = LineCore.LogicApi.TowerOpen(mData.Id, mData.Status == LineData.TowerData.STATUS_OPEN ? LineData.TowerData.STATUS_CLOSE : LineData.TowerData.STATUS_OPEN);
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
