/*
 * List page for towers that gives ItemPage its data source, an edit dialog and a delete action.
 * Edit builds an ItemSave form from ROWS plus a checkbox list of tanks. The form's save callback
 * validates the tower, writes it, rewrites its tank links and then calls changed. changed
 * refreshes the network, device signal and meal group managers so running code picks up the new
 * configuration.
 */
using LineCore;
using LineData;
using LineData.Models;
using System.Collections.Generic;
using System.Linq;

namespace LineMaster.V3
{
    /// <summary>
    /// 料塔配置，含料塔与搅拌罐的关系
    /// </summary>
    public partial class Tower : ItemPage
    {
        /// <summary>
        /// Pairs of model property name and label, read two at a time by AddRows.
        /// </summary>
        static readonly string[] ROWS =
        {
            "No", "编号", "GroupNo", "分组", "IsInc", "自动回流", "SignalId", "称重仪表", "Addr", "485地址",
            "MainId", "主板", "OutNum", "输出阀", "CageNum", "出筐阀"
        };

        public Tower()
        {
            InitializeComponent();
            Title = "料塔";
            Source = () => TowerData.GetList();
            Edit = x =>
            {
                // A null x means a new tower. The form's rows edit m in place, and the save
                // callback reads it.
                TowerModel m = (TowerModel)x ?? new TowerModel();
                ItemSave frm = new ItemSave();
                List<int> tanks = null;
                // Runs when the operator saves. Any non-empty return text rejects the save and is
                // shown.
                frm.SetData(x == null ? "新增料塔" : "编辑料塔", () =>
                {
                    if (m.No == 0)
                        return "请输入编号";
                    // Passing the tower's own Id lets an edited tower keep its number.
                    if (TowerData.ExistNo(m.No, m.Id))
                        return "编号已存在";
                    if (m.Id > 0)
                        TowerData.ToEdit(m);
                    else
                        m.Id = TowerData.ToAdd(m);
                    // tanks is captured by the closure and read at save time. It is assigned by
                    // AddChecks below, before ShowDialog. For a new tower, m.Id already holds the
                    // id returned by ToAdd.
                    TowerData.UpdateTankRelation(m.Id, tanks);
                    changed();
                    return "";
                });
                frm.AddRows(m, ROWS, new Dictionary<string, List<KeyValuePair<int, string>>>
                {
                    { "IsInc", ItemSave.YES_NO },
                    { "SignalId", ItemSave.Coms(ComData.TYPE_SIGNAL) },
                    { "MainId", ItemSave.Coms(ComData.TYPE_MAIN) },
                });
                // Offers every tank from TankData.GetList(0) as a checkbox, pre-checking those
                // already linked to this tower. A new tower has Id 0.
                tanks = frm.AddChecks("搅拌罐", TankData.GetList(0).Select(t => new KeyValuePair<int, string>(t.Id, "搅拌罐" + t.No)).ToList(),
                    TowerData.GetTankIds(m.Id));
                frm.ShowDialog();
            };
            Delete = x =>
            {
                // The tower is deleted first, then the managers are refreshed so they drop it.
                TowerData.ToDelete(((TowerModel)x).Id);
                changed();
                return "";
            };
        }

        private void changed()
        {
            // Network, signal devices and meal groups are reloaded in this order after every save
            // or delete.
            NetManager.UpdateTower();
            DeviceManager.UpdateSignal();
            MealManager.UpdateGroup();
        }
    }
}
