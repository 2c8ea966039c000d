/*
 * One row that ties a branch to one of a list of groups. SetData fills the drop-down in list
 * order, and SaveData maps the chosen index back into that same list, so SetData must run before
 * SaveData.
 */
using LineData.Models;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    /// <summary>
    /// 分路切换的一行：分路和它要接的分路组
    /// </summary>
    public partial class SwitchSelect : UserControl
    {
        BranchModel mData;
        List<BranchGroupModel> mGroups;

        public SwitchSelect()
        {
            InitializeComponent();
        }

        public void SetData(BranchModel data, List<BranchGroupModel> groups)
        {
            mData = data;
            mGroups = groups;
            vTitle.Text = $"分路{data.No}";
            vGroup.Items.Clear();
            foreach (var item in groups)
            {
                vGroup.Items.Add($"分路组{item.No}");
            }
            // FindIndex returns -1 when no group matches, which leaves the drop-down with nothing
            // selected.
            vGroup.SelectedIndex = groups.FindIndex(t => t.Id == data.GroupId);
        }

        /// <summary>
        /// 只把所选分路组写入分路，由SwitchCard比对旧值后保存
        /// </summary>
        public void SaveData()
        {
            if (vGroup.SelectedIndex > -1)
            {
                mData.GroupId = mGroups[vGroup.SelectedIndex].Id;
            }
        }
    }
}
