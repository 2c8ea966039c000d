/*
 * Shows a list taken from the host's Source delegate in a read-only grid, and hands the add, edit
 * and delete buttons to the host's Edit and Delete delegates. After any of those actions,
 * changed() reloads the list from Source and raises Changed, so the grid shows what Source returns
 * rather than any local copy. Current maps the grid's current row back to the bound list by index.
 */
using LineUI;
using System;
using System.Collections;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 配置列表：增加、编辑、删除一行；列表、编辑和删除由所在页面提供
    /// </summary>
    public partial class ItemPage : UserControl
    {
        /// <summary>
        /// The list last returned by Source and bound to the grid; Current indexes into it, so grid
        /// row order and list order must stay the same.
        /// </summary>
        IList mList;

        public ItemPage()
        {
            InitializeComponent();
            // Only columns the host adds are shown, and Format is keyed by their DataPropertyName.
            vList.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 取列表
        /// </summary>
        public Func<IList> Source { get; set; }

        /// <summary>
        /// 编辑一行，新增时为null
        /// </summary>
        public Action<object> Edit { get; set; }

        /// <summary>
        /// 删除一行，返回空为成功，否则为提示
        /// </summary>
        public Func<object, string> Delete { get; set; }

        /// <summary>
        /// 显示时转换某列(按DataPropertyName)的值，如把Id换成编号
        /// </summary>
        public Func<string, object, object> Format { get; set; }

        /// <summary>
        /// 增加、编辑或删除之后
        /// </summary>
        public event Action Changed;

        public string Title
        {
            get => vTitle.Text;
            set => vTitle.Text = value;
        }

        /// <summary>
        /// 当前行，无则null
        /// </summary>
        public object Current => vList.CurrentRow == null ? null : mList[vList.CurrentRow.Index];

        public void Reload()
        {
            mList = Source();
            // Clearing the data source first makes the grid rebind even when Source returns the
            // same list instance.
            vList.DataSource = null;
            vList.DataSource = mList;
        }

        private void ItemPage_Load(object sender, EventArgs e)
        {
            if (Source != null)
                Reload();
        }

        private void changed()
        {
            Reload();
            Changed?.Invoke();
        }

        private void vAdd_Click(object sender, EventArgs e)
        {
            Edit(null);
            changed();
        }

        private void vEdit_Click(object sender, EventArgs e)
        {
            if (Current == null)
                return;
            Edit(Current);
            changed();
        }

        private void vDelete_Click(object sender, EventArgs e)
        {
            object item = Current;
            if (item == null)
                return;
            Choose frm = new Choose();
            frm.SetMessage("确定删除？");
            frm.OK += () =>
            {
                string msg = Delete(item);
                frm.Close();
                Toast2.Show(string.IsNullOrEmpty(msg) ? "删除成功" : msg);
            };
            frm.ShowDialog();
            // Runs whether or not the deletion was confirmed, so the list is reloaded either way.
            changed();
        }

        private void vList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have RowIndex -1 and are left unformatted.
            if (Format != null && e.RowIndex > -1)
                e.Value = Format(vList.Columns[e.ColumnIndex].DataPropertyName, e.Value);
        }
    }
}
