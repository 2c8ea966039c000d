/*
 * A debug panel for one inverter. SetData stores a ComModel, and its Id selects the inverter from
 * LineCore.DeviceManager.Inverters. On load the form subscribes to that inverter's Log event and
 * turns IsDebug on; on close it removes the handler and turns IsDebug off. The Run button sends
 * the frequency shown in vSpeed to SpeedRun, and the Stop button calls InertiaBrake. SetData has
 * to be called before the form loads, or no subscription is made and both buttons only show a
 * toast with the error.
 */
using System;
using System.Windows.Forms;
using LineData.Models;
using DmUI;

namespace LineMaster.V3 {
    public partial class DeviceInterver : Form {

        /// <summary>
        /// Device record from SetData. Its Id is the key into Inverters; when it is null, load and
        /// close leave every inverter untouched.
        /// </summary>
        private ComModel mData;

        public DeviceInterver() {
            InitializeComponent();
            // Replaces the CenterScreen set in InitializeComponent, so the form opens centred over
            // its owner.
            StartPosition = FormStartPosition.CenterParent;
        }

        public void SetData(ComModel data) {
            mData = data;
        }

        private void vBack_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void DeviceInterver_Load(object sender, EventArgs e) {
            if(mData != null) {
                var inverter = LineCore.DeviceManager.Inverters[mData.Id];
                // Must stay paired with the removal in DeviceInterver_FormClosed, or the inverter
                // keeps calling into this closed form.
                inverter.Log += DeviceInterver_Log;
                inverter.IsDebug = true;
            }
        }

        /// <summary>
        /// Shows the NumKey pad modally with the given place, min and max. On OK it writes the
        /// value into the control's Text and closes the pad.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max) {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += delegate (Control s, double w) {
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
        }

        private void DeviceInterver_Log(string log) {
            try {
                if (vLog.InvokeRequired) {
                    // Log may be raised off the UI thread, so the call re-posts itself to vLog's
                    // thread with BeginInvoke and returns without waiting.
                    vLog.BeginInvoke(new Action<string>(DeviceInterver_Log), log);
                    return;
                }
                // Each entry is the local time to milliseconds, a bar, the message and a newline.
                vLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "|" + log + "\n");
            } catch (Exception) { }
        }

        private void vLog_ContentsResized(object sender, ContentsResizedEventArgs e) {
            // Puts the caret at the end after every growth, so the newest line stays in view.
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        private void vLogDetail_Click(object sender, EventArgs e) {
            var u = new LogDetail();
            u.SetText(vLog.Text);
            u.ShowDialog();
        }

        private void vClearLog_Click(object sender, EventArgs e) {
            vLog.Text = string.Empty;
        }

        private void DeviceInterver_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                if(mData != null) {
                    var inverter = LineCore.DeviceManager.Inverters[mData.Id];
                    inverter.Log -= DeviceInterver_Log;
                    inverter.IsDebug = false;
                }
            } catch (Exception) { }
        }

        private void vSpeed_Click(object sender, EventArgs e) {
            // Range 0 to 50 with 0 places, so vRun_Click can parse the label as an int.
            setKeyboard(vSpeed, 0, 0, 50);
        }

        private void vRun_Click(object sender, EventArgs e) {
            try {
                // A bad number, a missing record or a device error all end up in the catch and are
                // shown as a toast.
                LineCore.DeviceManager.Inverters[mData.Id].SpeedRun(int.Parse(vSpeed.Text));
            } catch (Exception ex) {
                LineUI.Toast2.Show(ex.Message);
            }
        }

        private void vStop_Click(object sender, EventArgs e) {
            try {
                LineCore.DeviceManager.Inverters[mData.Id].InertiaBrake();
            } catch (Exception ex) {
                LineUI.Toast2.Show(ex.Message);
            }
        }
    }
}
