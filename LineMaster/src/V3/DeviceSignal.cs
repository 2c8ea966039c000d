/*
 * Lists one signal device's per-address weights and shows its log messages, for the device passed
 * to SetData. Load subscribes to the device's Log event and starts a 200 ms UI timer. On each tick
 * the timer rebuilds the grid from the device's Weight pairs. FormClosed stops the timer and
 * unsubscribes. SetData must be called before the form loads, or neither the subscription nor the
 * timer is set up.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineDevice;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class DeviceSignal : Form
    {
        private ComModel mData;
        private Timer mTimer;

        public DeviceSignal()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            // Keeps only the designer's two columns, which bind through DataPropertyName to
            // ViewModel.Addr and ViewModel.Weight; without this the grid would add its own
            // columns.
            vWeight.AutoGenerateColumns = false;
        }

        public void SetData(ComModel data) => mData = data;
        private void vBack_Click(object sender, EventArgs e) => Close();

        private void DeviceSignal_Load(object sender, EventArgs e)
        {
            if(mData != null)
            {
                DeviceManager.Signals[mData.Id].Log += DeviceSignal_Log;
                mTimer = new Timer { Interval = 200};
                mTimer.Tick += MTimer_Tick;
                mTimer.Start();
            }
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick builds a new list and assigns it as the DataSource, so the grid
                // mirrors the current pairs. An address gone from the source disappears on the
                // next tick.
                List<ViewModel> views = new List<ViewModel>();
                foreach(var item in DeviceManager.Signals[mData.Id].Weight)
                {
                    views.Add(new ViewModel()
                    {
                        Addr = item.Key,
                        Weight = item.Value
                    });
                }
                // If anything fails, the exception is swallowed and the grid keeps the previous
                // tick's rows.
                vWeight.DataSource  = views;
            }
            catch (Exception)
            {

            }
        }

        private void DeviceSignal_Log(string log)
        {
            try
            {
                // The Log event may come from another thread; the call is re-posted to the
                // control's thread, so the text is appended only there.
                if (vLog.InvokeRequired)
                {
                    vLog.BeginInvoke(new Action<string>(DeviceSignal_Log), log);
                    return;
                }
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

        private void DeviceSignal_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (mData != null)
                {
                    // Only when mData was set, because Load creates mTimer in that case alone.
                    mTimer.Stop();
                    DeviceManager.Signals[mData.Id].Log -= DeviceSignal_Log;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
