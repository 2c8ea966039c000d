/*
 * Edits the ordered operation lists of each group: the left list holds the group names from
 * OptGroup.Groups, and picking one loads two lists for that group (kind 0 into the start grid,
 * kind 1 into the stop grid) plus the group's manual flag from config. The up and down buttons
 * swap the Sort values of two neighbouring items, save both, tell NetManager and OptParser, and
 * rebind the grid. Clicking a delay cell opens a modal NumKey. Its single Ok handler uses mFrom to
 * find the grid that opened it and writes the new delay to that grid's current row.
 */
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;
using DmUI;
using static DmUI.NumKey;
using SqlSugar;
using LineCore;

namespace LineMaster
{
	public partial class OptV3 : UserControl
	{
		/// <summary>
		/// Bound as the grid DataSource; a grid row index is used directly as an index into this
		/// list, so list order must match row order.
		/// </summary>
		List<OptModel> mStart;
		List<OptModel> mStop;
		Dictionary<string, string> groupDict;
		/// <summary>
		/// Set on every group selection; forms the config key "OP-" + code that is read on
		/// selection and written by the manual check button.
		/// </summary>
		string mGroupCode;
		/// <summary>
		/// mFrom is set by the cell-click handlers just before the keypad opens, because the
		/// keypad's Ok handler is shared by both grids.
		/// </summary>
		const int FROM_START = 0, FROM_STOP = 1;
		int mFrom;
		public OptV3()
		{
			InitializeComponent();
			initView();
		}

        private void initView()
        {
			// With auto-generation off, only the designer columns appear, each filled through its
			// DataPropertyName.
			vStart.AutoGenerateColumns = false;
			vStop.AutoGenerateColumns = false;
        }
        /// <summary>
        /// The keypad opens at 0 with the given decimal places and min/max range. ShowDialog blocks
        /// until the Ok handler closes it.
        /// </summary>
        void setKeyboard(Control control, int place, double min, double max)
		{
			NumKey key = new NumKey();
			key.SetNum(0);
			key.SetPlace(place);
			key.SetMin(min);
			key.SetMax(max);
			key.SetControl(control);
			key.Ok += delegate (Control w, double t)
			{
				if (mFrom == FROM_START)
				{
					if (vStart.CurrentRow.Index > -1)
					{
						// The cast truncates the keypad value, e.g. 250.9 is stored as 250.
						mStart[vStart.CurrentRow.Index].Delay = (int)t;
						// Only the changed model is saved. NetManager and OptParser are then
						// notified so they pick up the new values.
						OptData.Update(new List<OptModel>() { mStart[vStart.CurrentRow.Index] });
						NetManager.UpdateOpt();
						OptParser.UpdateOpts();
						// Setting null first makes the grid rebind the same list instance and show
						// the changed values.
						vStart.DataSource = null;
						vStart.DataSource = mStart;
					}
				}
				else if (mFrom == FROM_STOP)
				{
					if (vStop.CurrentRow.Index > -1)
					{
						mStop[vStop.CurrentRow.Index].Delay = (int)t;
						OptData.Update(new List<OptModel>() { mStop[vStop.CurrentRow.Index] });
						NetManager.UpdateOpt();
						OptParser.UpdateOpts();
						vStop.DataSource = null;
						vStop.DataSource = mStop;
					}
				}
				// The keypad closes here even when no row was updated.
				key.Close();
			};
			key.ShowDialog();
		}
		private void Opt_Load(object sender, EventArgs e)
		{
			// Replaces the designer's fixed splitter distance so the start and stop grids share
			// the height equally.
			vContent.SplitterDistance = vContent.Height / 2;
			
			groupDict = OptGroup.Groups;
			string[] items = groupDict.Keys.ToArray();
			vOpt.Items.AddRange(items);
			// Setting the index raises vOpt_SelectedIndexChanged, which loads the first group into
			// both grids.
			vOpt.SelectedIndex = 0;

		}
		private void vStartUp_Click(object sender, EventArgs e)
		{
			if (vStart.CurrentRow == null)
			{
				return;
			}
			int i = vStart.CurrentRow.Index;
			// Row 0 has nothing above it, so the click does nothing there.
			if (i > 0)
			{
				OptModel m = mStart[i - 1];
				OptModel m2 = mStart[i];
				// Example: row 2 has Sort 30 and row 1 has Sort 20. After the swap, the moved item
				// has 20 and the other has 30, and their list slots trade places, so list order
				// still follows Sort.
				int s = m2.Sort;
				m2.Sort = m.Sort;
				m.Sort = s;
				mStart[i] = m;
				mStart[i - 1] = m2;
				// Both models are saved in one call so their Sort values stay different.
				OptData.Update(new List<OptModel>() { m, m2 });
				NetManager.UpdateOpt();
				OptParser.UpdateOpts();
				vStart.DataSource = null;
				vStart.DataSource = mStart;
				// The selection follows the moved item, so repeated clicks keep moving it one row
				// at a time.
				vStart.Rows[i - 1].Selected = true;
				vStart.CurrentCell = vStart.Rows[i - 1].Cells[0];

			}
		}

