/*
 * Manages stirring groups and branch groups on one screen through two list pages, with a group
 * card at the bottom. Each page's save or delete writes through its data class and then notifies
 * NetManager and MealManager. Whenever either page reports Changed, freshView reloads the branch
 * list and refreshes the card. As a result, the group numbers in branch rows follow group edits.
 */
using LineCore;
using LineData;
using LineData.Models;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 分组配置：搅拌组、分路组和它们的组连
    /// </summary>
    public partial class GroupConfig : UserControl
    {
        /// <summary>
        /// Name/label pairs for the branch-group dialog; the trailing 2 fields are a second set of
        /// link valves.
        /// </summary>
        static readonly string[] BRANCH_ROWS =
        {
            "No", "编号", "MainGroupId", "主搅拌组", "ReserveGroupId", "备用搅拌组", "MainId", "主板", "InNum", "进料阀",
            "PushNum", "推水阀", "LinkLen", "进连管长度", "LinkInNum", "进连阀", "LinkPushNum", "推连阀", "LinkLoopNum", "回连阀",
            "LinkInNum2", "进连阀2", "LinkPushNum2", "推连阀2", "LinkLoopNum2", "回连阀2"
        };

        Dictionary<int, int> mTankGroupNo;

        public GroupConfig()
        {
            InitializeComponent();
            vTank.Title = "搅拌组";
            vTank.Source = () => TankGroupData.GetList();
            vTank.Edit = x =>
            {
                TankGroupModel m = (TankGroupModel)x ?? new TankGroupModel();
                ItemSave frm = new ItemSave();
                // A new group left at number 0 is numbered after the last one by AddOne.
                frm.SetData(x == null ? "新增搅拌组" : "编辑搅拌组", () =>
                {
                    // Uniqueness is checked only for a nonzero number, since zero is allowed here.
                    if (m.No > 0 && TankGroupData.ExistNo(m.No, m.Id))
                        return "编号已存在";
                    if (m.Id > 0)
                        TankGroupData.SaveOne(m);
                    else
                        TankGroupData.AddOne(m);
                    NetManager.UpdateTankGroup();
                    MealManager.UpdateGroup();
                    return "";
                });
                frm.AddNum(m, "No", "编号");
                frm.ShowDialog();
            };
            vTank.Delete = x =>
            {
                // A group that still has branch groups cannot be deleted; the returned message
                // stops the delete.
                if (TankGroupData.HasRelation(((TankGroupModel)x).Id))
                    return "有关联分路组，不能删除！";
                TankGroupData.DeleteOne(((TankGroupModel)x).Id);
                NetManager.UpdateTankGroup();
                MealManager.UpdateGroup();
                return "";
            };

            vBranch.Title = "分路组";
            vBranch.Source = () =>
            {
                // Rebuilds the group Id to number map on every load so Format labels match the
                // current groups.
                mTankGroupNo = TankGroupData.GetList().ToDictionary(t => t.Id, t => t.No);
                return BranchGroupData.GetList();
            };
            // Only the two group columns are translated; others pass through. With group Id 4
            // numbered 2, the value 4 shows as 搅拌组2, and an unknown Id such as 0 shows as 无.
            vBranch.Format = (col, v) => col != "MainGroupId" && col != "ReserveGroupId" ? v : mTankGroupNo.ContainsKey((int)v) ? "搅拌组" + mTankGroupNo[(int)v] : (object)"无";
            vBranch.Edit = x =>
            {
                BranchGroupModel m = (BranchGroupModel)x ?? new BranchGroupModel();
                ItemSave frm = new ItemSave();
                frm.SetData(x == null ? "新增分路组" : "编辑分路组", () =>
                {
                    if (m.No == 0)
                        return "请输入编号";
                    if (BranchGroupData.ExistNo(m.No, m.Id))
                        return "编号已存在";
                    // Zero means no main group was picked; a reserve group is optional.
                    if (m.MainGroupId == 0)
                        return "请选择主搅拌组";
                    if (m.Id > 0)
                        BranchGroupData.EditOne(m);
                    else
                        BranchGroupData.AddOne(m);
                    NetManager.UpdateBranchGroup();
                    MealManager.UpdateGroup();
                    return "";
                });
                // One choice list, keyed by group Id, serves both the main and the reserve group
                // fields.
                var groups = ItemSave.Items(TankGroupData.GetList(), t => t.Id, t => "搅拌组" + t.No);
                frm.AddRows(m, BRANCH_ROWS, new Dictionary<string, List<KeyValuePair<int, string>>>
                {
                    { "MainGroupId", groups },
                    { "ReserveGroupId", groups },
                    { "MainId", ItemSave.Coms(ComData.TYPE_MAIN) },
                });
                frm.ShowDialog();
            };
            vBranch.Delete = x =>
            {
                // Branch groups that still have branches cannot be deleted.
                if (BranchGroupData.HasRelation(((BranchGroupModel)x).Id))
                    return "有关联分路，不能删除！";
                BranchGroupData.DeleteOne(((BranchGroupModel)x).Id);
                NetManager.UpdateBranchGroup();
                MealManager.UpdateGroup();
                return "";
            };
            // Group edits change the labels in the branch list, so both pages trigger a branch
            // reload and a card refresh.
            vTank.Changed += freshView;
            vBranch.Changed += freshView;
        }

        private void GroupConfig_Load(object sender, System.EventArgs e)
        {
            // Fills the card once on load; later refreshes come from freshView.
            vCard.SetDetail();
        }

        private void freshView()
        {
            vBranch.Reload();
            vCard.SetDetail();
        }
    }
}
