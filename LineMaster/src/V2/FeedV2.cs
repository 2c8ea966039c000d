/*
 * Shows a table of daily feed amounts next to a line chart of the same values, and lets the user
 * edit, reset, import or sync them. loadData is the single refresh path: it fetches the "NORMAL"
 * list, binds it to the grid and rebuilds the chart series point by point, so grid row i and chart
 * point i describe the same item. Editing a weight writes through LogicApi and then patches that
 * row and point in place. Reset, spreadsheet import and network sync each write to the data layer
 * and then call loadData again.
 */
using DmUI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LineMaster.V2
{
    public class FeedV2 : UserControl
    {
        private IContainer components;
        private DataGridView vFeed;
        private Button vDefault;
        private Panel panel1;
        private Chart vChart;
        private PictureBox vImport;
        private PictureBox vSync;
        /// <summary>
        /// The grid holds Day then Weight, and the click and paint handlers refer to them by column
        /// index 0 and 1.
        /// </summary>
        private DataGridViewTextBoxColumn Day;
        private DataGridViewButtonColumn Weight;

        public FeedV2()
        {
            this.InitializeComponent();
            this.initView();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // ORs an extra extended window style bit into the parameters used when the
                // control's window is created.
                createParams.ExStyle |= 33554432;
                return createParams;
            }
        }

        private void initView()
        {
            this.vFeed.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 15f);
            this.vFeed.AutoGenerateColumns = false;
        }

        private void loadData()
        {
            this.vSync.Visible = LineCore.NetManager.IsLogin();
            List<LineData.Models.FeedModel> list = LineData.FeedData.GetList("NORMAL");
            // Clearing the binding first makes the grid drop its old rows before it takes the new
            // list.
            this.vFeed.DataSource = null;
            this.vFeed.DataSource = list;
            // Points are added in list order, which keeps each point's index equal to its grid row
            // index; the weight edit handler relies on that to find the point to change.
            Series series = this.vChart.Series[0];
            series.Points.Clear();
            foreach (LineData.Models.FeedModel item in list)
            {
                series.Points.AddXY((double)item.Day, (double)item.Weight);
            }
        }

        private void Feed_Load(object sender, EventArgs e)
        {
            this.loadData();
        }

        private void vFeed_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on Weight cells of data rows open the keypad; header clicks arrive with
            // RowIndex -1.
            if (e.ColumnIndex != 1 || e.RowIndex < 0) return;
            NumKey numKey = new NumKey();
            numKey.SetNum(0.0);
            numKey.SetPlace(0);
            numKey.SetMax(10000.0);
            numKey.SetMin(0.0);
            // The keypad reports the chosen value here, limited to the range 0 to 10000 set above.
            // Casting to int truncates, so 123.7 is stored as 123. The day key is read from column
            // 0 of the current row.
            numKey.Ok += new Action<Control, double>((s, w) =>
            {
                if (this.vFeed.CurrentRow.Index > -1)
                {
                    double num = w;
                    LineCore.LogicApi.FeedUpdate(int.Parse(this.vFeed.Rows[this.vFeed.CurrentRow.Index].Cells[0].Value.ToString()), (int)num);
                    // The grid cell and the chart point follow the edit; the cell takes the int the
                    // column is bound to.
                    this.vFeed.Rows[this.vFeed.CurrentRow.Index].Cells[1].Value = (int)num;
                    this.vChart.Series[0].Points[this.vFeed.CurrentRow.Index].YValues[0] = num;
                    this.vChart.Invalidate();
                }
                numKey.Close();
            });
            numKey.ShowDialog();
        }

        private void vDefault_Click(object sender, EventArgs e)
        {
            bool isDefault = false;
            Choose ch = new Choose();
            ch.SetMessage("确定重置？");
            // The flag is set only by the OK callback. ShowDialog blocks, so the check below runs
            // after the dialog closes, and the reset happens only on confirmation.
            ch.OK += new Action(() => { isDefault = true; ch.Close(); });
            ch.ShowDialog();
            if (isDefault)
            {
                LineCore.LogicApi.FeedDefault();
                this.loadData();
            }

        }

        private void vFeed_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 1)
            {
                // Setting Handled suppresses the default button drawing, so each Weight cell shows
                // as a blue block with its value centred in white inside a white border.
                e.Handled = true;
                string s = e.Value.ToString();
                using (SolidBrush brush = new SolidBrush(Color.CornflowerBlue))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    StringFormat _strFormat = new StringFormat();
                    _strFormat.Alignment = StringAlignment.Center;
                    _strFormat.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(s, this.vFeed.RowTemplate.DefaultCellStyle.Font, brush, e.CellBounds, _strFormat);
                }


                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        private void vFeed_SelectionChanged(object sender, EventArgs e)
        {
            // Any selection is cleared as soon as it is made, so rows never stay highlighted.
            this.vFeed.ClearSelection();
        }

        private void vImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Files|*.xlsx;*.xls;";
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = openFileDialog1.FileName;
                IWorkbook workbook = null;

                using (FileStream fs = System.IO.File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // ".xlsx" is tested first because ".xls" is also found inside a name like
                    // "feed.xlsx"; the reverse order would hand an xlsx file to the HSSF reader.
                    if (path.IndexOf(".xlsx", StringComparison.OrdinalIgnoreCase) > 0) // 2007版本
                    {
                        workbook = new XSSFWorkbook(fs);
                    }
                    else if (path.IndexOf(".xls", StringComparison.OrdinalIgnoreCase) > 0) // 2003版本
                    {
                        workbook = new HSSFWorkbook(fs);
                    }
                    fs.Close();
                }
                ISheet sheet = workbook.GetSheetAt(0);

                // Rows are read from index 0 until a read throws, which happens when a row or cell
                // is missing or not numeric. That exception ends the loop, so the data must sit in
                // columns A (day) and B (weight) with no gap rows. Both values are truncated to
                // int.
                int n = 0;
                while (true)
                {
                    try
                    {
                        int day = (int)sheet.GetRow(n).GetCell(0).NumericCellValue;
                        int weight = (int)sheet.GetRow(n).GetCell(1).NumericCellValue;
                        LineData.FeedData.Import(day, weight, "NORMAL");
                    }
                    catch (Exception ex)
                    {
                        break;
                    }
                    n++;
                }
                // UpdateFeed runs once, after all rows are imported, and the view is then
                // reloaded.
                LineCore.NetManager.UpdateFeed();
                LineUI.Toast2.Show("导入完成");
                loadData();
            }
        }

        private void vSync_Click(object sender, EventArgs e)
        {
            try
            {
                var list = LineCore.NetManager.SyncFeed();
                // A null result means there is nothing to sync: the user gets a toast and the
                // stored data is left unchanged.
                if (list == null)
                {
                    LineUI.Toast2.Show("无同步数据");
                    return;
                }
                foreach (var item in list)
                {
                    LineData.FeedData.Import(item.day, item.weight, "NORMAL");
                }
                LineCore.NetManager.UpdateFeed();
                LineUI.Toast2.Show("同步完成");
                loadData();
            }
            catch (Exception ex)
            {

            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 57-pixel button bar on top, the grid docked left at 340 pixels and the chart
        /// filling the rest. Load is wired to Feed_Load, so data first appears when the control
        /// loads, not in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vFeed = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vSync = new System.Windows.Forms.PictureBox();
            this.vImport = new System.Windows.Forms.PictureBox();
            this.vDefault = new System.Windows.Forms.Button();
            this.vChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Day = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vFeed)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vChart)).BeginInit();
            this.SuspendLayout();
            // 
            // vFeed
            // 
            this.vFeed.AllowUserToAddRows = false;
            this.vFeed.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.vFeed.BackgroundColor = System.Drawing.Color.White;
            this.vFeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vFeed.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFeed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.vFeed.ColumnHeadersHeight = 40;
            this.vFeed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.vFeed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Day,
            this.Weight});
            this.vFeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.vFeed.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vFeed.Location = new System.Drawing.Point(0, 57);
            this.vFeed.MultiSelect = false;
            this.vFeed.Name = "vFeed";
            this.vFeed.ReadOnly = true;
            this.vFeed.RowHeadersVisible = false;
            this.vFeed.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vFeed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vFeed.Size = new System.Drawing.Size(340, 711);
            this.vFeed.TabIndex = 11;
            this.vFeed.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vFeed_CellContentClick);
            this.vFeed.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.vFeed_CellPainting);
            this.vFeed.SelectionChanged += new System.EventHandler(this.vFeed_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.vSync);
            this.panel1.Controls.Add(this.vImport);
            this.panel1.Controls.Add(this.vDefault);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 57);
            this.panel1.TabIndex = 52;
            // 
            // vSync
            // 
            this.vSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vSync.BackgroundImage = global::LineMaster.Properties.Resources.同步;
            this.vSync.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vSync.Location = new System.Drawing.Point(913, 8);
            this.vSync.Name = "vSync";
            this.vSync.Size = new System.Drawing.Size(42, 42);
            this.vSync.TabIndex = 53;
            this.vSync.TabStop = false;
            this.vSync.Click += new System.EventHandler(this.vSync_Click);
            // 
            // vImport
            // 
            this.vImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vImport.BackgroundImage = global::LineMaster.Properties.Resources.import;
            this.vImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vImport.Location = new System.Drawing.Point(970, 8);
            this.vImport.Name = "vImport";
            this.vImport.Size = new System.Drawing.Size(42, 42);
            this.vImport.TabIndex = 52;
            this.vImport.TabStop = false;
            this.vImport.Click += new System.EventHandler(this.vImport_Click);
            // 
            // vDefault
            // 
            this.vDefault.BackColor = System.Drawing.Color.DodgerBlue;
            this.vDefault.FlatAppearance.BorderSize = 0;
            this.vDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vDefault.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vDefault.ForeColor = System.Drawing.Color.White;
            this.vDefault.Location = new System.Drawing.Point(11, 12);
            this.vDefault.Name = "vDefault";
            this.vDefault.Size = new System.Drawing.Size(142, 33);
            this.vDefault.TabIndex = 51;
            this.vDefault.Text = "恢复默认值";
            this.vDefault.UseVisualStyleBackColor = false;
            this.vDefault.Click += new System.EventHandler(this.vDefault_Click);
            // 
            // vChart
            // 
            chartArea1.Name = "vCa";
            this.vChart.ChartAreas.Add(chartArea1);
            this.vChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vChart.Location = new System.Drawing.Point(340, 57);
            this.vChart.Name = "vChart";
            series1.ChartArea = "vCa";
            series1.Name = "vSeries";
            this.vChart.Series.Add(series1);
            this.vChart.Size = new System.Drawing.Size(684, 711);
            this.vChart.TabIndex = 53;
            // 
            // Day
            // 
            this.Day.DataPropertyName = "Day";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Day.DefaultCellStyle = dataGridViewCellStyle2;
            this.Day.HeaderText = "天龄";
            this.Day.Name = "Day";
            this.Day.ReadOnly = true;
            this.Day.Width = 120;
            // 
            // Weight
            // 
            this.Weight.DataPropertyName = "Weight";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Weight.DefaultCellStyle = dataGridViewCellStyle3;
            this.Weight.HeaderText = "每日发酵水(g)";
            this.Weight.Name = "Weight";
            this.Weight.ReadOnly = true;
            this.Weight.Width = 180;
            // 
            // FeedV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DimGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vChart);
            this.Controls.Add(this.vFeed);
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Name = "FeedV2";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.Feed_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vFeed)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vChart)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
