/*
 * Card that lists MealDataData.GetPage(1, 4) results as MealDataItem rows with their creation
 * time, and opens a modal MealDataDetail window from the more icon.
 */
using LineData;
using LineMaster.V3;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class MealDataCard : UserControl
    {
        public MealDataCard()
        {
            InitializeComponent();
        }

        public void InitView()
        {
            var data  = MealDataData.GetPage(1, 4);
            // Clearing first keeps repeated InitView calls from stacking duplicate rows.
            vDetail.Controls.Clear();
            foreach (var da in data)
            {
                vDetail.Controls.Add(new MealDataItem { ShowTime = da.CreateTime.ToString() });
            }
            // Empty result shows the no-records label over the panel.
            if (data.Count == 0)
            {
                vNo.Visible = true;
            } else
            {
                vNo.Visible = false;
            }
        }

        private void vMore_Click(object sender, EventArgs e)
        {
            MealDataDetail dv = new MealDataDetail();
            // ShowDialog blocks until the detail window closes.
            dv.ShowDialog();
        }
    }
}
