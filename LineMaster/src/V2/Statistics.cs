/*
 * Hosts four statistics cards laid out by the designer and fills each of them when the control
 * first loads.
 */
using System;
using System.Windows.Forms;

namespace LineMaster.V2
{
    /// <summary>
    /// 统计：加药记录、发酵水用量、猪只数量变动、分餐异常（可恢复）
    /// </summary>
    public partial class Statistics : UserControl
    {
        public Statistics()
        {
            InitializeComponent();
        }

        private void Statistics_Load(object sender, EventArgs e)
        {
            vDosing.SetDetail();
            vFerment.SetDetail();
            vNum.SetDetail();
            // Any exception from the meal-data card's setup is caught and dropped, so it never
            // leaves this Load handler.
            try
            {
                vMealData.InitView();
            }
            catch (Exception)
            {
            }
        }
    }
}
