using DmUI;
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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

        /// <summary>
        /// 当前页的数据，从旧到新
        /// </summary>
        List<SampleModel> mList = new List<SampleModel>();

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
            mList = SampleData.Get(int.Parse(vNo.Text), mPage, PAGE_SIZE, ref mCount);
            mList.Reverse();
            vPage.Text = string.Format("{0}/{1}", mPage, Math.Max(1, (mCount + PAGE_SIZE - 1) / PAGE_SIZE));
            vTotal.Text = string.Format("共{0}条", mCount);
            vChart.Invalidate();
        }

        /// <summary>
        /// 折线：横向按条目均分，纵向按本页最小到最大值
        /// </summary>
        // Drawn here because Mono's DataVisualization Chart throws NotImplementedException.
        private void vChart_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(80, 10, vChart.Width - 100, vChart.Height - 50);
            e.Graphics.DrawRectangle(Pens.Gray, r);
            if (mList.Count == 0)
                return;
            double min = mList.Min(t => t.Value);
            double max = Math.Max(mList.Max(t => t.Value), min + 1);
            PointF[] points = mList.Select((t, i) => new PointF(r.Left + r.Width * i / (float)Math.Max(1, mList.Count - 1),
                (float)(r.Bottom - r.Height * (t.Value - min) / (max - min)))).ToArray();
            e.Graphics.DrawString(max.ToString(), Font, Brushes.Black, 0, r.Top);
            e.Graphics.DrawString(min.ToString(), Font, Brushes.Black, 0, r.Bottom - Font.Height);
            e.Graphics.DrawString(mList[0].CreateTime.ToString("MM-dd HH:mm:ss"), Font, Brushes.Black, r.Left, r.Bottom + 5);
            e.Graphics.DrawString(mList[mList.Count - 1].CreateTime.ToString("MM-dd HH:mm:ss"), Font, Brushes.Black, r.Right - 160, r.Bottom + 5);
            if (points.Length > 1)
                e.Graphics.DrawLines(Pens.DodgerBlue, points);
        }

        private void vNo_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(0);
            key.SetMin(0);
            key.SetMax(9999);
            key.SetControl(vNo);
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
