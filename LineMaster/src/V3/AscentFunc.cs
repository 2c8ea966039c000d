/*
 * A borderless dialog that shows one AscentModel's stir flag as a check button and saves each
 * change of it. Dragging the top panel moves the window through the three mouse handlers, which
 * share mouseLocation and isDragging. The Changed handler reads mData, so SetData must run before
 * the user toggles the box.
 */
using DmUI;
using LineData;
using LineData.Models;
using LineMaster.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LineMaster.V3
{
    public partial class AscentFunc : Form
    {
        private AscentModel mData;
        private Point mouseLocation;
        //是否在拖拽
        private bool isDragging;

        public AscentFunc()
        {
            InitializeComponent();
            Icon = Resources.top;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void _MouseDown(object sender, MouseEventArgs e)
        {
            // A maximized window is not dragged.
            if (this.WindowState == FormWindowState.Maximized)
                this.isDragging = false;
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Keeps the negated grab point; grabbing at (20,10) with the cursor at screen
                    // (500,300) later puts the window at (480,290).
                    mouseLocation = new Point(-e.X, -e.Y);
                    isDragging = true;
                }
            }
        }
        //相对鼠标的移动
        private void _MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                Point currentMousePosition = Control.MousePosition;
                currentMousePosition.Offset(mouseLocation.X, mouseLocation.Y);
                this.Location = currentMousePosition;
            }
        }
        private void _MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                isDragging = false;
            }
        }

        public void SetData(AscentModel data)
        {
            mData = data;
            // Only 1 shows as checked; any other value shows unchecked.
            vTransportStir.IsChecked = mData.TransportStir == 1;
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void vTransportStir_Changed(object sender, EventArgs e)
        {
            try
            {
                int IsTransportStir = vTransportStir.IsChecked ? 1 : 0;
                // Saves 1 or 0 under the model's Id, then asks the meal manager to update, and
                // logs the change with the tank's No.
                AscentData.ChangeTransportStir(mData.Id, IsTransportStir);
                LineCore.MealManager.UpdateMeal();

                LogData.Add(LogData.GROUP_USER, LogData.USER_NORMAL, (IsTransportStir == 1?"开启加回水搅拌":"关闭加回水搅拌") + $"[回水罐{mData.No}]");
            }
            catch (Exception ex)
            {
                // Any failure, including a null mData, is shown as a toast instead of being
                // thrown.
                LineUI.Toast2.Show(ex.Message);
            }
        }
    }
}
