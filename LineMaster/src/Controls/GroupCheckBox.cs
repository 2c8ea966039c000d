/*
 * Checkbox row for one branch group that saves its linked state when toggled. SetData must be
 * called first, because the change handler writes to the stored model.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Properties;
using System;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class GroupCheckBox : UserControl
    {
        BranchGroupModel mData;

        public GroupCheckBox()
        {
            InitializeComponent();
        }

        public event Action Updated;

        public void SetData(BranchGroupModel data, int groupId)
        {
            mData = data;
            vTitle.Text = $"分路组{data.No}";
            // Checked when the group belongs to the given group, e.g. TankGroupId 2 with groupId
            // 2.
            vChecked.IsChecked = data.TankGroupId == groupId;
        }

        private void vChecked_Changed(object sender, EventArgs e)
        {
            // Maps checked to LinkStatus 1 and unchecked to 0, then saves, syncs, and notifies
            // Updated in that order.
            mData.LinkStatus = vChecked.IsChecked ? 1 : 0;
            BranchGroupData.EditOne(mData);
            NetManager.UpdateBranchGroup();
            Updated?.Invoke();
        }

        private void vChecked_Changing(object sender, EventArgs e)
        {
            bool hasMeal = false;
            foreach (var item in MealManager.Tasks)
            {
                hasMeal = hasMeal || item.Value.IsMeal;
            }
            if (hasMeal)
            {
                LineUI.Toast2.Show("请先关闭所有分餐");
                // Tells CheckButton to skip flipping its state and raising Changed for this click.
                vChecked.IsHandle = true;
                return;
            }
        }
    }
}
