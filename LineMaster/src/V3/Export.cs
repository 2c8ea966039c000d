/*
 * Exports meal history between two picked dates to an .xlsx workbook. The form opens with the
 * range set from one month back through today. On export, the user picks a file name first. The
 * MEAL_EXPORT_TYPE setting then decides whether anything is written, and which weight columns
 * getTemplate fills from the records that MealHistoryData returns for that range. The workbook is
 * built in memory and written to the chosen path in one step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LineData;
using LineData.Models;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using LineCore;
using LineUI;

namespace LineMaster.V3
{
    public partial class Export : Form
    {
        public Export()
        {
            InitializeComponent();
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Export_Load(object sender, EventArgs e)
        {
            vStartDate.CurrentTime = DateTime.Now.Date.AddMonths(-1);
            vEndDate.CurrentTime = DateTime.Now.Date;
        }

        /// <summary>
        /// The file dialog opens before the export setting is read, and the form closes whether the
        /// dialog was confirmed or cancelled. A failed export shows its error and keeps the form open.
        /// </summary>
        private void vOut_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The default file name joins the two picked dates, e.g. 20230311_20230411.
                string FileName = vStartDate.CurrentTime.ToString("yyyyMMdd") + "_" + vEndDate.CurrentTime.ToString("yyyyMMdd");
                SaveFileDialog saveDialog = new SaveFileDialog();
                // The workbook written below is XSSF, so the file is named .xlsx.
                saveDialog.Filter = "xlsx files(*.xlsx)|*.xlsx";
                saveDialog.FileName = FileName;
                saveDialog.DefaultExt = "xlsx";
                saveDialog.AddExtension = true;
                saveDialog.RestoreDirectory = true;

                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // int.Parse throws on a missing or non-numeric setting; the catch below shows
                    // that message and the form stays open.
                    int exprotType = int.Parse(ConfigData.GetOne("MEAL_EXPORT_TYPE"));
                    // With the setting at None the method returns here, so no file is written and
                    // the form stays open.
                    if (exprotType == (int)EExportType.None) return;
                    DateTime start = vStartDate.CurrentTime;
                    // The end is moved one day past the picked end date, so records from that
                    // whole last day can fall in the range.
                    DateTime end = vEndDate.CurrentTime.AddDays(1);
                    var data = MealHistoryData.GetByDate(start, end, null);
                    var workBook = new XSSFWorkbook();
                    getTemplate(workBook, exprotType, data);
                    workBook.Write(new System.IO.FileStream(saveDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite));
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Toast2.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lays out one sheet: row 0 holds the headers and record i fills row i + 1. Columns 0 to 4
        /// appear for every type, and All adds columns 5 and 6. Expect and All put the expected
        /// weights in columns 3 and 4, while any other type puts the real weights there. All also
        /// writes the real weights to columns 5 and 6.
        /// </summary>
        private void getTemplate(XSSFWorkbook workBook, int exprotType, List<MealHistoryModel> data)
        {
            var work = workBook.CreateSheet("分餐数据");
            work.CreateRow(0).CreateCell(0).SetCellValue("开始时间");
            work.GetRow(0).CreateCell(1).SetCellValue("创建时间");
            work.GetRow(0).CreateCell(2).SetCellValue("分路");
            work.GetRow(0).CreateCell(3).SetCellValue("饲料量");
            work.GetRow(0).CreateCell(4).SetCellValue("总料量");
            // Widths are in 1/256 of a character, so 20 * 256 makes each column 20 characters
            // wide.
            work.SetColumnWidth(0, 20 * 256);
            work.SetColumnWidth(1, 20 * 256);
            work.SetColumnWidth(2, 20 * 256);
            work.SetColumnWidth(3, 20 * 256);
            work.SetColumnWidth(4, 20 * 256);
            if (exprotType == (int)EExportType.All)
            {
                work.GetRow(0).CreateCell(5).SetCellValue("实际饲料量");
                work.GetRow(0).CreateCell(6).SetCellValue("实际总料量");
                work.SetColumnWidth(5, 20 * 256);
                work.SetColumnWidth(6, 20 * 256);
            }
            for (int i = 0; i < data.Count; i++)
            {
                // DateFlag must hold at least eight characters, read as yyyyMMdd. StartTime is
                // split into hours and minutes, so DateFlag 20230411 with StartTime 485 gives
                // 2023-04-11 08:05.
                string str = $"{data[i].DateFlag.Substring(0, 4)}-{data[i].DateFlag.Substring(4, 2)}-{data[i].DateFlag.Substring(6, 2)} {data[i].StartTime / 60:D2}:{data[i].StartTime % 60:D2}";
                work.CreateRow(i + 1).CreateCell(0).SetCellValue(str);
                work.GetRow(i + 1).CreateCell(1).SetCellValue(data[i].CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                // Branch numbers are joined with commas, e.g. 1,3,4.
                work.GetRow(i + 1).CreateCell(2).SetCellValue(string.Join(",", data[i].BranchList.Select(ee => ee.No.ToString())));
                if (exprotType == (int)EExportType.Expect || exprotType == (int)EExportType.All)
                {
                    // Weights are divided by 1000 and written as text with two decimals, so 12340
                    // becomes 12.34.
                    work.GetRow(i + 1).CreateCell(3).SetCellValue($"{(data[i].FeedWeight / 1000.0):f2}");
                    work.GetRow(i + 1).CreateCell(4).SetCellValue($"{(data[i].TotalWeight / 1000.0):f2}");
                }
                else
                {
                    work.GetRow(i + 1).CreateCell(3).SetCellValue($"{(data[i].RealFeed / 1000.0):f2}");
                    work.GetRow(i + 1).CreateCell(4).SetCellValue($"{(data[i].Weight / 1000.0):f2}");
                }
                if (exprotType == (int)EExportType.All)
                {
                    work.GetRow(i + 1).CreateCell(5).SetCellValue($"{(data[i].RealFeed / 1000.0):f2}");
                    work.GetRow(i + 1).CreateCell(6).SetCellValue($"{(data[i].Weight / 1000.0):f2}");
                }
            }
        }
    }
}
