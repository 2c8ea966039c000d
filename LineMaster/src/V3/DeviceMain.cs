/*
 * A debug form for one main board, chosen by calling SetData before the form is shown. Every
 * command looks the board up through DeviceManager.Mains by mData.Id. On load the form subscribes
 * to the board's Log event and sets IsDebug to true, and on close it undoes both. Buttons open or
 * close the valve at one port, step through ports 1 to the total in order, or address all valves
 * at once. Another button reads four high/low inputs into icons.
 */
using System;
using System.Windows.Forms;
using LineData.Models;
using LineCore;
using LineDevice;
using LineMaster.Properties;
using DmUI;

namespace LineMaster.V3
{
    public partial class DeviceMain : Form
    {
        /// <summary>
        /// Set only by SetData. When it is null, Load and FormClosed skip the board wiring, and
        /// each button handler throws a NullReferenceException that its catch shows as a toast.
        /// </summary>
        ComModel mData;
        public DeviceMain()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this replaces the CenterScreen set there.
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public void SetData(ComModel data)
        {
            mData = data;
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows NumKey as a modal dialog, starting at 0 with the given decimal places and range.
        /// On Ok it writes the entered value as text into the control and closes the keypad.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey key = new NumKey();
            key.SetNum(0d);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
        }

        private void vNum_Click(object sender, EventArgs e)
        {
            // Whole numbers from 1 to 999. The handlers later read this text back with
            // ushort.Parse.
            setKeyboard(vNum, 0, 1, 999);
        }

        private void vTotal_Click(object sender, EventArgs e)
        {
            setKeyboard(vTotal, 0, 1, 999);
        }

        private void vOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that is not a valid ushort makes Parse throw, and the catch shows that
                // message as a toast.
                DeviceManager.Mains[mData.Id].OpenValve(ushort.Parse(vNum.Text));
            }
            catch (Exception ex)
            {
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void DeviceMain_Load(object sender, EventArgs e)
        {
            if (mData != null)
            {
                // Paired with the removal in FormClosed. Without that removal, the board would
                // keep calling this handler after the form closes.
                DeviceManager.Mains[mData.Id].Log += DeviceMain_Log;
                DeviceManager.Mains[mData.Id].IsDebug = true;
            }
        }

        private void DeviceMain_Log(string log)
        {
            try
            {
                if (vLog.InvokeRequired)
                {
                    // BeginInvoke queues this same method to run on the UI thread. The return
                    // stops this off-thread call from also appending the line.
                    vLog.BeginInvoke(new Action<string>(DeviceMain_Log), log);
                    return;
                }
                vLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "|" + log + "\n");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fires as the text grows. Moving the caret to the end and scrolling keeps the newest line
        /// in view.
        /// </summary>
        private void vLog_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        private void vLogDetail_Click(object sender, EventArgs e)
        {
            LogDetail d = new LogDetail();
            d.SetText(vLog.Text);
            d.ShowDialog();
        }

        private void vClearLog_Click(object sender, EventArgs e)
        {
            vLog.Text = string.Empty;
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceManager.Mains[mData.Id].CloseValve(ushort.Parse(vNum.Text));
            }
            catch (Exception ex)
            {
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void vOrderOpen_Click(object sender, EventArgs e)
        {
            try
            {
                var total = ushort.Parse(vTotal.Text);
                // Ports are numbered from 1, so a total of 3 sends ports 1, 2 and 3. A false
                // result from OpenValve stops the loop before later ports are tried, and a total
                // of 0 sends nothing.
                for (ushort i = 0; i < total; i++)
                {
                    if (!DeviceManager.Mains[mData.Id].OpenValve((ushort)(i + 1)))
                        break;
                }
            }
            catch (Exception ex)
            {
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void vOrderClose_Click(object sender, EventArgs e)
        {
            try
            {
                var total = ushort.Parse(vTotal.Text);
                for (ushort i = 0; i < total; i++)
                {
                    // Uses the same 1-based numbering and stop-on-false rule as the open sequence.
                    if (!DeviceManager.Mains[mData.Id].CloseValve((ushort)(i + 1)))
                        break;
                }
            }
            catch (Exception ex)
            {
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void vAllOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes Tank.ALL_VALVE in place of a port number; this single call is all the
                // open-all button sends.
                DeviceManager.Mains[mData.Id].OpenValve(LineDevice.Tank.ALL_VALVE);
            }
            catch (Exception ex)
            {
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void vAllClose_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceManager.Mains[mData.Id].CloseValve(LineDevice.Tank.ALL_VALVE);
            }
            catch (Exception ex)
            {
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void DeviceMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any exception is swallowed, so closing the form is never interrupted by a failure to
            // detach from the board.
            try
            {
                if (mData != null)
                {
                    DeviceManager.Mains[mData.Id].Log -= DeviceMain_Log;
                    DeviceManager.Mains[mData.Id].IsDebug = false;
                }
            }
            catch (Exception)
            {

            }
        }

        private void vHighLow_Click(object sender, EventArgs e)
        {
            try
            {
                // GetHighLow runs first so that the four flags read next hold fresh values. A true
                // flag shows the success icon and a false flag shows the error icon.
                DeviceManager.Mains[mData.Id].GetHighLow();
                vAHigh.BackgroundImage = DeviceManager.Mains[mData.Id].AHigh ? Resources.成功 : Resources.错误;
                vALow.BackgroundImage = DeviceManager.Mains[mData.Id].ALow ? Resources.成功 : Resources.错误;
                vBHigh.BackgroundImage = DeviceManager.Mains[mData.Id].BHigh ? Resources.成功 : Resources.错误;
                vBLow.BackgroundImage = DeviceManager.Mains[mData.Id].BLow ? Resources.成功 : Resources.错误;
            }
            catch (Exception ex)
            {
                // After a failure all four icons are cleared, so results from an earlier read are
                // not left on screen.
                vAHigh.BackgroundImage = null;
                vALow.BackgroundImage = null;
                vBHigh.BackgroundImage = null;
                vBLow.BackgroundImage = null;
                LineUI.Toast2.Show(ex.Message);
            }
        }
    }
}
