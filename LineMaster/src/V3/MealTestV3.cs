/*
 * Lists every meal context as a grid row and lets the operator switch imitation on or off for one
 * tank group. freshView runs once on load and again on each tick of mTimer. It reads
 * MealManager.Contexts and MealManager.Tasks, which share the tank group id as their key. Each
 * row's Tag stores that id, and the click handler uses it to find the context again. Any exception
 * during a refresh is swallowed, so the grid keeps what it last showed until the next tick.
 */
using LineCore;
using LineMeal;
using LineUI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 分餐调试(工程模式)：各搅拌组的分餐状态和模拟开关
    /// </summary>
    public partial class MealTestV3 : UserControl
    {
        public MealTestV3()
        {
            InitializeComponent();
        }

        private void MealTestV3_Load(object sender, EventArgs e)
        {
            freshView();
            mTimer.Start();
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            freshView();
        }

        private void freshView()
        {
            try
            {
                // The core thread rebuilds the contexts after a group change, so the rows follow
                // whatever set is there now.
                MealContext[] list = MealManager.Contexts.Values.ToArray();
                // Rows are rebuilt only when the count changes. If the set of groups changes but
                // the count stays the same, the loop below overwrites the existing rows in place.
                if (vList.Rows.Count != list.Length)
                {
                    vList.Rows.Clear();
                    foreach (var item in list)
                        vList.Rows.Add();
                }
                for (int i = 0; i < list.Length; i++)
                {
                    DataGridViewRow row = vList.Rows[i];
                    // vList_CellContentClick casts this Tag back to int to index Contexts.
                    row.Tag = list[i].TankGroupId;
                    row.Cells[0].Value = "搅拌组" + list[i].TankGroupNo;
                    // A group id with no entry in Tasks throws here, and the catch below ends the
                    // whole refresh.
                    row.Cells[1].Value = MealManager.Tasks[list[i].TankGroupId].IsMeal ? "开启" : "关闭";
                    row.Cells[2].Value = ViewHelper.GetMealStatus(list[i].Status);
                    row.Cells[3].Value = list[i].IsImitated ? "关闭模拟" : "开启模拟";
                }
            }
            catch (Exception)
            {
            }
        }

        private void vList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and column 3 holds the imitation toggle text.
            if (e.RowIndex > -1 && e.ColumnIndex == 3)
            {
                MealContext context = MealManager.Contexts[(int)vList.Rows[e.RowIndex].Tag];
                context.IsImitated = !context.IsImitated;
                Toast2.Show(string.Format("搅拌组{0}模拟已{1}", context.TankGroupNo, context.IsImitated ? "开启" : "关闭"));
                // The view refreshes at once so the button text flips without waiting for the
                // timer.
                freshView();
            }
        }
    }
}
