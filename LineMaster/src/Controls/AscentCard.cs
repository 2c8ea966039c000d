/*
 * Renders one return-water tank card from an AscentModel and lets the operator toggle or configure
 * its stirrer. The caller pushes each model through UpdateView, which stores it in mData and reads
 * live values from LineCore.DeviceManager. Both click handlers act on that stored model, so
 * UpdateView must run first. The temperature and pH labels keep their own shown values across
 * calls: they resync only on large changes and otherwise drift in 0.1 steps.
 */
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class AscentCard : UserControl
    {
        LineData.Models.AscentModel mData;

        /// <summary>
        /// Set by the first positive reading and never cleared, so every later call takes the drift
        /// path.
        /// </summary>
        bool mInitTemp;
        bool mInitPh;
        double mTemp;
        double mPh;

        /// <summary>
        /// 构造
        /// </summary>
        public AscentCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="data"></param>
        public void UpdateView(LineData.Models.AscentModel data)
        {
            try
            {
                mData = data;
                vTitle.Text = $"回水罐{mData.No}";
                // HighLow picks the level source: 0 shows the scale weight, 1 the main device's A
                // high/low pair, and 2 its B pair. Any other value leaves the previous text.
                if (mData.HighLow == 0)
                {
                    if (LineCore.DeviceManager.Scales.ContainsKey(mData.ScaleId))
                    {
                        // A scale that cannot work or reports a fault shows the no-signal text. An
                        // unknown ScaleId blanks the label.
                        if (!LineCore.DeviceManager.Scales[mData.ScaleId].CanWork || LineCore.DeviceManager.Scales[mData.ScaleId].IsFault)
                        {
                            vWeight.Text = "无信号";
                        }
                        else
                        {
                            vWeight.Text = $"{LineCore.DeviceManager.Scales[mData.ScaleId].Weight:f2}KG";
                        }
                    }
                    else
                    {
                        vWeight.Text = string.Empty;
                    }
                }
                else if (mData.HighLow == 1)
                {
                    vWeight.Text = $"水位：{LineUI.ViewHelper.GetHighLow(LineCore.DeviceManager.Mains[mData.MainId].AHigh, LineCore.DeviceManager.Mains[mData.MainId].ALow)}";
                }
                else if (mData.HighLow == 2)
                {
                    vWeight.Text = $"水位：{LineUI.ViewHelper.GetHighLow(LineCore.DeviceManager.Mains[mData.MainId].BHigh, LineCore.DeviceManager.Mains[mData.MainId].BLow)}";
                }
                if (mData.StirNum > 0)
                {                    
                    vFunc.Visible = true;
                    vStir.Visible = true;

                    // The image follows the live valve state at StirNum, not mData.StirStatus.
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
                    vFunc.Visible = false;
                    vStir.Visible = false;
                }
                // Visible is only ever set to true here, so the label stays shown even if Temp
                // later drops to zero.
                if (mData.Temp > 0)
                {
                    vTemp.Visible = true;
                    if (!mInitTemp)
                    {
                        mTemp = mData.Temp;
                        vTemp.Text = $"{mTemp:f1}℃";
                        mInitTemp = true;
                    }
                    else
                    {
                        // Resync only when the display is 0.5 or more away. For example, shown
                        // 30.0 with a reading of 30.4 keeps 30.0.
                        if (Math.Abs(mTemp - mData.Temp) >= 0.5)
                        {
                            mTemp = mData.Temp;
                            vTemp.Text = $"{mTemp:f1}℃";
                        }
                        // Next(0,16) gives 0–15, and four of those values are multiples of 4, so a
                        // step is tried on about one call in four. The step s is -0.1, 0 or +0.1.
                        int r = new Random().Next(0, 16);
                        if (r % 4 == 0)
                        {
                            double s = new Random().Next(-1, 2) * 0.1;
                            // A step is kept only if the result stays strictly within ±0.5 of the
                            // reading. For example, with a reading of 30.3 and 30.0 shown, s =
                            // +0.1 gives 30.1, which is accepted.
                            if (mTemp + s < mData.Temp + 0.5 && mTemp + s > mData.Temp - 0.5)
                            {
                                mTemp += s;
                                vTemp.Text = $"{mTemp:f1}℃";
                            }
                        }
                    }
                }
                if (mData.Ph > 0)
                {
                    vPh.Visible = true;
                    if (!mInitPh)
                    {
                        mPh = mData.Ph;
                        vPh.Text = $"PH:{mPh:f1}";
                        mInitPh = true;
                    }
                    else
                    {
                        // This uses the same scheme as temperature with a 0.2 window. Next(0,20)
                        // tries a step when r is 0, 5, 10 or 15, which is one call in five.
                        if (Math.Abs(mPh - mData.Ph) >= 0.2)
                        {
                            mPh = mData.Ph;
                            vPh.Text = $"PH:{mPh:f1}";
                        }
                        int r = new Random().Next(0, 20);
                        if (r % 5 == 0)
                        {
                            double s = new Random().Next(-1, 2) * 0.1;
                            if (mPh + s < mData.Ph + 0.2 && mPh + s > mData.Ph - 0.2)
                            {
                                mPh += s;
                                vPh.Text = $"PH:{mPh:f1}";
                            }
                        }
                    }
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
                // StirStatus 1 becomes 0, and any other value becomes 1.
                int state = (mData.StirStatus == 1) ? 0 : 1;
                LineData.AscentData.ChangeStatus(mData.Id, state);
                // Runs after ChangeStatus has stored the new state. The log entry then records the
                // direction and the tank number.
                LineCore.MonitorManager.KeepAscent();
                LineData.LogData.Add(LineData.LogData.GROUP_USER, LineData.LogData.USER_NORMAL, (state == 1 ? "打开搅拌" : "关闭搅拌") + $"[回水罐{mData.No}]");
            }
            catch (Exception)
            {

            }
        }

        private void vFunc_Click(object sender, EventArgs e)
        {
            try
            {
                // Matches the condition under which UpdateView shows vFunc.
                if (mData.StirNum > 0)
                {
                    //跳转搅拌按钮
                    var form = new V3.AscentFunc();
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
