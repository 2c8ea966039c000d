/*
 * Shows the settings card for the link module. A one-second timer, started on Load, swaps the
 * status icon between the connected and disconnected images, and the timer is disposed with the
 * control. InitView fills the upload checkbox and the number from stored config; changes to either
 * are written back to config, and the checkbox also sets the core flag.
 */
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class ZenvovanCard : UserControl
    {
        public ZenvovanCard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Created in Load, not in the constructor, so the status polling starts only once the
        /// control loads.
        /// </summary>
        System.Windows.Forms.Timer mTimer;

        private void ZenvovanCard_Load(object sender, EventArgs e)
        {
            mTimer = new System.Windows.Forms.Timer();
            mTimer.Interval = 1000;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();
            Disposed += ZenvovanCard_Disposed;
        }
        private void ZenvovanCard_Disposed(object sender, EventArgs e)
        {
            if (mTimer != null) mTimer.Dispose();
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the status check is swallowed, so the previous icon stays
                // until a later tick succeeds.
                vZenvovan.BackgroundImage = LineZenvovan.ZenvovanManager.Connected() ? Properties.Resources.connect : Properties.Resources.disconnect;
            }
            catch (Exception)
            {
            }
        }


        public void InitView()
        {
            // bool.Parse throws if the stored value is not "True" or "False", ignoring case.
            vZenvovanUp.IsChecked = bool.Parse(LineData.ConfigData.GetOne("ZENVOVAN_UP"));
            vZenvovanNum.Text = LineData.ConfigData.GetOne("ZENVOVAN_NUM");
        }


        private void vZenvovanUp_Changed(object sender, EventArgs e)
        {
            LineData.ConfigData.UpdateValue("ZENVOVAN_UP", vZenvovanUp.IsChecked);
            LineCore.CoreManager.IsZenvovan = vZenvovanUp.IsChecked;
        }

        private void vZenvovanNum_Click(object sender, EventArgs e)
        {
            var key = new DmUI.NumKey();
            key.SetTextMode(true, false, "");
            // The typed text is shown and saved exactly as entered, with no parsing, and the
            // handler closes the keypad itself.
            key.TextOk += (s, t) =>
            {
                vZenvovanNum.Text = t;
                LineData.ConfigData.UpdateValue("ZENVOVAN_NUM", t);
                key.Close();
            };
            key.ShowDialog();

        }
    }
}