		private void vStartDown_Click(object sender, EventArgs e)
		{
			if (vStart.CurrentRow == null)
			{
				return;
			}
			int i = vStart.CurrentRow.Index;
			// The upper bound makes sure a row below exists to swap with.
			if (i > -1 && i < mStart.Count - 1)
			{
				OptModel m = mStart[i + 1];
				OptModel m2 = mStart[i];
				int s = m2.Sort;
				m2.Sort = m.Sort;
				m.Sort = s;
				mStart[i] = m;
				mStart[i + 1] = m2;
				OptData.Update(new List<OptModel>() { m, m2 });
				NetManager.UpdateOpt();
				OptParser.UpdateOpts();
				vStart.DataSource = null;
				vStart.DataSource = mStart;
				vStart.Rows[i + 1].Selected = true;
				vStart.CurrentCell = vStart.Rows[i + 1].Cells[0];

			}
		}

		private void vOpt_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (vOpt.SelectedIndex > -1)
			{
				mGroupCode = groupDict[vOpt.Text];
				// Only a stored value of 1 checks the box.
				vO.IsChecked = int.Parse( ConfigData.GetOne("OP-"+mGroupCode)) == 1;
				// The second argument picks the list: 0 for the start grid, 1 for the stop grid.
				mStart = OptData.GetList(mGroupCode, 0);
				mStop = OptData.GetList(mGroupCode, 1);
				vStart.DataSource = null;
				vStop.DataSource = null;
				vStart.DataSource = mStart;
				vStop.DataSource = mStop;
			}
        }

		private void vStopUp_Click(object sender, EventArgs e)
		{
			if (vStop.CurrentRow == null)
			{
				return;
			}
			int i = vStop.CurrentRow.Index;
			if (i > 0)
			{
				OptModel m = mStop[i - 1];
				OptModel m2 = mStop[i];
				int s = m2.Sort;
				m2.Sort = m.Sort;
				m.Sort = s;
				mStop[i] = m;
				mStop[i - 1] = m2;
				OptData.Update(new List<OptModel>() { m, m2 });
				NetManager.UpdateOpt();
				OptParser.UpdateOpts();
				vStop.DataSource = null;
				vStop.DataSource = mStop;
				vStop.Rows[i - 1].Selected = true;
				vStop.CurrentCell = vStop.Rows[i - 1].Cells[0];
			}
		}

		private void vStopDown_Click(object sender, EventArgs e)
		{
			if (vStop.CurrentRow == null)
			{
				return;
			}
			int i = vStop.CurrentRow.Index;
			if (i > -1 && i < mStop.Count - 1)
			{
				OptModel m = mStop[i + 1];
				OptModel m2 = mStop[i];
				int s = m2.Sort;
				m2.Sort = m.Sort;
				m.Sort = s;
				mStop[i] = m;
				mStop[i + 1] = m2;
				OptData.Update(new List<OptModel>() { m, m2 });
				NetManager.UpdateOpt();
				OptParser.UpdateOpts();
				vStop.DataSource = null;
				vStop.DataSource = mStop;
				vStop.Rows[i + 1].Selected = true;
				vStop.CurrentCell = vStop.Rows[i + 1].Cells[0];
			}
		}

        private void vStart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the Delay button column; clicks in other columns are ignored.
            if (e.ColumnIndex == 1)
            {
                mFrom = FROM_START;
                // Whole milliseconds from 0 to 100000.
                setKeyboard(sender as Control, 0, 0, 100000);
            }
        }

        private void vStop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                mFrom = FROM_STOP;
                setKeyboard(sender as Control, 0, 0, 100000);
            }
        }

        private void vStart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
				// Column 2 is OptAction: a stored 0 shows the first label and any other value
				// shows the second.
				e.Value =  e.Value.ToString() == "0" ? "打开" : "关闭";
            }
        }

        private void vStop_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
			if(e.ColumnIndex == 2)
            {
				e.Value = e.Value.ToString() == "0" ? "打开" : "关闭";
			}
        }

        private void vStop_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 1)
            {
                // Handled suppresses the default button look. The cell is drawn instead as a blue
                // block with centered white text and a white border.
                e.Handled = true;

                string value = e.Value.ToString();
                using (SolidBrush packColorBrush = new SolidBrush(Color.CornflowerBlue))
                {
                    e.Graphics.FillRectangle(packColorBrush, e.CellBounds);
                }
                using (SolidBrush th = new SolidBrush(Color.White))
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    Rectangle newRectangle = e.CellBounds;
                    e.Graphics.DrawString(value, vStop.RowTemplate.DefaultCellStyle.Font, th, newRectangle, format);
                }

                
                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        private void vStart_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 1)
            {
                e.Handled = true;

                string value = e.Value.ToString();
                using (SolidBrush packColorBrush = new SolidBrush(Color.CornflowerBlue))
                {
                    e.Graphics.FillRectangle(packColorBrush, e.CellBounds);
                }
                using (SolidBrush th = new SolidBrush(Color.White))
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    Rectangle newRectangle = e.CellBounds;
                    e.Graphics.DrawString(value, vStart.RowTemplate.DefaultCellStyle.Font, th, newRectangle, format);
                }

                ControlPaint.DrawBorder(e.Graphics, e.CellBounds, Color.White, ButtonBorderStyle.Solid);
            }
        }

        private void vO_Changed(object sender, EventArgs e)
        {
            // Writes the same key that vOpt_SelectedIndexChanged reads, so the flag is kept
            // separately for each group.
            int v = vO.IsChecked ? ConfigData.OP_HAS : ConfigData.OP_NONE;
            ConfigData.UpdateValue("OP-"+ mGroupCode, v);
        }

        private void vLog_Click(object sender, EventArgs e)
        {
            // Modal; this control waits until the log window is closed.
            V3.ManualLog form = new V3.ManualLog();
            form.ShowDialog();
        }
    }
}
