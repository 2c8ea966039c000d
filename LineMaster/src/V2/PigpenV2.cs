/*
 * Edits each branch's pen settings. loadData lists every branch in the grid and shows one.
 * showData fills the vMold combo, the age label, the derived birth date and one BranchItem per
 * field. vSave_Click writes back the selected vMold value and, if the age changed, a new birth
 * date, then saves and reloads the same branch.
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
    /// 猪栏：分路的猪舍类别、日龄（出生日期），各料口头数（点击料口打开料口设置）
    /// </summary>
    public partial class PigpenV2 : UserControl
    {
        /// <summary>
        /// All branches in grid row order, so vList_CellClick can index the list by row.
        /// </summary>
        List<BranchModel> mList;
        BranchModel mBranch;

        public PigpenV2()
        {
            InitializeComponent();
            vList.ColumnHeadersDefaultCellStyle.Font = vList.RowTemplate.DefaultCellStyle.Font;
            // vMold holds MOLD in the same order, so showData can select an item by MOLD.IndexOf.
            foreach (var item in BranchData.MOLD)
            {
                vMold.Items.Add(item);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds WS_EX_COMPOSITED so the child controls paint together, reducing flicker
                // when the field items are rebuilt.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void loadData(int selectId)
        {
            try
            {
                mList = BranchData.GetList(null);
                vList.DataSource = mList.Select(b => new { 分路 = b.No, 猪舍 = b.Mold, 日龄 = BranchData.GetDay(b.Birthday) }).ToList();
                var sel = mList.FirstOrDefault(b => b.Id == selectId) ?? mList.FirstOrDefault();
                // With no branches nothing is shown and mBranch stays null, so Save does nothing.
                if (sel != null)
                {
                    showData(sel);
                }
            }
            catch (Exception)
            {
            }
        }

        private void showData(BranchModel branch)
        {
            mBranch = branch;
            vTitle.Text = $"分路{branch.No}";
            // A Mold value missing from MOLD gives -1, which clears the selection; vSave_Click
            // then leaves Mold unchanged.
            vMold.SelectedIndex = BranchData.MOLD.IndexOf(branch.Mold);
            vDay.Text = BranchData.GetDay(branch.Birthday).ToString();
            freshBirthday();
            vFields.Controls.Clear();
            for (int i = 0; i < branch.FieldList.Count; i++)
            {
                var item = new BranchItem();
                vFields.Controls.Add(item);
                // Each item receives the branch, its field and that field's index.
                item.UpdateView(branch, branch.FieldList[i], i);
            }
        }

        /// <summary>
        /// 出生日期按当前日龄从今天倒推
        /// </summary>
        private void freshBirthday()
        {
            // An age of 10 gives the date ten days before today; text that is not an integer
            // throws.
            vBirthday.Text = DateTime.Today.AddDays(-int.Parse(vDay.Text)).ToString("yyyy-MM-dd");
        }

        private void PigpenV2_Load(object sender, EventArgs e)
        {
            loadData(0);
        }

        private void vList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.RowIndex < mList.Count)
            {
                showData(mList[e.RowIndex]);
            }
        }

        private void vDay_Click(object sender, EventArgs e)
        {
            NumKey key = new NumKey();
            // The keypad starts at 0, allows whole numbers only and stops at 9999 days.
            key.SetNum(0);
            key.SetPlace(0);
            key.SetMin(0);
            key.SetMax(9999);
            key.SetControl(vDay);
            key.Ok += (s, w) =>
            {
                vDay.Text = w.ToString();
                // The birth date label follows the new age at once, before anything is saved.
                freshBirthday();
                key.Close();
            };
            key.ShowDialog();
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            if (mBranch == null)
            {
                return;
            }
            try
            {
                if (vMold.SelectedIndex > -1)
                {
                    mBranch.Mold = vMold.Text;
                }
                // 日龄未改时保留原出生日期（0 表示未设置）
                int day = int.Parse(vDay.Text);
                if (day != BranchData.GetDay(mBranch.Birthday))
                {
                    mBranch.Birthday = BranchData.GetBirthday(day);
                }
                LogicApi.BranchSave(mBranch);
                Toast2.Show("保存成功");
                loadData(mBranch.Id);
            }
            catch (Exception)
            {
                // Parse and save failures both show this toast; mBranch may already hold the new
                // Mold.
                Toast2.Show("保存失败");
            }
        }
    }
}
