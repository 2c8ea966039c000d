/*
 * Lets the user switch the DATA_GATHER config setting with a check button and opens a modal
 * SampleChart dialog; InitView loads the stored setting into the button.
 */
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class SampleCard : UserControl
    {
        public SampleCard()
        {
            InitializeComponent();
        }

        private void vDataGather_Changed(object sender, EventArgs e)
        {
            // The setting is written before MealManager.UpdateMeal runs, so the refresh follows
            // the updated value.
            LineData.ConfigData.UpdateValue("DATA_GATHER", vDataGather.IsChecked);
            LineCore.MealManager.UpdateMeal();
        }

        private void SampleCard_Load(object sender, EventArgs e)
        {

        }

        public void InitView()
        {
            // bool.Parse throws unless the stored text is "True" or "False", ignoring case and
            // surrounding whitespace.
            vDataGather.IsChecked = bool.Parse(LineData.ConfigData.GetOne("DATA_GATHER"));
        }

        private void vChart_Click(object sender, EventArgs e)
        {
            V3.SampleChart c = new V3.SampleChart();
            c.ShowDialog();
        }
    }
}
