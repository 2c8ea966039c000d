/*
 * Card showing the data version and a download action. InitView shows "DB." plus the DB_VERSION
 * config value, so 10 gives "DB.10". Clicking the image asks explorer.exe to open a web address.
 */
using LineCore;
using LineData;
using LineUI;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using static LineMaster.Controls.NetCard;

namespace LineMaster.Controls
{
    public partial class SysCard : UserControl
    {
        public SysCard()
        {
            InitializeComponent();
        }

        private void SysCard_Load(object sender, EventArgs e)
        {
            vSub.Text = $"sub.1";
        }

        public void InitView()
        {
            vDbVersion.Text = $"DB.{ConfigData.GetOne("DB_VERSION")}";
        }

        private void vUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Process.Start is caught and ignored, so a failure leaves the
                // card unchanged with no message.
                Process.Start("explorer.exe", "https://device.example/ferment3");
            }
            catch (Exception)
            {
            }
        }
    }

}
