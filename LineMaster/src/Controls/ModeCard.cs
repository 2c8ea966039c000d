/*
 * Toggles two system modes. The work-mode flag is set only on MainV2 in memory, while the
 * test-water flag is also saved to config and followed by NetManager.UpdateConfig. On load, both
 * check buttons take their state from the current flags.
 */
using LineCore;
using LineData;
using LineMaster.V2;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 模式设置
    /// </summary>
    public partial class ModeCard : UserControl
    {
        public ModeCard()
        {
            InitializeComponent();
        }

        private void vWorkMode_Changed(object sender, EventArgs e)
        {
            MainV2.IsWorkMode = vWorkMode.IsChecked;
        }

        private void vTestMode_Changed(object sender, EventArgs e)
        {
            MealManager.IsTestWater = vTestMode.IsChecked;
            ConfigData.UpdateValue("MODE_TEST", MealManager.IsTestWater);
            NetManager.UpdateConfig();
        }

        private void ModeCard_Load(object sender, EventArgs e)
        {
            vWorkMode.IsChecked = MainV2.IsWorkMode;
            vTestMode.IsChecked = MealManager.IsTestWater;
        }
    }
}
