/*
 * Shows the "USER" log group in a paged grid. On load it sets up two columns and subscribes to the
 * pager's events, then loadData fetches the page at vPage.PageIndex from LogData and recomputes
 * the page count. A modal number keypad lets the user jump to a page, and the clear button deletes
 * the whole group after a confirmation dialog and then reloads.
 */
using DmUI;
using HZH_Controls.Controls;
using LineData;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class UserLog : Form
    {
        public UserLog()
        {
            InitializeComponent();
        }
        public class ViewModel
        {
            public string  CreatedTime { get; set; }
            public string  Text { get; set; }
        }
        private void vBack_Click(object sender, EventArgs e)
        {

            Close();
        }
        /// <summary>
        /// Rows per page, used both to fetch a page and to compute the page count, so the two stay
        /// consistent.
        /// </summary>
        int mPageSize = 12; 
        private void UserLog_Load(object sender, EventArgs e)
        {
            var head = new List<HZH_Controls.Controls.DataGridViewColumnEntity>
            {
                new DataGridViewColumnEntity()
                {
                    DataField = "CreatedTime",
                    HeadText = "时间",
                    Width =260,
                    WidthType = System.Windows.Forms.SizeType.Absolute,
                },
                new DataGridViewColumnEntity()
                {
                    DataField = "Text",
                    HeadText ="详情",
                    Width =600,
                    WidthType =System.Windows.Forms.SizeType.Absolute,
                },
            };

            this.vLog.Columns = head;
            // Each pager source change reloads the grid for the pager's current PageIndex.
            this.vPage.ShowSourceChanged += VPage_ShowSourceChanged;
            vPage.GoClick += VPage_GoClick;
            loadData();
        }
        /// <summary>
        /// Opens a modal keypad limited to min..max; on OK the entered value is parsed as an int,
        /// written to the pager's GoPage, and the keypad closes.
        /// </summary>
        void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey n = new NumKey();
            n.SetNum(0);
            n.SetPlace(place);
            n.SetMin(min);
            n.SetMax(max);
            n.SetControl(control);
            //设置控件
            n.Ok += (s, t) => { vPage.GoPage = int.Parse(t.ToString()); n.Close(); };
            n.ShowDialog();
        }

        private void VPage_GoClick()
        {
            // Allowed jump targets run from page 1 to the current PageCount.
            setKeyboard(vPage, 0, 1, vPage.PageCount);
        }

        private void VPage_ShowSourceChanged(object currentSource)
        {
            loadData();
        }
        void loadData()
        {
            try
            {
                var data = new List<ViewModel>();
                 foreach (var t in LogData.GetPage("USER", vPage.PageIndex, mPageSize))
                {
                    data.Add(new ViewModel()
                    {
                        CreatedTime=t.CreateTime.ToString(),
                        Text=t.Text,
                    });
                }
                this.vLog.DataSource = data;
                // Ceiling division: 25 records give (25-1)/12+1 = 3 pages, 24 give 2, and 0 give
                // (-1)/12+1 = 1, because integer division truncates toward zero.
                this.vPage.PageCount = (LogData.GetCount("USER") -1) / mPageSize + 1;
            }
            catch (Exception )
            {
                
            }
            
        }
        /// <summary>
        /// 清空log
        /// </summary>
        private void vClear_Click(object sender, EventArgs e)
        {
            Choose ch = new Choose();
            ch.SetMessage("清空日志？");
            ch.OK += () =>
            {
                try
                {
                    // The reload after deletion shows an empty grid with one page; the dialog
                    // closes only if both the deletion and the reload complete without throwing.
                    LogData.DeleteGroup("USER");
                    loadData();

                    ch.Close();


                }
                catch (Exception )
                {

                }
            };
            ch.ShowDialog();
        }
    }
}
