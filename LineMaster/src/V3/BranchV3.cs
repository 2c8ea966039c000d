/*
 * Configures branches in an ItemPage list, with three header buttons that edit the selected
 * branch's outlets, devices and speeds. Every form goes through edit, which shows an ItemSave
 * dialog, calls changed only when the save returns no message, and reloads the list once the
 * dialog closes. The main form also resizes the outlet and device lists to match their counts
 * before saving.
 */
using LineCore;
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LineMaster.V3
{
    /// <summary>
    /// 分路配置：分路、料口、分机和速度
    /// </summary>
    public partial class BranchV3 : ItemPage
    {
        static readonly string[] ROWS =
        {
            "No", "编号", "GroupId", "分路组", "Mold", "猪舍种类", "FieldNum", "料口数量", "DeviceNum", "分机数量",
            "MainLen", "主管长度", "MainUnitWeight", "主管单位水量", "DrainWeight", "排水重量", "BoardId", "分板",
            "DeviceAddr", "电机板地址", "InPort", "进舍阀", "NextPort", "后舍阀", "OutPort", "出舍阀", "PushPort", "水推阀",
            "PushNextPort", "水推后舍阀", "DrainPort", "排水阀", "EndPort", "截止阀", "OutAddr", "出舍地址", "MainId", "主板",
            "MainInPort", "主板进舍阀", "MainNextPort", "主板后舍阀", "MainOutPort", "主板出舍阀", "MainPushPort", "主板水推阀",
            "PushStatus", "水推", "DrainStatus", "排水", "SingleStatus", "单独喂料"
        };

        /// <summary>
        /// Shared by the speed and water-speed sections; entries at odd indexes are labels, which
        /// vSpeed_Click prefixes for the water copy.
        /// </summary>
        static readonly string[] SPEED_ROWS =
        {
            "DelayChange", "变速延时", "FastRate", "快速频率", "HighWeight", "高速重量", "HighRate", "高速频率",
            "MediumWeight", "中速重量", "MediumRate", "中速频率", "LowWeight", "低速重量", "LowRate", "低速频率"
        };

        static readonly string[] FLY_ROWS =
        {
            "PushFly", "推料飞升", "WaterPushFly", "水推飞升", "AscentFly", "回水飞升", "AscentSwitchFly", "回水切换飞升",
            "FeedFly", "下料飞升", "FeedSwitchFly", "下料切换飞升", "WaterFly", "喂水飞升", "WaterSwitchFly", "喂水切换飞升",
            "FeedGap", "下料间隔", "SwitchRate", "切换频率"
        };

        /// <summary>
        /// Maps group Id to group number; it is refreshed on each Source call and read by Format to
        /// label the GroupId column.
        /// </summary>
        Dictionary<int, int> mGroupNo;

        public BranchV3()
        {
            InitializeComponent();
            Title = "分路";
            Source = () =>
            {
                mGroupNo = BranchGroupData.GetList().ToDictionary(t => t.Id, t => t.No);
                return BranchData.GetList();
            };
            // A GroupId with no known group, such as 0 on a branch that has no group yet, is shown
            // as the raw value.
            Format = (col, v) => col == "GroupId" && mGroupNo.ContainsKey((int)v) ? "分路组" + mGroupNo[(int)v] : v;
            Edit = x =>
            {
                // New branches start with ViewColumn 6, which passes the check below that requires
                // at least 1.
                BranchModel m = (BranchModel)x ?? new BranchModel { ViewColumn = 6 };
                edit(x == null ? "新增分路" : "编辑分路", () =>
                {
                    // Checks run in this order, and the first failure's message is returned before
                    // anything is saved.
                    if (m.No == 0)
                        return "请输入编号";
                    if (BranchData.ExistNo(m.No, m.Id))
                        return "编号已存在";
                    if (m.GroupId == 0)
                        return "请选择分路组";
                    if (m.ViewColumn < 1)
                        return "请输入显示列";
                    // The outlet and device lists follow their counts, numbered from 1.
                    while (m.FieldList.Count < m.FieldNum)
                        m.FieldList.Add(new FieldInfo { No = m.FieldList.Count + 1 });
                    // Trims any extras after growing the list: with FieldNum 3 and 5 outlets,
                    // indexes 3 and 4 are removed; with 1 outlet, outlets 2 and 3 are added first
                    // and nothing is removed.
                    m.FieldList.RemoveRange(m.FieldNum, m.FieldList.Count - m.FieldNum);
                    while (m.DeviceList.Count < m.DeviceNum)
                        m.DeviceList.Add(new DeviceInfo { No = m.DeviceList.Count + 1 });
                    // Devices are resized the same way, so vDevice_Click later lists exactly
                    // DeviceNum entries.
                    m.DeviceList.RemoveRange(m.DeviceNum, m.DeviceList.Count - m.DeviceNum);
                    if (m.Id > 0)
                        BranchData.SaveOne(m);
                    else
                        BranchData.AddOne(m);
                    return "";
                }, frm =>
                {
                    // Option lists for the selectable fields; Mold stores each MOLD entry's index,
                    // so choosing the first entry stores 0.
                    frm.AddRows(m, ROWS, new Dictionary<string, List<KeyValuePair<int, string>>>
                    {
                        { "GroupId", ItemSave.Items(BranchGroupData.GetList(), t => t.Id, t => "分路组" + t.No) },
                        { "Mold", BranchData.MOLD.Select((t, i) => new KeyValuePair<int, string>(i, t)).ToList() },
                        { "BoardId", ItemSave.Coms(ComData.TYPE_BRANCH) },
                        { "MainId", ItemSave.Coms(ComData.TYPE_MAIN) },
                        { "PushStatus", ItemSave.YES_NO },
                        { "DrainStatus", ItemSave.YES_NO },
                        { "SingleStatus", ItemSave.YES_NO },
                    });
                    // 首页分路卡每行的料口数
                    frm.AddNum(m, "ViewColumn", "显示列", 1);
                });
            };
            Delete = x =>
            {
                BranchData.DeleteOne(((BranchModel)x).Id);
                // Delete does not go through edit, so it calls changed itself.
                changed();
                return "";
            };
        }

        /// <summary>
        /// 打开编辑框，保存成功后通知网络、分板和分餐
        /// </summary>
        private void edit(string title, Func<string> save, Action<ItemSave> rows)
        {
            ItemSave frm = new ItemSave();
            // Wraps the caller's save so that changed runs only on an empty result, and a failed
            // validation sends no notifications.
            frm.SetData(title, () =>
            {
                string msg = save();
                if (string.IsNullOrEmpty(msg))
                    changed();
                return msg;
            });
            rows(frm);
            frm.ShowDialog();
            // Reload runs after the dialog closes, whether or not anything was saved.
            Reload();
        }

        private void changed()
        {
            NetManager.UpdateBranch();
            DeviceManager.UpdateBoardValves();
            MealManager.UpdateGroup();
        }

        private void vField_Click(object sender, EventArgs e)
        {
            // Acts on the selected row; if nothing is selected, or the row is not a branch, the
            // button does nothing.
            BranchModel m = Current as BranchModel;
            if (m == null)
                return;
            // The save step stores the whole branch, because outlets are kept in its FieldList;
            // each outlet gets its own labelled block, so outlet 2's pipe length row reads
            // "料口2管长".
            edit(string.Format("分路{0}料口", m.No), () => { BranchData.SaveOne(m); return ""; }, frm =>
            {
                foreach (FieldInfo f in m.FieldList)
                    frm.AddRows(f, new[] { "LineLen", "料口" + f.No + "管长", "DeviceAddr", "料口" + f.No + "分机地址",
                        "DevicePort", "料口" + f.No + "分机端口", "GapSpeed", "料口" + f.No + "间隔速度", "FixWeight", "料口" + f.No + "固定量" });
            });
        }

        private void vDevice_Click(object sender, EventArgs e)
        {
            BranchModel m = Current as BranchModel;
            if (m == null)
                return;
            // Device rows follow DeviceList, which is resized only when the main form saves, so a
            // DeviceNum changed but not saved is not reflected here.
            edit(string.Format("分路{0}分机", m.No), () => { BranchData.SaveOne(m); return ""; }, frm =>
            {
                foreach (DeviceInfo d in m.DeviceList)
                    frm.AddRows(d, new[] { "Addr", "分机" + d.No + "地址", "Num", "分机" + d.No + "料口数", "Start", "分机" + d.No + "起始料口" });
            });
        }

        private void vSpeed_Click(object sender, EventArgs e)
        {
            BranchModel m = Current as BranchModel;
            if (m == null)
                return;
            edit(string.Format("分路{0}速度", m.No), () => { BranchData.SaveOne(m); return ""; }, frm =>
            {
                // SpeedData gets both the speed rows and the fly rows. WaterData reuses SPEED_ROWS
                // with each label prefixed, so "高速频率" becomes "喂水高速频率", while the property names
                // at even indexes stay unchanged.
                frm.AddRows(m.SpeedData, SPEED_ROWS);
                frm.AddRows(m.SpeedData, FLY_ROWS);
                frm.AddRows(m.WaterData, SPEED_ROWS.Select((t, i) => i % 2 == 1 ? "喂水" + t : t).ToArray());
            });
        }
    }
}
