/*
 * Shows a switch card above a grid with one row per pair of branch and branch group. Source builds
 * those rows along with the id-to-number maps that Format and Edit use for labels. Saving any
 * single row writes back the whole list.
 */
using LineData;
using LineData.Models;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 分路切换：上面切换分路所接的分路组，下面配置每个分路接到每个分路组时的主板阀和管长
    /// </summary>
    public partial class BranchSwitch : UserControl
    {
        static readonly string[] ROWS =
        {
            "MainId", "主板", "MainInPort", "主板进舍阀", "MainNextPort", "主板后舍阀", "MainOutPort", "主板出舍阀",
            "MainPushPort", "主板水推阀", "MainLen", "主管长度", "InLenGap", "进舍长度差"
        };

        /// <summary>
        /// Holds the rows from the last Source call; Edit changes one of them and then saves them
        /// all.
        /// </summary>
        List<BranchSwitchModel> mList;
        /// <summary>
        /// Rebuilt on each Source call; Format and Edit index these maps directly, so every shown
        /// id must be present in them.
        /// </summary>
        Dictionary<int, int> mBranchNo, mGroupNo;

        public BranchSwitch()
        {
            InitializeComponent();
            vSwitch.Title = "切换配置";
            // Rows come from the branch and group lists, so the add and delete buttons are hidden.
            vSwitch.vAdd.Visible = false;
            vSwitch.vDelete.Visible = false;
            vSwitch.Source = () =>
            {
                // One row for every branch and branch group; rows not stored yet start empty.
                var branches = BranchData.GetList();
                var groups = BranchGroupData.GetList();
                var old = BranchSwitchData.GetList();
                mBranchNo = branches.ToDictionary(t => t.Id, t => t.No);
                mGroupNo = groups.ToDictionary(t => t.Id, t => t.No);
                mList = new List<BranchSwitchModel>();
                // With 3 branches and 2 groups this gives 6 rows, ordered branch by branch with
                // every group under each; if a pair is stored twice, the first match is used.
                foreach (var b in branches)
                    foreach (var g in groups)
                        mList.Add(old.FirstOrDefault(t => t.BranchId == b.Id && t.BranchGroupId == g.Id)
                            ?? new BranchSwitchModel { BranchId = b.Id, BranchGroupId = g.Id });
                return mList;
            };
            // A BranchId whose branch has number 2 shows as "分路2"; columns other than the two id
            // columns pass through unchanged.
            vSwitch.Format = (col, v) => col == "BranchId" ? "分路" + mBranchNo[(int)v] : col == "BranchGroupId" ? "分路组" + mGroupNo[(int)v] : v;
            vSwitch.Edit = x =>
            {
                BranchSwitchModel m = (BranchSwitchModel)x;
                ItemSave frm = new ItemSave();
                frm.SetData(string.Format("分路{0}接分路组{1}", mBranchNo[m.BranchId], mGroupNo[m.BranchGroupId]), () =>
                {
                    // The whole generated list is handed to UpdateAll, not only the edited row.
                    BranchSwitchData.UpdateAll(mList);
                    return "";
                });
                frm.AddRows(m, ROWS, new Dictionary<string, List<KeyValuePair<int, string>>> { { "MainId", ItemSave.Coms(ComData.TYPE_MAIN) } });
                frm.ShowDialog();
            };
        }

        private void BranchSwitch_Load(object sender, System.EventArgs e)
        {
            vCard.SetDetail();
        }
    }
}
