/*
 * Plots the sample values for the number shown in vNo, one page of PAGE_SIZE rows at a time. mPage
 * and mCount are shared by every handler. SampleData.Get returns a page and fills mCount through
 * ref. The paging buttons and the number keypad change mPage and then call loadData again.
 */
using DmUI;
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 采集数据曲线：按编号分页显示SampleData，每页最新的若干条
    /// </summary>
    public partial class SampleChart : Form
    {
        const int PAGE_SIZE = 200;

        int mPage = 1;
        int mCount;

        public SampleChart()
        {
            InitializeComponent();
        }

        private void SampleChart_Load(object sender, EventArgs e)
        {
            loadData();
        }

        private void loadData()
        {
            // Rows come newest first, so they are reversed to run left to right in time.
            List<SampleModel> list = SampleData.Get(int.Parse(vNo.Text), mPage, PAGE_SIZE, ref mCount);
            list.Reverse();
            // The page count is the ceiling of mCount / PAGE_SIZE. For example, 450 rows gives
            // (450+199)/200 = 3. Max keeps an empty result showing "1/1" instead of "1/0".
            vPage.Text = string.Format("{0}/{1}", mPage, Math.Max(1, (mCount + PAGE_SIZE - 1) / PAGE_SIZE));
            vTotal.Text = string.Format("共{0}条", mCount);
            vChart.Series[0].Points.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                // X is the position within the page, not a time, so every page starts again at 0.
                vChart.Series[0].Points.AddXY(i, list[i].Value);
            }
        }

        private void vNo_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(0);
            key.SetMin(0);
            key.SetMax(9999);
            key.SetControl(vNo);
            // A new number resets the view to page 1, since the old page may be past the end of
            // the new number's data.
            key.Ok += (s, w) =>
            {
                s.Text = w.ToString();
                mPage = 1;
                loadData();
                key.Close();
            };
            key.ShowDialog();
        }

        private void vPrev_Click(object sender, EventArgs e)
        {
            if (mPage > 1)
            {
                mPage--;
                loadData();
            }
        }

        private void vNext_Click(object sender, EventArgs e)
        {
            // This checks whether rows remain after the current page. With 450 rows, page 2 ends
            // at 400 < 450, so page 3 opens. Page 3 ends at 600, so paging stops there.
            if (mPage * PAGE_SIZE < mCount)
            {
                mPage++;
                loadData();
            }
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
