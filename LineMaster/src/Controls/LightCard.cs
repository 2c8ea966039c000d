/*
 * Edits the alarm light settings: InitView lists the PLC entries as main boards and shows the
 * current board and port, tapping the port opens a numeric keypad, and saving writes both values
 * to config and then refreshes ErrorLight. InitView must run before saving, because the save
 * handler reads mMain.
 */
using DmUI;
using LineCore;
using LineData;
using LineData.Enums;
using LineData.Models;
using LineMaster.V2;
using LineUI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 报警灯
    /// </summary>
    public partial class LightCard : UserControl
    {
        /// <summary>
        /// Null until InitView runs; combo item i+1 maps to mMain[i], since item 0 is a blank
        /// entry.
        /// </summary>
        private List<ComModel> mMain = null;
        public LightCard()
        {
            InitializeComponent();
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            // The blank item (index 0) or no selection (-1) saves 0; for example, index 2 saves
            // mMain[1].Id.
            ConfigData.UpdateValue("ERROR_MAIN", vErrorMain.SelectedIndex > 0 ? mMain[vErrorMain.SelectedIndex - 1].Id : 0);
            ConfigData.UpdateValue("ERROR_PORT", vErrorPort.Text);
            ErrorLight.Update();

            Toast2.Show("保存成功");
        }

        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey key = new NumKey();
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            // On confirm, the keypad value replaces the tapped control's text and the keypad
            // closes.
            key.Ok += (s, w) => {
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
        }

        private void vErrorPort_Click(object sender, EventArgs e)
        {
            // The port accepts 0 to 99, with place set to 0.
            setKeyboard(sender as Control, 0, 0, 99);
        }

        public void InitView()
        {
            mMain = ComData.GetList(COM_TYPE.PLC);
            vErrorMain.Items.Add("");
            int index = -1;
            for (int i = 0; i < mMain.Count; i++)
            {
                vErrorMain.Items.Add(mMain[i].No);
                if (ErrorLight.ErrorMain == mMain[i].Id)
                {
                    index = i + 1;
                }
            }
            // If no PLC Id matches ErrorLight.ErrorMain, the combo is left with no selection.
            if (index > -1)
            {
                vErrorMain.SelectedIndex = index;
            }
            vErrorPort.Text = ErrorLight.ErrorPort.ToString();
        }

    }
}
