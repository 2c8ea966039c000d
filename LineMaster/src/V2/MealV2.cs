/*
 * Lets an operator browse, add, edit and delete the meal plans of one mixing group. Load fills the
 * group combo, and selecting a group calls loadData. loadData fetches that group's plans into
 * mList, binds one projected grid row per plan and passes one plan to showData. showData stores
 * the plan in mData and copies it into the number labels and check frames built in the
 * constructor, and into rebuilt branch and tower items. vSave_Click reads those controls back into
 * mData, saves, and reloads with the returned id so the saved plan stays selected.
 */
using DmUI;
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Controls;
using LineUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V2
{
    /// <summary>
    /// 分餐方案：按搅拌组列出方案，增加、修改、删除，编辑所喂分路与料塔比例
    /// </summary>
    public partial class MealV2 : UserControl
    {
        /// <summary>
        /// Mixing groups in the same order as the vGroup items, so a combo index maps directly to a
        /// group.
        /// </summary>
        List<TankGroupModel> mGroups;
        /// <summary>
        /// Plans of the current group; grid row i is built from mList[i], which vList_CellClick
        /// relies on.
        /// </summary>
        List<MealModel> mList;
        /// <summary>
        /// Plan being edited; null until the first showData, and Id 0 marks a plan not yet stored.
        /// </summary>
        MealModel mData;
        /// <summary>
        /// Value labels keyed by the names that showData and vSave_Click look up; a mistyped key
        /// throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, Label> mNums = new Dictionary<string, Label>();
        Dictionary<string, CheckFrame> mFlags = new Dictionary<string, CheckFrame>();

        public MealV2()
        {
            InitializeComponent();
            vList.ColumnHeadersDefaultCellStyle.Font = vList.RowTemplate.DefaultCellStyle.Font;
            // Each call adds a labelled value box: the third argument is the decimal places passed
            // to the keypad, the fourth its maximum, and the minimum is always 0.
            addNum("Hour", "开始(时)", 0, 23);
            addNum("Minute", "开始(分)", 0, 59);
            addNum("PreStir", "预搅拌(分)", 0, 999);
            addNum("Stir", "混合时长(分)", 0, 999);
            addNum("Scale", "水料比", 2, 99);
            addNum("Percent", "浮动比(%)", 1, 100);
            addNum("DayCount", "每日餐次", 0, 99);
            addNum("PerFermentWeight", "单头发酵水(克)", 0, 99999);
            addNum("DosingWeight", "加药重量(克)", 0, 99999);
            addNum("WaterDelay", "喂水延迟(分)", 0, 999);
            addNum("FieldWater", "单栏喂水(KG)", 1, 9999);
            addNum("HotScale", "热水比例", 2, 99);
            addFlag("Status", "开启");
            addFlag("Ferment", "加发酵水");
            addFlag("Dosing", "加药");
            addFlag("WaterStatus", "喂水");
            addFlag("Hot", "加热水");
            addFlag("ChargeSwitch", "加料切换");
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style so the control and its children paint
                // together, reducing flicker when the branch and tower items are rebuilt.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        #region 视图
        private void addNum(string key, string title, int place, double max)
        {
            var box = new Panel { Size = new System.Drawing.Size(226, 44), Margin = new Padding(0) };
            box.Controls.Add(new Label { Text = title, ForeColor = System.Drawing.Color.White, Location = new System.Drawing.Point(4, 10), Size = new System.Drawing.Size(140, 28), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            var value = new Label { Name = "v" + key, Text = "0", BackColor = System.Drawing.Color.White, Location = new System.Drawing.Point(148, 8), Size = new System.Drawing.Size(70, 30), TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            // The lambda captures this label and its limits, so the keypad result lands in the
            // right box.
            value.Click += (s, e) => setKeyboard(value, place, 0, max);
            box.Controls.Add(value);
            vNums.Controls.Add(box);
            mNums[key] = value;
        }

        private void addFlag(string key, string title)
        {
            var flag = new CheckFrame { Title = title, Size = new System.Drawing.Size(170, 60) };
            vFlags.Controls.Add(flag);
            mFlags[key] = flag;
        }

        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey key = new NumKey();
            // The keypad starts from 0 rather than from the label's current text.
            key.SetNum(0);
            key.SetPlace(place);
            key.SetMin(min);
            key.SetMax(max);
            key.SetControl(control);
            key.Ok += (s, w) =>
            {
                // The accepted number is stored only as text; it becomes a plan value when
                // vSave_Click parses it.
                control.Text = w.ToString();
                key.Close();
            };
            key.ShowDialog();
        }

        private double num(string key)
        {
            // Parses with the current culture; non-numeric text throws, which vSave_Click turns
            // into the failure toast.
            return double.Parse(mNums[key].Text);
        }

        /// <summary>
        /// 显示一个方案：数值、开关、本组分路（勾选为所喂分路）、本组料塔的加料比例
        /// </summary>
        private void showData(MealModel meal)
        {
            mData = meal;
            vTitle.Text = meal.Id > 0 ? "修改方案" : "新增方案";
            // StartTime is minutes after midnight, so 390 shows as hour 6 and minute 30.
            mNums["Hour"].Text = (meal.StartTime / 60).ToString();
            mNums["Minute"].Text = (meal.StartTime % 60).ToString();
            mNums["PreStir"].Text = meal.PreStir.ToString();
            mNums["Stir"].Text = meal.Stir.ToString();
            mNums["Scale"].Text = meal.Scale.ToString();
            mNums["Percent"].Text = meal.Percent.ToString();
            mNums["DayCount"].Text = meal.DayCount.ToString();
            mNums["PerFermentWeight"].Text = meal.PerFermentWeight.ToString();
            mNums["DosingWeight"].Text = meal.DosingWeight.ToString();
            mNums["WaterDelay"].Text = meal.WaterDelay.ToString();
            mNums["FieldWater"].Text = meal.FieldWater.ToString();
            mNums["HotScale"].Text = meal.HotScale.ToString();
            // Flags are stored as ints, and only the value 1 counts as checked.
            mFlags["Status"].IsChecked = meal.Status == 1;
            mFlags["Ferment"].IsChecked = meal.Ferment == 1;
            mFlags["Dosing"].IsChecked = meal.Dosing == 1;
            mFlags["WaterStatus"].IsChecked = meal.WaterStatus == 1;
            mFlags["Hot"].IsChecked = meal.Hot == 1;
            mFlags["ChargeSwitch"].IsChecked = meal.ChargeSwitch == 1;
            vBranches.Controls.Clear();
            // Branch frames are rebuilt on every call; IsMeal decides which start checked, and
            // each frame's Id carries the branch id back to vSave_Click.
            foreach (var branch in BranchData.GetListByMeal(meal.Id, meal.TankGroupId, (int)meal.DayCount))
            {
                vBranches.Controls.Add(new CheckFrame { Id = branch.Id, Title = $"分路{branch.No}", IsChecked = branch.IsMeal, Size = new System.Drawing.Size(170, 60) });
            }
            vTowers.Controls.Clear();
            foreach (var tower in TowerData.GetList(new List<int> { meal.TankGroupId }))
            {
                // A tower with no matching SwitchList entry, or a plan with no list, shows 0
                // percent.
                var sw = meal.SwitchList == null ? null : meal.SwitchList.FirstOrDefault(w => w.TowerId == tower.Id);
                vTowers.Controls.Add(new ChargeItem { Id = tower.Id, No = tower.No, Title = $"料塔{tower.No}", Percent = sw == null ? 0 : sw.Percent });
            }
        }

        private void loadData(int selectId)
        {
            try
            {
                // A selected index of -1 throws here; that and any data error are swallowed,
                // leaving the view as it was.
                var gid = mGroups[vGroup.SelectedIndex].Id;
                mList = MealData.GetList(gid);
                vList.DataSource = mList.Select(m => new { 开始时间 = $"{m.StartTime / 60:D2}:{m.StartTime % 60:D2}", 混合时长 = m.Stir, 开启 = m.Status == 1 ? "是" : "否" }).ToList();
                // Prefers the requested id, then the first plan; an empty group gets a fresh
                // unsaved plan with DayCount 1 and Status 1.
                var sel = mList.FirstOrDefault(m => m.Id == selectId) ?? mList.FirstOrDefault();
                showData(sel ?? new MealModel { TankGroupId = gid, DayCount = 1, Status = 1 });
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 事件
        private void MealV2_Load(object sender, EventArgs e)
        {
            mGroups = TankGroupData.GetList(null);
            foreach (var item in mGroups)
            {
                vGroup.Items.Add($"搅拌组{item.No}");
            }
            // Setting SelectedIndex raises vGroup_SelectedIndexChanged, which performs the first
            // load; with no groups nothing loads and mData stays null.
            if (mGroups.Count > 0)
            {
                vGroup.SelectedIndex = 0;
            }
        }

        private void vGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadData(0);
        }

        private void vList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex > -1 && e.RowIndex < mList.Count)
            {
                showData(mList[e.RowIndex]);
            }
        }

        private void vAdd_Click(object sender, EventArgs e)
        {
            if (vGroup.SelectedIndex > -1)
            {
                // Only shows a blank plan; nothing is stored until Save is pressed.
                showData(new MealModel { TankGroupId = mGroups[vGroup.SelectedIndex].Id, DayCount = 1, Status = 1 });
            }
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            if (mData == null)
            {
                return;
            }
            try
            {
                // Rebuilds minutes after midnight, e.g. 6 and 30 give 390; the (int) casts drop
                // any fraction, so 2.7 becomes 2.
                mData.StartTime = (int)num("Hour") * 60 + (int)num("Minute");
                mData.PreStir = (int)num("PreStir");
                mData.Stir = (int)num("Stir");
                // These five fields keep double values, so their decimal places survive.
                mData.Scale = num("Scale");
                mData.Percent = num("Percent");
                mData.DayCount = num("DayCount");
                mData.PerFermentWeight = (int)num("PerFermentWeight");
                mData.DosingWeight = (int)num("DosingWeight");
                mData.WaterDelay = (int)num("WaterDelay");
                mData.FieldWater = num("FieldWater");
                mData.HotScale = num("HotScale");
                mData.Status = mFlags["Status"].IsChecked ? 1 : 0;
                mData.Ferment = mFlags["Ferment"].IsChecked ? 1 : 0;
                mData.Dosing = mFlags["Dosing"].IsChecked ? 1 : 0;
                mData.WaterStatus = mFlags["WaterStatus"].IsChecked ? 1 : 0;
                mData.Hot = mFlags["Hot"].IsChecked ? 1 : 0;
                mData.ChargeSwitch = mFlags["ChargeSwitch"].IsChecked ? 1 : 0;
                // The switch list is replaced with one entry per tower item, including towers left
                // at 0 percent.
                mData.SwitchList = vTowers.Controls.Cast<ChargeItem>().Select(t => new SwitchInfo { TowerId = t.Id, TowerNo = t.No, Percent = t.Percent }).ToList();
                // Only checked branches are collected, and their ids go to MealSave together with
                // the plan.
                var ids = vBranches.Controls.Cast<CheckFrame>().Where(c => c.IsChecked).Select(c => c.Id).ToList();
                int id = LogicApi.MealSave(mData, ids);
                Toast2.Show("保存成功");
                // Reloading with the returned id reselects the saved plan, including a new plan
                // that has just received its id.
                loadData(id);
            }
            catch (Exception)
            {
                // Parse errors and save errors both end here; mData may already hold the values
                // copied before the failure.
                Toast2.Show("保存失败");
            }
        }

        private void vDelete_Click(object sender, EventArgs e)
        {
            // An unsaved plan has nothing stored to delete.
            if (mData == null || mData.Id == 0)
            {
                return;
            }
            Choose c = new Choose();
            c.SetMessage("确定删除？");
            c.OK += () =>
            {
                try
                {
                    // A non-empty message from MealDel is shown; the list reloads either way and
                    // selects the first remaining plan.
                    string msg = LogicApi.MealDel(mData.Id, mData.TankGroupId);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        Toast2.Show(msg);
                    }
                    loadData(0);
                    // Close runs only when the calls above succeed, so on an exception the confirm
                    // dialog stays open.
                    c.Close();
                }
                catch (Exception)
                {
                }
            };
            c.ShowDialog();
        }
        #endregion
    }
}
