/*
 * A clickable branch tab whose IsChecked setter swaps the title colour and background image.
 * Clicking the title only raises Checked with Index; the owner is left to set IsChecked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class BranchHead : UserControl
    {
        bool mIsChecked;

        /// <summary>
        /// 构造
        /// </summary>
        public BranchHead()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the owner and passed back through Checked so the owner can locate this tab.
        /// </summary>
        public int Index { get; set; }

        public string Title
        {
            get { return vTitle.Text; }
            set { vTitle.Text = value; }
        }

        public bool IsChecked
        {
            get { return mIsChecked; }
            set
            {
                mIsChecked = value;
                if (mIsChecked)
                {
                    vTitle.ForeColor = Color.White;
                    this.BackgroundImage = Properties.Resources.btop1;
                }
                else
                {
                    vTitle.ForeColor = Color.DodgerBlue;
                    this.BackgroundImage = Properties.Resources.btop0;
                }
            }
        }

        /// <summary>
        /// Raised with (sender, Index). With no handler attached, a click does nothing.
        /// </summary>
        public event Action<object, int> Checked;

        private void vTitle_Click(object sender, EventArgs e)
        {
            if (Checked != null)
            {
                Checked(this, Index);
            }
        }
    }
}
