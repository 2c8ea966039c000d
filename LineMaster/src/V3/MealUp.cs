/*
 * Collects a day count and sends it to LineCore.NetManager.MealUp when confirm is clicked.
 * Clicking the day label opens a NumKey keypad whose value is written back into that label. A
 * non-empty reply is shown as a toast before the dialog closes.
 */
using LineMaster.Properties;
using System;
using System.Windows.Forms;
using DmUI;
namespace LineMaster.V3
{
    public partial class MealUp : Form
    {
        public MealUp()
        {
            InitializeComponent();
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MealUp_Load(object sender, EventArgs e)
        {
        }

        private   void vStart_Click(object sender, EventArgs e)
        {
            try
            {
                // The label text starts as 30 and is replaced only by the keypad's value.
                var val = LineCore.NetManager.MealUp(Int32.Parse(vDay.Text));
                if (!string.IsNullOrEmpty(val))
                {
                    LineUI.Toast2.Show(val);
                }
                // An exception from parsing or the call skips this, leaving the dialog open.
                this.Close();
            }
            catch (Exception) { }
           
        }
        void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey form = new NumKey();
            form.SetNum(0);
            form.SetPlace(place);
            form.SetMin(min);
            form.SetMax(max);
            form.SetControl(control);
            // Writes the accepted value into the clicked label, then closes the keypad so
            // ShowDialog returns.
            form.Ok += (s, w) =>
            {
                control.Text = w.ToString();
                form.Close();
            };
            form.ShowDialog();
        }
        private void vDay_Click(object sender, EventArgs e)
        {
            // Limits the day count to the range 1 to 999.
            setKeyboard(sender as Control,0, 1, 999);
        }
    }
}
