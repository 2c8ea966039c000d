/*
 * Shows the "MANUAL" group from LogData as a paged grid. On load it sets three fixed columns,
 * hooks the pager's page-change and go events, and fills the first page. Each page change reloads
 * through loadData, which also recomputes the page count. A numeric keypad picks a page to jump
 * to, and a confirm dialog deletes the whole group and reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LineData;
using HZH_Controls.Controls;
using DmUI;

namespace LineMaster.V3
{
    public partial class ManualLog : Form
    {
        public ManualLog()
        {
            InitializeComponent();
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ManualLog_Load(object sender, EventArgs e)
        {
            List<DataGridViewColumnEntity> list = new List<DataGridViewColumnEntity>();
            list.Add(new DataGridViewColumnEntity() { DataField = "CreatedTime", HeadText = "时间", Width = 300, WidthType = SizeType.Absolute });
            list.Add(new DataGridViewColumnEntity() { DataField = "Kind", HeadText = "类别", Width = 280, WidthType = SizeType.Absolute });
            list.Add(new DataGridViewColumnEntity() { DataField = "Text", HeadText = "详情", Width = 300, WidthType = SizeType.Absolute });
            vLog.Columns = list;
            // The handlers are attached before the first loadData, so later pager changes reload
            // the grid.
            vPage.ShowSourceChanged += VPage_ShowSourceChanged;
            vPage.GoClick += VPage_GoClick;
            loadData();
        }
        private void setKeyboard(Control control, int place, double min, double max)
        {

            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            // The keypad is limited to 1..PageCount by VPage_GoClick, so the parsed value sets a
            // page within that range.
            key.Ok += (s, t) =>
            {
                vPage.GoPage = Int32.Parse(t.ToString());
                key.Close();
            };
            key.ShowDialog();
        }
        private void VPage_GoClick()
        {
            setKeyboard(vPage, 0, 1, vPage.PageCount);

        }
        private void VPage_ShowSourceChanged(object currentSource)
        {
            loadData();
        }
       

        private void loadData()
        {
            List<ViewModel> list = new List<ViewModel>();

            try
            {
                // PageIndex starts at 1 in the designer, and mPageSize rows are fetched per page.
                foreach (var item in LogData.GetPage("MANUAL",vPage.PageIndex, mPageSize))
                {
                    list.Add(new ViewModel()
                    {
                        CreatedTime = item.CreateTime.ToString(),
                        Kind=(item.From==1?"开始":"停止"),
                        Text = item.Text,
                    });
                }
                vLog.DataSource = list;
                // Ceiling division: 25 entries give 24/12+1 = 3 pages, 24 give 2. An empty log
                // gives -1/12+1 = 1, since integer division truncates toward zero.
                vPage.PageCount = (LogData.GetCount("MANUAL") - 1) / mPageSize + 1;
            }
            catch (Exception)
            {
            }
        }

        private void vClear_Click(object sender, EventArgs e)
        {
            Choose ch = new Choose();
            ch.SetMessage("清空日志？");
            ch.OK += () => {
                try
                {
                    LogData.DeleteGroup("MANUAL");
                    loadData();
                    // The dialog closes only if both the delete and the reload succeed; otherwise
                    // it stays open.
                    ch.Close();
                }
                catch (Exception)
                {
                }
            };
            ch.ShowDialog();
        }
        /// <summary>
        /// Rows per page, shared by GetPage and the page-count formula.
        /// </summary>
        int mPageSize = 12;
        public class ViewModel
        {
            public string CreatedTime { get; set; }
            public string Kind { get; set; }
            public string Text { get; set; }

        }
    }
}
