/*
 * Shows meal history as a paged grid. On load it builds the columns from field:header:width
 * strings, hooks the pager's source-change and go events, then loads the current page. loadData
 * reads one page of records plus the total count and maps each record to a string-only ViewModel
 * row. It then sets the pager's page count from that total. The go button opens a numeric keypad
 * bounded to the valid page range and sets the chosen page on the pager. Export and sync each open
 * their own modal dialog.
 */
using DmUI;
using HZH_Controls.Controls;
using LineData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V2
{
    /// <summary>
    /// 分餐历史：分页列表，导出与同步
    /// </summary>
    public partial class HistoryV2 : UserControl
    {
        public class ViewModel
        {
            public string StartTime { get; set; }
            public string Group { get; set; }
            public string Branch { get; set; }
            public string FeedWeight { get; set; }
            public string TotalWeight { get; set; }
            public string Weight { get; set; }
            public string CreateTime { get; set; }
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        int mPageSize = 12;

        public HistoryV2()
        {
            InitializeComponent();
        }

        private void HistoryV2_Load(object sender, EventArgs e)
        {
            var cols = new List<DataGridViewColumnEntity>();
            // Each entry is DataField:HeadText:width in pixels, so a header must not contain ':'
            // or Split would move the width out of c[2].
            foreach (var col in new[] { "StartTime:开始时间:190", "Group:搅拌组:90", "Branch:分路:170", "FeedWeight:饲料量(KG):120", "TotalWeight:总料量(KG):120", "Weight:实际下料(KG):120", "CreateTime:创建时间:190" })
            {
                var c = col.Split(':');
                cols.Add(new DataGridViewColumnEntity { DataField = c[0], HeadText = c[1], Width = int.Parse(c[2]), WidthType = SizeType.Absolute });
            }
            vList.Columns = cols;
            // Any change of the pager's source reloads the grid through loadData.
            vPage.ShowSourceChanged += s => loadData();
            vPage.GoClick += VPage_GoClick;
            loadData();
        }

        private void VPage_GoClick()
        {
            // Entry is bounded to 1..PageCount; on Ok the value is cast to int, set as the pager's
            // target page, and the keypad closes.
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(0);
            key.SetMin(1);
            key.SetMax(vPage.PageCount);
            key.SetControl(vPage);
            key.Ok += (s, w) =>
            {
                vPage.GoPage = (int)w;
                key.Close();
            };
            key.ShowDialog();
        }

        private void loadData()
        {
            try
            {
                int count;
                var vs = new List<ViewModel>();
                // Maps tank group Id to its No for the group label; ToDictionary throws on a
                // duplicate Id, and the catch below then leaves the grid unchanged.
                var groupNo = TankGroupData.GetList().ToDictionary(t => t.Id, t => t.No);
                foreach (var item in MealHistoryData.GetPage(vPage.PageIndex, mPageSize, out count))
                {
                    // DateFlag 为 yyyyMMdd，StartTime 为当天分钟数
                    string day = item.DateFlag != null && item.DateFlag.Length >= 8 ? $"{item.DateFlag.Substring(0, 4)}-{item.DateFlag.Substring(4, 2)}-{item.DateFlag.Substring(6, 2)}" : item.DateFlag;
                    // StartTime minutes become hh:mm, so 485 gives 08:05; weights are divided by
                    // 1000 and shown with two decimals, so 12340 gives 12.34; rows with an unknown
                    // group get an empty label.
                    vs.Add(new ViewModel
                    {
                        StartTime = $"{day} {item.StartTime / 60:D2}:{item.StartTime % 60:D2}",
                        Group = groupNo.TryGetValue(item.TankGroupId, out var no) ? $"搅拌组{no}" : "",
                        Branch = item.BranchList == null ? "" : string.Join(",", item.BranchList.Select(b => b.No.ToString())),
                        FeedWeight = $"{item.FeedWeight / 1000.0:f2}",
                        TotalWeight = $"{item.TotalWeight / 1000.0:f2}",
                        Weight = $"{item.Weight / 1000.0:f2}",
                        CreateTime = item.CreateTime.ToString("yyyy-MM-dd HH:mm"),
                    });
                }
                vList.DataSource = vs;
                // Ceiling division: 25 records give 24/12+1 = 3 pages, and 0 records give -1/12+1
                // = 1, because integer division truncates toward zero.
                vPage.PageCount = (count - 1) / mPageSize + 1;
            }
            catch (Exception)
            {
            }
        }

        private void vExport_Click(object sender, EventArgs e)
        {
            new V3.Export().ShowDialog();
        }

        private void vUp_Click(object sender, EventArgs e)
        {
            new V3.MealUp().ShowDialog();
        }
    }
}
