/*
 * Shows and edits a set of system parameters. Param_Load fills the drop-down lists, loads every
 * setting from ConfigData into mConfig and copies it onto the controls through dataToView.
 * Clicking a numeric label opens a NumKey keypad through setKeyboard, with a place argument and a
 * min/max range chosen by that handler, and the entered value is written back into the label's
 * Text. vSave_Click gathers the controls into a new map, compares a few keys with mConfig to
 * decide which follow-up refreshes to run, and then writes the map through ConfigData.UpdateValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DmUI;
using LineData;
using LineUI;
using LineCore;
using LineMaster.Controls;

namespace LineMaster
{
    /// <summary>
    /// ParamV3 表示H3系统参数界面
    /// </summary>
    public partial class ParamV3 : UserControl
    {
        /// <summary>
        /// Snapshot of all settings from ConfigData.GetAll(). It is read by dataToView and serves
        /// as the baseline that vSave_Click compares against to detect changed keys. It stays null
        /// until Param_Load runs, so dataToView and vSave_Click must not run before the Load event.
        /// </summary>
        private Dictionary<String, Object> mConfig;
        /// <summary>
        /// Callback raised by vSave_Click only when BRANCH_SWITCH changed, so the host can rebuild
        /// its menu; a null value is skipped by the null-conditional call.
        /// </summary>
        public Action ChangeMenu;

        /// <summary>
        /// Designer container disposed in Dispose; the remaining fields are the designer-created
        /// panels, captions, value labels, CheckButtons and ComboBoxes bound to individual config
        /// keys.
        /// </summary>
        private IContainer components;
        private Label label25;
        private Panel vFeedAlarmPl;
        private Label label32;
        private Label vFeedAlarm;
        private Label label33;
        private Panel vPushAlarmPl;
        private Label label34;
        private Label vPushAlarm;
        private Label label35;
        private Panel vChargeAlarmPl;
        private Label label30;
        private Label vChargeAlarm;
        private Label label31;
        private Panel vWaterAlarmPl;
        private Label label28;
        private Label vWaterAlarm;
        private Label label29;
        private Panel vChargeFlyPl;
        private Label vChargeFly;
        private Label label16;
        private Label label15;
        private Panel vClearFlyPl;
        private Label vClearFly;
        private Label label9;
        private Label label10;
        private Panel vDrainSpeedPl;
        private Label label19;
        private Label vDrainSpeed;
        private Label label20;
        private Panel vClearSpeedPl;
        private Label vClearSpeed;
        private Label label3;
        private Label label7;
        private Panel vBackSpeedPl;
        private Label vBackSpeed;
        private Label label2;
        private Label label6;
        private Panel vWaterSpeedPl;
        private Label vWaterSpeed;
        private Label label1;
        private Label label5;
        private Panel panel4;
        private Label label37;
        private Label vDrainAlarm;
        private Label label38;
        private Button vSave;
        private Panel panel1;
        private Panel vUnitPanel;
        private Label vUnitWaterWeight;
        private Label label21;
        private Label label4;
        private Panel panel2;
        private Label label8;
        private Label vCleanAlarm;
        private Label label11;
        private Panel panel3;
        private Label label12;
        private Label vAlarmWeight;
        private Label label13;
        private Panel panel5;
        private Label label14;
        private CheckButton vAddAscent;
        private Panel panel6;
        private Label label22;
        private ComboBox vPushStyle;
        private Panel panel8;
        private Label label24;
        private Label vFermentAlarm;
        private Label label27;
        private Panel panel7;
        private Label label17;
        private Label vDosingAlarm;
        private Label label23;
        private Panel panel9;
        private Label label18;
        private Label vRenewTime;
        private Label label36;
        private Panel panel10;
        private Label label26;
        private CheckButton vRestartSuspend;
        private Panel panel11;
        private Label label39;
        private CheckButton vHot;
        private Panel panel12;
        private Label label40;
        private Label vMinFill;
        private Label label42;
        private Panel panel13;
        private Label label41;
        private Label vFillAlarm;
        private Label label44;
        private Panel panel15;
        private Label label47;
        private Label vWaterOutAlarm;
        private Label label49;
        private Panel panel14;
        private Label label43;
        private CheckButton vChargeBack;
        private Panel panel16;
        private Label label45;
        private Label vWashWeight;
        private Label label48;
        private Panel panel17;
        private Label label46;
        private CheckButton vPushStir;
        private Panel panel18;
        private Label vFillSpeed;
        private Label label51;
        private Label label52;
        private Panel panel19;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel panel20;
        private Panel panel22;
        private Panel panel21;
        private Panel panel23;
        private Label label50;
        private CheckButton vMakeFerment;
        private Panel panel24;
        private Label label53;
        private Label vAutoAlarm;
        private Label label55;
        private Panel panel25;
        private Label label54;
        private CheckButton vBackNoStop;
        private Panel panel27;
        private ComboBox vMealExportUse;
        private Label label57;
        private Panel panel26;
        private Label label56;
        private Label vPushSkip;
        private Label label59;
        private Panel panel28;
        private Label label58;
        private CheckButton vUserTestWater;
        private Panel panel29;
        private Label label60;
        private CheckButton vCleanPipe;
        private Panel panel30;
        private Label label61;
        private CheckButton vDosingFerment;
        private Label label63;
        private Label label62;
        private Label label64;
        private Panel panel31;
        private Label label65;
        private CheckButton vPreStir;
        private Panel panel32;
        private Label label66;
        private Label vStopStir;
        private Label label68;
        private Panel panel33;
        private Label vSupplySpeed;
        private Label label69;
        private Label label70;
        private Panel panel34;
        private Label label67;
        private Label vSupplyAlarm;
        private Label label72;
        private Panel panel35;
        private Label label71;
        private CheckButton vMealWater;
        private Panel panel36;
        private Label label73;
        private CheckButton vChargeSwitch;
        private Panel panel37;
        private Label label74;
        private Label vSwitchDelay;
        private Label label76;
        private Panel panel38;
        private Label label75;
        private CheckButton vDrawLoop;
        private Panel panel39;
        private Label label77;
        private CheckButton vWashAscent;
        private Panel panel40;
        private Label label78;
        private CheckButton vOutLimit;
        private Panel panel41;
        private Label label79;
        private CheckButton vInOpen;
        private Panel panel42;
        private Label vInNum;
        private Label label82;
        private Panel panel43;
        private Label vInDelay;
        private Label label81;
        private Label label80;
        private Panel panel44;
        private Label label83;
        private CheckButton vOutStat;
        private Panel panel45;
        private Label label84;
        private CheckButton vBranchSwitch;
        private Panel panel46;
        private Label label85;
        private Label vOutCorrect;
        private Label label87;
        private Panel panel47;
        private Label vMinScale;
        private Label label88;
        private Panel panel48;
        private Label label86;
        private Label vMistakeStat;
        private Label label90;
        private Panel panel49;
        private ComboBox vBranchView;
        private Label label89;
        private Panel panel50;
        private Label label91;
        private Label vWashAscentWeight;
        private Label label93;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ParamV3()
        {
            // Builds the designer controls only; no settings are read until the Load event fires
            // Param_Load.
            InitializeComponent();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs an extended window style flag into the parameters from the base class, so it
                // applies each time the window handle is created.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Opens a modal NumKey keypad for one target control: place, min and max come from the
        /// calling click handler, and control is passed to SetControl. The method returns only
        /// after the dialog closes, because ShowDialog blocks.
        /// </summary>
        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey key = new NumKey();
            // The keypad starts from 0 rather than the label's current text, whatever value was
            // shown before.
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            // On confirm, the control handed back as s receives the entered value as text, and the
            // keypad is closed in either case; a null s leaves every label unchanged.
            key.Ok += (s, t) =>
            {
                if (s != null)
                {
                    s.Text = t.ToString();
                }
                key.Close();
            };
            key.ShowDialog();
        }

        //数据到界面
        private void dataToView()
        {
            // Copies each key straight into a label. A missing key throws KeyNotFoundException
            // from the indexer, so every key read here must exist in mConfig.
            vBackSpeed.Text = mConfig["BACK_SPEED"].ToString();
            vClearSpeed.Text = mConfig["CLEAR_SPEED"].ToString();
            vWaterSpeed.Text = mConfig["WATER_SPEED"].ToString();
            vDrainSpeed.Text = mConfig["DRAIN_SPEED"].ToString();
            vFillSpeed.Text = mConfig["FILL_SPEED"].ToString();
            vSupplySpeed.Text = mConfig["SUPPLY_SPEED"].ToString();
            vWaterAlarm.Text = mConfig["ALARM_WATER"].ToString();
            vFeedAlarm.Text = mConfig["ALARM_OUT"].ToString();
            vChargeAlarm.Text = mConfig["ALARM_CHARGE"].ToString();
            vPushAlarm.Text = mConfig["ALARM_PUSH"].ToString();
            vDrainAlarm.Text = mConfig["ALARM_DRAIN"].ToString();
            vCleanAlarm.Text = mConfig["ALARM_CLEAN"].ToString();
            vFermentAlarm.Text = mConfig["ALARM_FERMENT"].ToString();
            vDosingAlarm.Text = mConfig["ALARM_DOSING"].ToString();
            vFillAlarm.Text = mConfig["ALARM_FILL"].ToString();
            vWaterOutAlarm.Text = mConfig["ALARM_WATER_OUT"].ToString();
            vSupplyAlarm.Text = mConfig["ALARM_SUPPLY"].ToString();
            vAutoAlarm.Text = mConfig["ALARM_AUTO"].ToString();
            vAlarmWeight.Text = mConfig["ALARM_WEIGHT"].ToString();
            vChargeFly.Text = mConfig["CHARGE_FLY"].ToString();
            vClearFly.Text = mConfig["CLEAR_FLY"].ToString();
            // Boolean.Parse accepts only "True" or "False" (case-insensitive, surrounding
            // whitespace allowed). Any other stored text throws FormatException and stops the rest
            // of the copy.
            vAddAscent.IsChecked = Boolean.Parse(mConfig["ADD_ASCENT"].ToString());
            vChargeBack.IsChecked = Boolean.Parse(mConfig["CHARGE_BACK"].ToString());
            vMinFill.Text = mConfig["MIN_FILL"].ToString();
            vWashWeight.Text = mConfig["WASH_WEIGHT"].ToString();
            vWashAscentWeight.Text = mConfig["WASH_ASCENT_WEIGHT"].ToString();
            vPushStir.IsChecked = Boolean.Parse(mConfig["PUSH_STIR"].ToString());
            vWashAscent.IsChecked = Boolean.Parse(mConfig["WASH_ASCENT"].ToString());
            // int.Parse turns the stored index into a SelectedIndex. The combo items must already
            // exist, because an index outside -1..Count-1 throws ArgumentOutOfRangeException. For
            // example, PUSH_STYLE "2" selects the third push-style item.
            vPushStyle.SelectedIndex = int.Parse(mConfig["PUSH_STYLE"].ToString());
            vRenewTime.Text = mConfig["RENEW_TIME"].ToString();
            vRestartSuspend.IsChecked = Boolean.Parse(mConfig["RESTART_SUSPEND"].ToString());
            vUnitWaterWeight.Text = mConfig["UNIT_WATER_WEIGHT"].ToString();
            vHot.IsChecked = Boolean.Parse(mConfig["ADD_HOT"].ToString());
            vMakeFerment.IsChecked = Boolean.Parse(mConfig["MAKE_FERMENT"].ToString());
            vBackNoStop.IsChecked = Boolean.Parse(mConfig["BACK_NO_STOP"].ToString());
            vPreStir.IsChecked = Boolean.Parse(mConfig["PRE_STIR"].ToString());
            vMealWater.IsChecked = Boolean.Parse(mConfig["MEAL_WATER"].ToString());
            vStopStir.Text = mConfig["STOP_STIR"].ToString();
            vChargeSwitch.IsChecked = Boolean.Parse(mConfig["CHARGE_SWITCH"].ToString());
            vSwitchDelay.Text = mConfig["SWITCH_DELAY"].ToString();
            // MEAL_EXPORT_TYPE is saved as a boxed int by vSave_Click. ToString followed by
            // int.Parse reads it the same way whether the stored value is an int or a string.
            vMealExportUse.SelectedIndex = int.Parse(mConfig["MEAL_EXPORT_TYPE"].ToString());
            vUserTestWater.IsChecked = Boolean.Parse(mConfig["USER_TEST_WATER"].ToString());
            vPushSkip.Text = mConfig["PUSH_SKIP_WEIGHT"].ToString();
            vCleanPipe.IsChecked = Boolean.Parse(mConfig["CLEAN_PIPE"].ToString());
            vDosingFerment.IsChecked = Boolean.Parse(mConfig["DOSING_FERMENT"].ToString());
            vDrawLoop.IsChecked = Boolean.Parse(mConfig["DRAW_LOOP"].ToString());
            vOutLimit.IsChecked = Boolean.Parse(mConfig["OUT_LIMIT"].ToString());
            vInOpen.IsChecked = Boolean.Parse(mConfig["IN_OPEN"].ToString());
            vInNum.Text = mConfig["IN_NUM"].ToString();
            vInDelay.Text = mConfig["IN_DELAY"].ToString();
            vOutStat.IsChecked = Boolean.Parse(mConfig["OUT_STAT"].ToString());
            vOutCorrect.Text = mConfig["OUT_CORRECT"].ToString();
            vMistakeStat.Text = mConfig["MISTAKE_STAT"].ToString();
            vMinScale.Text = mConfig["MIN_SCALE"].ToString();
            vBranchSwitch.IsChecked = Boolean.Parse(mConfig["BRANCH_SWITCH"].ToString());
            // BRANCH_VIEW is read like PUSH_STYLE and must be 0 or 1 (or -1) to match the two
            // items added in Param_Load.
            vBranchView.SelectedIndex = int.Parse(mConfig["BRANCH_VIEW"].ToString());
        }

        private void Param_Load(object sender, EventArgs e)
        {
            // The items are added before dataToView so that the SelectedIndex values it sets are
            // in range. The order of items defines the stored index: 0, 1, 2 for push style; 0 to
            // 3 for meal export; 0 and 1 for branch view.
            vPushStyle.Items.Add("罐推");
            vPushStyle.Items.Add("回水推");
            vPushStyle.Items.Add("快速线");
            vMealExportUse.Items.Add("无导出");
            vMealExportUse.Items.Add("计算数据");
            vMealExportUse.Items.Add("实际数据");
            vMealExportUse.Items.Add("全部数据");
            vBranchView.Items.Add("全部");
            vBranchView.Items.Add("分路");
            // Loads the baseline snapshot first, because dataToView indexes mConfig directly.
            mConfig = ConfigData.GetAll();
            dataToView();
        }

        /// <summary>
        /// Shared handler for weight labels: the keypad is opened with place 1 and a range of 0 to
        /// 999.
        /// </summary>
        private void vWeight_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender,1,0,999);
        }

        /// <summary>
        /// Shared handler for speed labels: the keypad is opened with place 0 and a range of 0 to
        /// 50.
        /// </summary>
        private void vSpeed_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender, 0, 0, 50);
        }

        /// <summary>
        /// Builds a fresh map from the controls and writes it. Labels are stored as their text,
        /// CheckButtons as "True"/"False" from bool.ToString, and two ComboBoxes as their int
        /// SelectedIndex.
        /// </summary>
        private void vSave_Click(object sender, EventArgs e)
        {
            // Most keys are always written, whether or not they changed. DRAW_LOOP, ADD_HOT and
            // PUSH_STYLE are added further down only when they differ from mConfig.
            Dictionary<String, Object> newMap = new Dictionary<String, Object>();
            newMap["BACK_SPEED"] = vBackSpeed.Text;
            newMap["CLEAR_SPEED"] = vClearSpeed.Text;
            newMap["WATER_SPEED"] = vWaterSpeed.Text;
            newMap["DRAIN_SPEED"] = vDrainSpeed.Text;
            newMap["FILL_SPEED"] = vFillSpeed.Text;
            newMap["SUPPLY_SPEED"] = vSupplySpeed.Text;
            newMap["ALARM_CHARGE"] = vChargeAlarm.Text;
            newMap["ALARM_WATER"] = vWaterAlarm.Text;
            newMap["ALARM_OUT"] = vFeedAlarm.Text;
            newMap["ALARM_PUSH"] = vPushAlarm.Text;
            newMap["ALARM_DRAIN"] = vDrainAlarm.Text;
            newMap["ALARM_CLEAN"] = vCleanAlarm.Text;
            newMap["ALARM_FERMENT"] = vFermentAlarm.Text;
            newMap["ALARM_DOSING"] = vDosingAlarm.Text;
            newMap["ALARM_FILL"] = vFillAlarm.Text;
            newMap["ALARM_WATER_OUT"] = vWaterOutAlarm.Text;
            newMap["ALARM_AUTO"] = vAutoAlarm.Text;
            newMap["ALARM_SUPPLY"] = vSupplyAlarm.Text;
            newMap["ALARM_WEIGHT"] = vAlarmWeight.Text;
            newMap["CHARGE_FLY"] = vChargeFly.Text;
            newMap["CLEAR_FLY"] = vClearFly.Text;
            newMap["RESTART_SUSPEND"] = vRestartSuspend.IsChecked.ToString();
            newMap["MIN_FILL"] = vMinFill.Text;
            newMap["CHARGE_BACK"] = vChargeBack.IsChecked.ToString();
            newMap["PUSH_STIR"] = vPushStir.IsChecked.ToString();
            newMap["WASH_WEIGHT"] = vWashWeight.Text;
            newMap["WASH_ASCENT_WEIGHT"] = vWashAscentWeight.Text;
            newMap["ADD_ASCENT"] = vAddAscent.IsChecked.ToString();
            newMap["USER_TEST_WATER"] = vUserTestWater.IsChecked.ToString();
            newMap["UNIT_WATER_WEIGHT"] = vUnitWaterWeight.Text;
            newMap["RENEW_TIME"] = vRenewTime.Text;
            newMap["MAKE_FERMENT"] = vMakeFerment.IsChecked.ToString();
            // Stored as an int rather than a string, unlike most entries. A combo with no
            // selection would store -1.
            newMap["MEAL_EXPORT_TYPE"] = vMealExportUse.SelectedIndex;
            newMap["PUSH_SKIP_WEIGHT"] = vPushSkip.Text;
            newMap["CLEAN_PIPE"] = vCleanPipe.IsChecked.ToString();
            newMap["DOSING_FERMENT"] = vDosingFerment.IsChecked.ToString();
            newMap["PRE_STIR"] = vPreStir.IsChecked.ToString();
            newMap["BACK_NO_STOP"] = vBackNoStop.IsChecked.ToString();
            newMap["MEAL_WATER"] = vMealWater.IsChecked.ToString();
            newMap["STOP_STIR"] = vStopStir.Text;
            newMap["CHARGE_SWITCH"] = vChargeSwitch.IsChecked.ToString();
            newMap["SWITCH_DELAY"] = vSwitchDelay.Text;
            newMap["WASH_ASCENT"] = vWashAscent.IsChecked.ToString();
            newMap["OUT_LIMIT"] = vOutLimit.IsChecked.ToString();
            newMap["IN_OPEN"] = vInOpen.IsChecked.ToString();
            newMap["IN_NUM"] = vInNum.Text;
            newMap["IN_DELAY"] = vInDelay.Text;
            newMap["OUT_STAT"] = vOutStat.IsChecked.ToString();
            newMap["BRANCH_SWITCH"] = vBranchSwitch.IsChecked.ToString();
            newMap["OUT_CORRECT"] = vOutCorrect.Text;
            newMap["MISTAKE_STAT"] = vMistakeStat.Text;
            newMap["MIN_SCALE"] = vMinScale.Text;
            newMap["BRANCH_VIEW"] = vBranchView.SelectedIndex;
            // BRANCH_SWITCH is compared as text. For example, "True" against a stored "False" sets
            // ReMenu, and equal text leaves ReMenu false.
            Boolean ReMenu = false;
            //是否需要重载菜单
            if(newMap["BRANCH_SWITCH"].ToString() != mConfig["BRANCH_SWITCH"].ToString())
            {
                ReMenu = true;
            }
            // ReCfg becomes true if any of the three option keys below changed, and then triggers
            // OptParser.UpdateOpts after the save.
            Boolean ReCfg = false;
            // Unlike the keys above, DRAW_LOOP enters newMap only when it changes. This check is
            // therefore what decides whether the key is written at all.
            if (vDrawLoop.IsChecked.ToString() != mConfig["DRAW_LOOP"].ToString())
            {
                newMap["DRAW_LOOP"] = vDrawLoop.IsChecked.ToString();
                ReCfg = true;
            }
            if (vHot.IsChecked.ToString() != mConfig["ADD_HOT"].ToString())
            {
                newMap["ADD_HOT"] = vHot.IsChecked.ToString();
                ReCfg = true;
            }
            // The index is compared as a string against the stored text. For example, index 1
            // gives "1", and a stored int 1 or string "1" both give "1", so the two count as equal
            // and PUSH_STYLE is neither written nor flagged.
            if (vPushStyle.SelectedIndex.ToString() != mConfig["PUSH_STYLE"].ToString())
            {
                newMap["PUSH_STYLE"] = vPushStyle.SelectedIndex;
                ReCfg = true;
            }
            //保存并更新参数
            ConfigData.UpdateValue(newMap);
            // ConfigData is written first, so the refresh calls that follow run after the new
            // values are stored.
            NetManager.UpdateConfig();
            if (ReCfg)
            {
                // Runs only when DRAW_LOOP, ADD_HOT or PUSH_STYLE changed.
                OptParser.UpdateOpts();
            }
            // Called on every save, whether or not anything changed.
            MealManager.UpdateMeal();
            //是否需要重新加载菜单
            if (ReMenu)
            {
                // When the menu is rebuilt, mConfig is not reloaded in this method; the snapshot
                // is refreshed only on the else branch.
                ChangeMenu?.Invoke();
            }
            else
            {
                // Re-reads the saved settings so that the next save compares against what was just
                // written. Without this, the same DRAW_LOOP, ADD_HOT or PUSH_STYLE change would
                // keep setting ReCfg again.
                mConfig = ConfigData.GetAll();
            }
            // The confirmation is shown after all the update calls have returned; an exception
            // from any of them would prevent it.
            Toast2.Show("保存成功");
        }

        /// <summary>
        /// Alarm labels use place 0 and a range of 0 to 1000.
        /// </summary>
        private void vAlarm_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender , 0, 0, 1000);
        }

        /// <summary>
        /// Unlike the other weights, the minimum here is 1.
        /// </summary>
        private void vAlarmWeight_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender, 0, 1, 999);
        }

        /// <summary>
        /// The only handler that passes place 4, with a range of 0 to 99.
        /// </summary>
        private void vUnitWaterWeight_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender, 4, 0, 99);
        }

        private void vRenewTime_Click(object sender, EventArgs e)
        {
            // Renewal time accepts 1 to 9999 with place 0, so zero is excluded.
            setKeyboard((Control)sender, 0 , 1, 9999);
        }

        private void vMinFill_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender, 0, 0, 9999);
        }

        private void vWashWeight_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender, 0 , 0, 9999);
        }

        private void vPushSkip_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender, 0, 0, 9999);
        }

        private void vStopStir_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender, 0 , 0, 9999);
        }

        private void vSwitchDelay_Click(object sender, EventArgs e)
        {
            setKeyboard((Control)sender, 0, 0, 100);
        }

        private void vInNum_Click(object sender, EventArgs e)
        {
            // The input count accepts 1 to 10.
            setKeyboard((Control)sender, 0, 1, 10);
        }

        private void vInDelay_Click(object sender, EventArgs e)
        {
            // The input delay accepts 0 to 9000 with place 0.
            setKeyboard((Control)sender, 0, 0, 9000);
        }

        private void vOutCorrect_Click(object sender, EventArgs e)
        {
            // Output correction uses place 1 and a range of 0 to 9.
            setKeyboard((Control)sender, 1, 0, 9);
        }

        private void vMinScale_Click(object sender, EventArgs e)
        {
            // The only range with a fractional bound: the keypad limits input to between 1.6 and
            // 3.
            setKeyboard((Control)sender, 1, 1.6, 3);
        }

        private void vMistakeStat_Click(object sender, EventArgs e)
        {
            // The mistake value uses place 1 and a range of 0 to 999.
            setKeyboard((Control)sender, 1, 0, 999);
        }

        private void vWashWater_Click(object sender, EventArgs e)
        {
            // The same limits as the other four-digit handlers: place 0 and 0 to 9999.
            setKeyboard((Control)sender, 0, 0, 9999);
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base class release the window handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
