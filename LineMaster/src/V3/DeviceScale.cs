/*
 * Shows one scale's weight and its log messages, for the scale passed to SetData. Load subscribes
 * to that scale's Log event and starts a 200 ms UI timer that copies its Weight into the label.
 * FormClosed undoes both. SetData must run before the form loads; without it, nothing is
 * subscribed and no timer starts.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using System;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class DeviceScale : Form
    {
        /// <summary>
        /// Key into DeviceManager.Scales by Id; null until SetData is called.
        /// </summary>
        private ComModel mData;
        private Timer mTimer;

        public DeviceScale()
        {
            InitializeComponent();
            // Replaces the designer's CenterScreen, so the form centers on its owner.
            StartPosition = FormStartPosition.CenterParent;
        }

        public void SetData(ComModel data) => mData = data;
        private void vBack_Click(object sender, EventArgs e) => Close();

        private void DeviceScale_Load(object sender, EventArgs e)
        {
            if (mData != null)
            {
                DeviceManager.Scales[mData.Id].Log += DeviceScale_Log;
                mTimer = new Timer { Interval = 200 };
                mTimer.Tick += MTimer_Tick;
                mTimer.Start();
            }
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Any exception here is swallowed, so the label keeps its last text until a later
                // tick succeeds.
                vWeight.Text = $"重量：{DeviceManager.Scales[mData.Id].Weight}KG";
            }
            catch (Exception)
            {

            }
        }

        private void DeviceScale_Log(string log)
        {
            try
            {
                // The event may be raised off the UI thread. In that case the call is re-posted to
                // the control's thread and returns, so AppendText only runs there.
                if (vLog.InvokeRequired)
                {
                    vLog.BeginInvoke(new Action<string>(DeviceScale_Log), log);
                    return;
                }
                // Each entry is a timestamp down to milliseconds, a pipe, the message and a
                // newline.
                vLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "|" + log + "\n");
            }
            catch (Exception)
            {
            }
        }

        private void vLog_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            vLog.SelectionStart = vLog.Text.Length;
            vLog.ScrollToCaret();
        }

        private void vLogDetail_Click(object sender, EventArgs e)
        {
            var f1 = new LogDetail();
            f1.SetText(vLog.Text);
            f1.ShowDialog();
        }

        private void vClearLog_Click(object sender, EventArgs e) => vLog.Text = string.Empty;

        private void DeviceScale_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (mData != null)
                {
                    // Guarded like Load, because mTimer exists only when mData was set.
                    mTimer.Stop();
                    DeviceManager.Scales[mData.Id].Log -= DeviceScale_Log;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
