/*
 * Toggle button that flips a visibility flag on each click, swaps its icon and raises ShowEvent
 * with the new flag; IsShow lets a host read the flag without subscribing.
 */
using LineMaster.Properties;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class ShowButton : UserControl
    {
        /// <summary>
        /// Starts false, so the first click reports true.
        /// </summary>
        private bool mIsShow;
        public ShowButton()
        {
            InitializeComponent();
        }

        public bool IsShow()
        {
            return mIsShow;
        }

        public event Action<bool> ShowEvent;

        private void vShow_Click(object sender, EventArgs e)
        {
            mIsShow = !mIsShow;
            if (mIsShow)
            {
                vShow.BackgroundImage = Resources.hide;
            }
            else
            {
                vShow.BackgroundImage = Resources.show1;
            }
            ShowEvent?.Invoke(mIsShow);
        }
    }
}
