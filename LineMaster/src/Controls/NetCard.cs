/*
 * Edits a network username and password stored in ConfigData. InitView loads the config into the
 * mConfig snapshot and the labels, and must run before saving or toggling visibility, since both
 * read mConfig or mPassword. Clicking either label opens a NumKey dialog whose entered text
 * replaces the value. Save writes both values and, if either differs from the snapshot, switches
 * the account in NetManager and ZenvovanManager.
 */
using DmUI;
using LineCore;
using LineData;
using LineUI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class NetCard : UserControl
    {
        /// <summary>
        /// Holds the real password text, because vPassword may show only mask characters; this
        /// value is what gets saved.
        /// </summary>
        private string mPassword;
        /// <summary>
        /// Config snapshot taken in InitView and after each save; it is the baseline for detecting
        /// an account change.
        /// </summary>
        private Dictionary<string, object> mConfig;
        public NetCard()
        {
            InitializeComponent();
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            ConfigData.UpdateValue(new Dictionary<string, object>
            {
                { "NET_USERNAME", vUsername.Text },
                { "NET_PASSWORD", mPassword }
            });
            // The snapshot still holds the values from before the write, so this sees whether
            // anything really changed.
            if (vUsername.Text != mConfig["NET_USERNAME"].ToString()
                || mPassword != mConfig["NET_PASSWORD"].ToString())
            {
                NetManager.ChangeAccount();
                LineZenvovan.ZenvovanManager.ChangeAccount();
            }
            // Refreshing the snapshot means saving the same values again does not trigger another
            // account change.
            mConfig = ConfigData.GetAll();
            Toast2.Show("保存成功");
        }

        private void vUsername_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            key.SetTextMode(true, false, "");
            key.TextOk += (s, t) =>
            {
                vUsername.Text = t;
                key.Close();
            };
            key.ShowDialog();
        }

        private void vPassword_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            key.SetTextMode(true, false, "");
            key.TextOk += (s, t) =>
            {
                mPassword = t;
                vPassword.Text = t.ToString();
                // The mask or plain text follows the current ShowButton state, so a new entry
                // keeps the chosen visibility.
                if (vShow.IsShow())
                {
                    vPassword.Text = mPassword;
                }
                else
                {
                    // One ● per character, e.g. "abc" becomes "●●●", which shows the length but
                    // not the content.
                    vPassword.Text = string.Empty.PadLeft(mPassword.Length, '●');
                }
                key.Close();
            };
            key.ShowDialog();
        }

        private void vShow_ShowEvent(bool obj)
        {
            if (obj)
            {
                vPassword.Text = mPassword;
            }
            else
            {
                vPassword.Text = string.Empty.PadLeft(mPassword.Length, '●');
            }
        }

        public void InitView()
        {
            vPre.Text = "DM-FM-30-";
            vPre.Text = "DM-FM-30-";
            mConfig = LineData.ConfigData.GetAll();
            vUsername.Text = mConfig["NET_USERNAME"].ToString();
            mPassword = mConfig["NET_PASSWORD"].ToString();
            // Starts masked, matching ShowButton's initial hidden state.
            vPassword.Text = string.Empty.PadLeft(mPassword.Length, '●');
            vRegisterDate.Text = MonitorManager.GetRegisterInfo().RegisterDate;
        }
    }
}
