/*
 * Builds a row of BranchHead tabs, one per branch, keeps one of them checked, and exposes its
 * position as SelectedIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class BranchTop : UserControl
    {
        List<LineData.Models.BranchModel> mData;

        /// <summary>
        /// 构造
        /// </summary>
        public BranchTop()
        {
            InitializeComponent();
        }

        public void SetData(List<LineData.Models.BranchModel> data)
        {
            mData = data;
            // Clearing first makes each tab's Index equal its position in vContent.Controls, which
            // the click handler relies on. It also removes the designer's placeholder tab.
            vContent.Controls.Clear();
            for (int i = 0; i < mData.Count; i++)
            {
                var it = new BranchHead();
                it.Index = i;
                it.Title = $"分路{mData[i].No}";
                it.Checked += (s, e) =>
                {
                    // Clicking the selected tab does nothing. Otherwise the old tab is unchecked,
                    // the new one is checked, and SelectedIndex moves.
                    if (e != SelectedIndex)
                    {
                        ((vContent.Controls[SelectedIndex]) as BranchHead).IsChecked = false;
                        ((vContent.Controls[e]) as BranchHead).IsChecked = true;
                        SelectedIndex = e;
                    }
                };
                vContent.Controls.Add(it);
            }
            if (mData.Count > 0)
            {
                SelectedIndex = 0;
                ((vContent.Controls[0]) as BranchHead).IsChecked = true;
            }
            else
            {
                // -1 marks an empty list, since there is no tab to check.
                SelectedIndex = -1;
            }
        }

        /// <summary>
        /// 当前选中
        /// </summary>
        public int SelectedIndex { get; set; }
    }
}
