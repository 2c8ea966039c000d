/*
 * Edits one feed port of a branch in a borderless window. SetData must run before the form is
 * shown: it stores the branch and port index and fills the labels. Tapping the number labels opens
 * a NumKey pad, whose Ok handler writes the value and recomputes the daily weight. Save copies the
 * labels back into the model, persists the branch, asks that tank group's meal task to change, and
 * closes. Dragging the top strip moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LineData;
using LineData.Models;
using DmUI;

using LineCore;

namespace LineMaster.V3
{
    /// <summary>
    /// 分路料口
    /// </summary>
    public partial class Field : Form
    {
        /// <summary>
        /// 鼠标坐标
        /// </summary>
        Point mouseLocation;

        /// <summary>
        /// 鼠标是否按下
        /// </summary>
        bool isDragging = false;

        /// <summary>
        /// 分路信息
        /// </summary>
        BranchModel mBranch;

        /// <summary>
        /// 料口索引
        /// </summary>
        int mFieldIndex;

        public Field()
        {
            InitializeComponent();
        }

        private void _MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                // 最大化状态禁用拖动
                isDragging = false;
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                // The offset is stored negated so that adding it to the screen cursor position
                // gives the form's new top-left corner.
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                Location = mousePos;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                isDragging = false;
            }
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Field_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// fieldIndex must be a valid index into branch.FieldList. Save and freshWeight both read
        /// mBranch, so this must run before either.
        /// </summary>
        public void SetData(BranchModel branch, int fieldIndex)
        {
            mBranch = branch;
            mFieldIndex = fieldIndex;

            var field = branch.FieldList[fieldIndex];

            vBranch.Text = string.Format("分路{0}", branch.No);
            vPort.Text = string.Format("料口{0}", field.No);

            vNum.Text = field.Num.ToString();

            vOneGap.IsChecked = field.OneGap;
            vGap.Text = field.GapWeight.ToString();

            freshWeight();
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            // If parsing or saving throws, the exception is swallowed and the form stays open with
            // the model possibly already partly updated.
            try
            {
                mBranch.FieldList[mFieldIndex].Num = int.Parse(vNum.Text);
                mBranch.FieldList[mFieldIndex].GapWeight = int.Parse(vGap.Text);

                mBranch.FieldList[mFieldIndex].OneGap = vOneGap.IsChecked;

                BranchData.SaveOne(mBranch);
                // The meal task is looked up by the branch group's TankGroupId.
                MealManager.Tasks[mBranch.Group.TankGroupId].ChangeMeal();
                Close();
                return;
            }
            catch (Exception)
            {
            }
        }

        private void setKeyboard(Control control, int place, double min, double max)
        {
            NumKey frmkey = new NumKey();

            frmkey.SetNum(0);
            frmkey.SetPlace(place);
            frmkey.SetMin(min);
            frmkey.SetMax(max);
            frmkey.SetControl(control);
            frmkey.Ok += (s, w) =>
            {
                try
                {
                    s.Text = w.ToString();
                    // Recomputing here lets the daily-weight label reflect each edit before it is
                    // saved.
                    freshWeight();

                    frmkey.Close();
                }
                catch (Exception)
                {
                }
            };
            frmkey.ShowDialog();
        }

        private void vNum_Click(object sender, EventArgs e)
        {
            setKeyboard(vNum, 0, 0, 9999);
        }

        private void vGap_Click(object sender, EventArgs e)
        {
            setKeyboard(vGap, 0, -999999, 999999);
        }

        private void freshWeight()
        {
            // d is the weight FeedData returns for the day derived from the branch birthday, under
            // the "NORMAL" setting.
            int d = FeedData.GetWeigh(BranchData.GetDay(mBranch.Birthday), "NORMAL");

            int num = int.Parse(vNum.Text);
            int sub = int.Parse(vGap.Text);

            // With d=50, num=100 and sub=-6000, ret is -1000. vGap is then reset to -5000 so the
            // total cannot go negative, and the displayed weight becomes 0.
            int ret = d * num + sub;
            if (ret < 0)
            {
                vGap.Text = (-(d * num)).ToString();
            }

            int weight = ret > 0 ? ret : 0;
            vWeight.Text = string.Format("{0}克", weight);
        }
    }
}
