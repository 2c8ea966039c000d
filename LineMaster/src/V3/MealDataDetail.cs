/*
 * Shows saved meal-split exception records one page at a time and lets the operator restore one of
 * them to its stirring group's meal task. Each page load fetches ten MealDataModel rows and
 * deserializes each row's Data JSON into a MealContext. Both lists are kept in the same order, so
 * grid row N maps to mList[N] and mData[N]. Page changes from the pager and its go-to keypad
 * trigger reloads. The first column is computed from the context and the button column is painted
 * by hand. A restore is allowed only within the configured hour window and when MealManager's live
 * state permits it.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMeal;
using LineUI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DmUI;

namespace LineMaster.V3
{
    public partial class MealDataDetail : Form
    {
        private int mPageSize = 10;
        private List<MealDataModel> mList;
        /// <summary>
        /// Hours after creation within which a record may still be restored, read from the
        /// RENEW_TIME setting on load.
        /// </summary>
        private int mRenewTime;
        /// <summary>
        /// Contexts for the current page, index-aligned with mList, read by the time column during
        /// formatting.
        /// </summary>
        List<MealContext> mData = new List<MealContext>();
        public MealDataDetail()
        {
            InitializeComponent();
            vList.AutoGenerateColumns = false;
        }

        private void vBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MealDataDetail_Load(object sender, EventArgs e)
        {
            mRenewTime = int.Parse(ConfigData.GetOne("RENEW_TIME"));
            // Handlers are attached before the first load, so every later page change reloads
            // through loadData at vPage.PageIndex.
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
            key.Ok += (s, t) =>
            {
                vPage.GoPage = int.Parse(t.ToString());
                key.Close();
            };
            key.ShowDialog();
        }

        private void VPage_GoClick()
        {
            // The keypad takes whole numbers from 1 to the current page count, and confirming sets
            // vPage.GoPage from the entered text.
            setKeyboard(vPage, 0, 1, vPage.PageCount);
        }

        private void VPage_ShowSourceChanged(object currentSource)
        {
            loadData();
        }

        #region loadData
        private void loadData()
        {
            try
            {
                List<MealDataModel> list = MealDataData.GetPage(vPage.PageIndex, mPageSize);
                List<MealContext> data = new List<MealContext>();
                foreach (var item in list)
                {
                    data.Add(JsonConvert.DeserializeObject<MealContext>(item.Data));
                }
                // The lists are replaced only after every row has deserialized, so a JSON failure
                // keeps the previous page and is reported as a toast.
                mData.Clear();
                mData.AddRange(data);
                mList = list;
                vList.DataSource = mList;
                // This rounds up with integer division: 25 records give 24/10+1 = 3 pages, and
                // zero records give 1.
                vPage.PageCount = (MealDataData.GetCount() - 1) / mPageSize + 1;
            }
            catch (Exception ex)
            {
                Toast2.Show(ex.Message);
            }
        }
        #endregion

        private void vList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex == 3)
                {
                    MealDataModel model = mList[e.RowIndex];
                    // Example: with RENEW_TIME 24, a record created 25 hours ago is refused.
                    if ((DateTime.Now - model.CreateTime).TotalHours > mRenewTime)
                    {
                        Toast2.Show(string.Format("{0}小时后不能恢复，请联系系统人员！", mRenewTime));
                        return;
                    }
                    if (MealManager.Tasks[model.TankGroupId].IsMeal && MealManager.Contexts[model.TankGroupId].CanChange())
                    {
                        MealManager.Tasks[model.TankGroupId].Renew(model.Id);
                        Toast2.Show("已恢复！");
                        return;
                    }
                    // Reached only when the combined check failed; if both conditions fail, this
                    // message is the one shown.
                    if(!MealManager.Contexts[model.TankGroupId].CanChange())
                    {
                        Toast2.Show("分餐正在运行任务，无法恢复！");
                        return;
                    }
                    if (!MealManager.Tasks[model.TankGroupId].IsMeal)
                    {
                        Toast2.Show("分餐打开才能恢复！");
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void vList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The first eight characters of DateFlag become year-month-day, and StartTime is in
            // minutes, so 545 shows as 09:05.
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                e.Value = string.Format("{0}-{1}-{2} {3:D2}:{4:D2}", mData[e.RowIndex].DateFlag.Substring(0, 4),
                    mData[e.RowIndex].DateFlag.Substring(4, 2), mData[e.RowIndex].DateFlag.Substring(6, 2),
                    mData[e.RowIndex].CurrentMeal.StartTime / 60, mData[e.RowIndex].CurrentMeal.StartTime % 60);
            }
        }

        private void vList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 3)
            {
                // Default button drawing is suppressed, and the cell is drawn as a flat blue block
                // with its centered white label and a white border.
                e.Handled = true;
                string text = e.Value.ToString();
                using (SolidBrush backColorBrush = new SolidBrush(Color.CornflowerBlue))
                {
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                }
                using (SolidBrush forebrush = new SolidBrush(Color.White))
                {
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(text, vList.RowTemplate.DefaultCellStyle.Font, forebrush, e.CellBounds, sf);
                }
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }
    }
}
