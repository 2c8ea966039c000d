/*
 * Shows one SwitchSelect row per branch and, on save, writes each branch's chosen group back
 * through BranchData. SetDetail must run first, because it fills mBranch and mBranchGroup, which
 * vSave_Click and calcMainLen read. Saving copies main-line ids and ports from the
 * BranchSwitchModel that matches each branch's group, then recomputes the branch's main length.
 */
using DmUI;
using LineCore;
using LineData;
using LineData.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Toast = LineUI.Toast2;

namespace LineMaster.Controls
{
    public partial class SwitchCard : UserControl
    {
        private List<BranchModel> mBranch;

        private List<BranchGroupModel> mBranchGroup;

        public SwitchCard()
        {
            InitializeComponent();
        }



        public void SetDetail()
        {
            vDetail.Controls.Clear();
            mBranch = BranchData.GetList();
            mBranchGroup = BranchGroupData.GetList();
            foreach (var item in mBranch)
            {
                SwitchSelect s = new SwitchSelect();
                s.SetData(item, mBranchGroup);
                vDetail.Controls.Add(s);
            }
            // At least 8 branches are assumed, and each further group of four adds 200 px of
            // width: 8 branches give 200*(1+7/4)=400, and 10 give 600.
            int c = mBranch.Count>8?mBranch.Count:8;
            this.Width = 200 * (1+(c-1) / 4);
            if (mBranch.Count > 0)
            {
                vNo.Visible = false;
            }
            else
            {
                vNo.Visible = true;
            }
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            // Saving is refused while any meal task reports IsMeal.
            bool flag = false;
            foreach (var item in MealManager.Tasks)
            {
                flag = flag || item.Value.IsMeal;
            }
            if (flag)
            {
                Toast.Show("请先关闭所有分餐");
                return;
            }
            List<BranchSwitchModel> switchs = BranchSwitchData.GetList();
            // There must be as many switch records as branch and group pairs; for example, 3
            // branches and 2 groups need 6.
            if (switchs.Count != mBranch.Count * mBranchGroup.Count)
            {
                Toast.Show("请先配置分路切换");
                return;
            }
            foreach (SwitchSelect item in vDetail.Controls)
            {
                item.SaveData();
            }
            // Reloaded from BranchData so that each stored GroupId can be compared with the
            // GroupId on the mBranch entry after SaveData.
            Dictionary<int, BranchModel> preDict = BranchData.GetList().ToDictionary(p => p.Id);
            foreach (var item in mBranch)
            {
                // First throws if no record matches this branch and group.
                BranchSwitchModel add = switchs.Where(t => t.BranchId == item.Id && t.BranchGroupId == item.GroupId).First();
                //修改分路
                if (item.GroupId != preDict[item.Id].GroupId)
                {
                    BranchSwitchModel old = switchs.Where(t => t.BranchId == item.Id && t.BranchGroupId == preDict[item.Id].GroupId).First();
                    // A group change shifts the first field's line length by the InLenGap
                    // difference; old 2.0 and new 3.5 add 1.5.
                    double subLen = add.InLenGap - old.InLenGap;
                    if (item.FieldList.Count > 0)
                    {
                        item.FieldList[0].LineLen += subLen;  
                    }
                }
                double mainLen = calcMainLen(item, switchs);
                item.MainLen = mainLen + add.MainLen;
                item.MainId = add.MainId;                  
                item.MainInPort = add.MainInPort;
                item.MainOutPort = add.MainOutPort;
                item.MainNextPort = add.MainNextPort;
                item.MainPushPort = add.MainPushPort;
                BranchData.SaveOne(item);
            }
            Toast.Show("保存成功");
        }

        /// <summary>
        /// Walks mBranch in list order and, for each branch with a lower No, adds its switch
        /// record's MainLen for the target group, resetting to 0 whenever such a branch shares that
        /// group. With No 1 in group A, No 2 in group B and target No 3 in group A, the result is
        /// branch 2's MainLen for A.
        /// </summary>
        private double calcMainLen(BranchModel branch, List<BranchSwitchModel> branchSwitch)
        {
            double len = 0;
            foreach (var item in mBranch)
            {
                if (item.No < branch.No)
                {
                    if(item.GroupId== branch.GroupId)
                    {
                        len = 0;
                    }
                    else
                    {
                        len += branchSwitch.Where(t => t.BranchId == item.Id && t.BranchGroupId == branch.GroupId).First().MainLen;
                    }

                }
            }
            return len;
        }
    }
}
