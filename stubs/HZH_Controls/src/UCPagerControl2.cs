// Stand-in for HZH_Controls (UCPagerControl2): first/previous/next/last paging, a page box and a "go" button.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public delegate void PageControlEventHandler(object currentSource);

    /// <summary>
    /// 页码显示方式：PageCount 为“当前页/总页数”，TextBox 为可输入的页码框
    /// </summary>
    public enum PageModel
    {
        PageCount,
        TextBox
    }

    public class UCPagerControl2 : UserControl
    {
        private readonly Button vFirst, vPrev, vNext, vLast, vGo;
        private readonly TextBox vPageText;
        private readonly Label vPageLabel;
        private int mPageIndex = 1, mPageCount, mGoPage;
        private PageModel mPageModel;

        /// <summary>
        /// 页码改变
        /// </summary>
        public event PageControlEventHandler ShowSourceChanged;

        /// <summary>
        /// 点击跳转
        /// </summary>
        public event Action GoClick;

        public UCPagerControl2()
        {
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
            vFirst = newButton("首页", (s, e) => toPage(1));
            vPrev = newButton("上一页", (s, e) => toPage(mPageIndex - 1));
            vPageLabel = new Label { AutoSize = false, Size = new Size(100, 32), TextAlign = ContentAlignment.MiddleCenter };
            vPageText = new TextBox { Width = 60, Visible = false, TextAlign = HorizontalAlignment.Center };
            vPageText.KeyDown += (s, e) =>
            {
                int n;
                if (e.KeyCode == Keys.Enter && int.TryParse(vPageText.Text, out n)) GoPage = n;
            };
            vNext = newButton("下一页", (s, e) => toPage(mPageIndex + 1));
            vLast = newButton("尾页", (s, e) => toPage(mPageCount));
            vGo = newButton("跳转", (s, e) => GoClick?.Invoke());
            flow.Controls.AddRange(new Control[] { vFirst, vPrev, vPageLabel, vPageText, vNext, vLast, vGo });
            Controls.Add(flow);
            freshView();
        }

        private Button newButton(string text, EventHandler click)
        {
            Button b = new Button { Text = text, Size = new Size(80, 32), FlatStyle = FlatStyle.Flat };
            b.Click += click;
            return b;
        }

        /// <summary>
        /// 数据源：每页 PageSize 条，PageSize 为 0 时整体作为当前页
        /// </summary>
        public List<object> DataSource { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// 当前页第一条的序号
        /// </summary>
        public int StartIndex { get; set; }

        public int PageIndex
        {
            get { return mPageIndex; }
            set { mPageIndex = value; freshView(); }
        }

        public int PageCount
        {
            get { return mPageCount; }
            set { mPageCount = value; freshView(); }
        }

        public PageModel PageModel
        {
            get { return mPageModel; }
            set { mPageModel = value; freshView(); }
        }

        /// <summary>
        /// 跳转到指定页；超出 1 到 PageCount 的页码不跳转
        /// </summary>
        public int GoPage
        {
            get { return mGoPage; }
            set
            {
                mGoPage = value;
                if (value >= 1 && value <= mPageCount) toPage(value);
            }
        }

        private void toPage(int page)
        {
            if (page < 1 || page > Math.Max(mPageCount, 1)) return;
            mPageIndex = page;
            StartIndex = (page - 1) * PageSize;
            freshView();
            object current = DataSource;
            if (DataSource != null && PageSize > 0)
            {
                current = DataSource.Skip(StartIndex).Take(PageSize).ToList();
            }
            ShowSourceChanged?.Invoke(current);
        }

        private void freshView()
        {
            if (vPageLabel == null) return;
            vPageLabel.Text = string.Format("{0} / {1}", mPageIndex, mPageCount);
            vPageText.Text = mPageIndex.ToString();
            vPageLabel.Visible = mPageModel == PageModel.PageCount;
            vPageText.Visible = mPageModel == PageModel.TextBox;
            vFirst.Enabled = vPrev.Enabled = mPageIndex > 1;
            vNext.Enabled = vLast.Enabled = mPageIndex < mPageCount;
        }
    }
}
