/*
 * Card with a header, a "more" image and a flowing list of dosing entries. A placeholder label
 * stays visible until SetDetail fills the list.
 */
using LineMaster.Properties;
using System;
using System.Windows.Forms;
using LineData.Models;

namespace LineMaster.Controls
{
    public partial class DosingCard : UserControl
    {
        /// <summary>
        /// Public delegate field, so assigning it replaces any earlier handler; it may stay null,
        /// hence the null-conditional call.
        /// </summary>
        public Action MoreEvent;

        public DosingCard()
        {
            InitializeComponent();
        }

        #region 方法

        /// <summary>
        /// Clears the list, then adds three fixed LogItem entries; calling it again does not
        /// duplicate them.
        /// </summary>
        public void SetDetail()
        {
            vDetail.Controls.Clear();
            vDetail.Controls.Add(new LogItem { LabelImage = Resources.药店, ShowText = "复方氨基比林注射液200ml", ShowTime = new DateTime(2022, 1, 3, 15, 04, 22).ToString() });
            vDetail.Controls.Add(new LogItem { LabelImage = Resources.药店, ShowText = "鱼腥草注射液200ml", ShowTime = new DateTime(2022, 1, 3, 13, 8, 55).ToString() });
            vDetail.Controls.Add(new LogItem { LabelImage = Resources.药店, ShowText = "地塞米松磷酸钠注射液200ml", ShowTime = new DateTime(2022, 1, 3, 11, 5, 18).ToString() });
            vNo.Visible = false;
        }

        #endregion

        #region Event

        private void vMore_Click(object sender, EventArgs e)
        {
            MoreEvent?.Invoke();
        }

        #endregion
    }
}
