/*
 * Shows and switches one ferment tank's water-stir setting in a borderless dialog. SetData must
 * run before the check button changes, because the change handler reads the tank id and number
 * from mData. The three mouse handlers on the top bar share mouseLocation and isDragging to let
 * the user drag the window.
 */
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineMaster.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class FermentFunc : Form
    {
        FermentModel mData;
        private Point mouseLocation;
        private bool isDragging = false;

        public FermentFunc()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        private void _MouseDown(object sender, MouseEventArgs e)
        {
            // A maximized window is not dragged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                isDragging = false;
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                // Stores the negated grab point so that moving keeps it near the cursor: grabbing
                // at (30, 10) with the cursor at screen (500, 300) puts the form at (470, 290).
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                Location = mousePos;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                isDragging = false;
            }
        }

        public void SetData(FermentModel data)
        {
            mData = data;
            vTransportStir.IsChecked = mData.TransportStir == ((int)EOpen.Open);
        }

        #region 事件
        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void vTransportStir_Changed(object sender, EventArgs e)
        {
            try
            {
                // The check state maps to Open or Close. The value is saved, the meals are
                // refreshed, and a user log entry names the action and tank number. A failure
                // shows as a toast and skips the steps after it.
                int value = vTransportStir.IsChecked ? (int)EOpen.Open : (int)EOpen.Close;
                FermentData.ChangeTransportStir(mData.Id, value);
                LineCore.MealManager.UpdateMeal();
                LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, $"{(value == ((int)EOpen.Open) ? "开启" : "关闭")}加发酵水搅拌{string.Format("[发酵罐{0}]", mData.No)}");
            }
            catch (Exception ex)
            {
                LineUI.Toast2.Show(ex.Message);
            }
        }
    }
}
