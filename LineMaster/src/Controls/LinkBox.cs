/*
 * Read-only status row for one branch group. SetData shows the group number and a success image
 * when TankGroupId equals groupId, otherwise an error image.
 */
using LineCore;
using LineData;
using LineData.Models;
using LineMaster.Properties;
using System.Windows.Forms;

namespace LineMaster.Controls
{
    public partial class LinkBox : UserControl
    {
        BranchGroupModel mData;

        public LinkBox()
        {
            InitializeComponent();
        }

        public void SetData(BranchGroupModel data, int groupId)
        {
            mData = data;
            vTitle.Text = $"分路组{data.No}";
            if(groupId == data.TankGroupId)
            {
                vFlag.BackgroundImage = Resources.成功;
            }
            else
            {
                vFlag.BackgroundImage = Resources.错误;
            }
        }
    }
}
