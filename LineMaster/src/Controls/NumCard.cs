/*
 * Card that fills its panel with three fixed LogItem entries through SetDetail and passes
 * more-icon clicks to whatever handler the host puts in MoreEvent.
 */
using LineData;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class NumCard : UserControl
    {
        /// <summary>
        /// Public field the host assigns; while it is null, clicking the more icon does nothing.
        /// </summary>
        public Action MoreEvent;

        public NumCard()
        {
            InitializeComponent();
        }

        public void SetDetail()
        {
            // Clearing first means repeated calls leave exactly three entries instead of
            // accumulating them.
            vDetail.Controls.Clear();
            vDetail.Controls.Add(new LogItem { LabelImage = Properties.Resources.猪, ShowText = "1舍2栏调出2头", ShowTime = new DateTime(2022, 1, 3, 13, 04, 22).ToString() });
            vDetail.Controls.Add(new LogItem { LabelImage = Properties.Resources.猪, ShowText = "1舍3栏调入2头", ShowTime = new DateTime(2022, 1, 3, 13, 04, 22).ToString() });
            vDetail.Controls.Add(new LogItem { LabelImage = Properties.Resources.猪, ShowText = "1舍6栏死亡1头", ShowTime = new DateTime(2022, 1, 3, 08, 04, 22).ToString() });
            // Entries are always added just above, so the no-records label is hidden.
            vNo.Visible = false;
        }

        private void vMore_Click(object sender, EventArgs e)
        {
            if (MoreEvent != null) MoreEvent();
        }
    }
}
