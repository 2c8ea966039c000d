/*
 * Shows the DEVICE group of LogData as a paged grid. loadData reads the page at vPage.PageIndex,
 * maps each entry to a ViewModel row and sets vPage.PageCount again. The pager's ShowSourceChanged
 * event calls loadData, and its Go click opens a number pad that sets GoPage. The clear button
 * asks for confirmation, deletes the whole group and reloads.
 */
using DmUI;
using HZH_Controls.Controls;
using LineData;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.V3 {
    public partial class DeviceLog : Form {

        /// <summary>
        /// Grid row; its property names match the DataField of the two columns built in
        /// DeviceLog_Load.
        /// </summary>
        public class ViewModel {
            public string CreatedTime {
                get; set;
            }

            public string Text {
                get; set;
            }
        }

        /// <summary>
        /// Rows per page, used both for the GetPage query and for the page count.
        /// </summary>
        int mPageSize = 12;

        public DeviceLog() {
            InitializeComponent();
        }

        private void vBack_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void DeviceLog_Load(object sender, EventArgs e) {
            List<DataGridViewColumnEntity> cols = new List<DataGridViewColumnEntity>();
            cols.Add(new DataGridViewColumnEntity {
                DataField = "CreatedTime",
                HeadText = "时间",
                Width = 432,
                WidthType = SizeType.Absolute,
            });
            cols.Add(new DataGridViewColumnEntity {
                DataField = "Text",
                HeadText = "详情",
                Width = 432,
                WidthType = SizeType.Absolute,
            });
            vLog.Columns = cols;
            // Only the first page is loaded directly; every later page comes through
            // ShowSourceChanged.
            vPage.ShowSourceChanged += VPage_ShowSourceChanged;
            vPage.GoClick += VPage_GoClick;
            loadData();
        }

        private void setKeyboard(Control control, int place, double min, double max) {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += delegate (Control s, double w) {
                // The value is put into GoPage through its text, and the pager does the page
                // change.
                vPage.GoPage = int.Parse(w.ToString());
                key.Close();
            };
            key.ShowDialog();
        }

        private void VPage_GoClick() {
            // Limits the pad to 1 through PageCount, as set by the last loadData.
            setKeyboard(vPage, 0, 1, vPage.PageCount);
        }

        private void VPage_ShowSourceChanged(object currentSource) {
            loadData();
        }

        private void loadData() {
            try {
                List<ViewModel> vs = new List<ViewModel>();
                foreach (var item in LogData.GetPage("DEVICE", vPage.PageIndex, mPageSize)) {
                    vs.Add(new ViewModel {
                        CreatedTime = item.CreateTime.ToString(),
                        Text = item.Text,
                    });
                }
                vLog.DataSource = vs;
                // Rounds up: 25 entries give 24/12+1 = 3 pages and 24 give 2. With 0 entries,
                // -1/12 truncates to 0, so one empty page still shows.
                vPage.PageCount = (LogData.GetCount("DEVICE") - 1) / mPageSize + 1;
            } catch (Exception) { }
        }

        private void vClear_Click(object sender, EventArgs e) {
            Choose ch = new Choose();
            ch.SetMessage("清空日志？");
            // Reloads and closes only after the delete succeeds; if it throws, the dialog stays
            // open.
            ch.OK += delegate {
                try {
                    LogData.DeleteGroup("DEVICE");
                    loadData();
                    ch.Close();
                } catch (Exception) { }
            };
            ch.ShowDialog();
        }
    }
}
