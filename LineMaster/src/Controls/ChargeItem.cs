/*
 * Shows a titled percentage that the user edits by clicking it. Clicking opens a NumKey dialog
 * with bounds from 0 to 100. Its Ok handler stores the entered value, raises ChangePercent with
 * this item's Id, then closes the dialog.
 */
using DmUI;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class ChargeItem : UserControl
    {
        public ChargeItem()
        {
            InitializeComponent();
        }

        public int Id { get; set; }
        public int No { get; set; }
        public string Title { get => vTitle.Text; set => vTitle.Text = value; }
        /// <summary>
        /// The value is kept only as label text and parsed back on read.
        /// </summary>
        public int Percent { get => int.Parse(vPercent.Text); set => vPercent.Text = value.ToString(); }

        /// <summary>
        /// The arguments are Id and the new Percent.
        /// </summary>
        public event Action<int, int> ChangePercent;

        void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += (s, t) =>
            {
                // The cast truncates toward zero, so 42.7 becomes 42.
                Percent = (int)t;
                // Percent is set first, so subscribers receive the truncated value.
                ChangePercent?.Invoke(Id, Percent);
                key.Close();
            };
            key.ShowDialog();
        }

        private void vPercent_Click(object sender, EventArgs e)
        {
            setKeyboard(sender as Control, 0, 0, 100);
        }
    }
}
