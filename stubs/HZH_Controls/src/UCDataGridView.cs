// Stand-in for HZH_Controls (UCDataGridView): a read-only grid of row controls bound by property name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    /// <summary>
    /// 列定义：DataField 为数据源属性名
    /// </summary>
    public class DataGridViewColumnEntity
    {
        public string DataField { get; set; }
        public string HeadText { get; set; }
        public int Width { get; set; }
        public SizeType WidthType { get; set; }

        internal int GetWidth(int total)
        {
            return WidthType == SizeType.Percent ? total * Width / 100 : Width;
        }
    }

    /// <summary>
    /// 表格行：按列绘制数据对象的属性值
    /// </summary>
    public class UCDataGridViewRow : Control
    {
        public List<DataGridViewColumnEntity> Columns { get; set; }
        public object DataSource { get; set; }

        public UCDataGridViewRow()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>
        /// 单元格文本
        /// </summary>
        internal string GetCellText(DataGridViewColumnEntity col)
        {
            var prop = DataSource == null ? null : DataSource.GetType().GetProperty(col.DataField);
            var value = prop == null ? null : prop.GetValue(DataSource, null);
            return value == null ? string.Empty : value.ToString();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Columns == null) return;
            int x = 0;
            foreach (var col in Columns)
            {
                int w = col.GetWidth(Width);
                TextRenderer.DrawText(e.Graphics, GetCellText(col), Font, new Rectangle(x, 0, w, Height), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                x += w;
            }
            e.Graphics.DrawLine(Pens.Gainsboro, 0, Height - 1, Width, Height - 1);
        }
    }

    /// <summary>
    /// 表格：表头加 RowType 类型的行控件
    /// </summary>
    public class UCDataGridView : UserControl
    {
        private List<DataGridViewColumnEntity> mColumns;
        private object mDataSource;

        public UCDataGridView()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            HeadFont = new Font("微软雅黑", 12F);
            HeadTextColor = Color.Black;
            HeadHeight = 40;
            RowHeight = 40;
            IsShowHead = true;
            RowType = typeof(UCDataGridViewRow);
        }

        public Font HeadFont { get; set; }
        public int HeadHeight { get; set; }
        public int HeadPadingLeft { get; set; }
        public Color HeadTextColor { get; set; }
        public bool IsShowCheckBox { get; set; }
        public bool IsShowHead { get; set; }
        public int RowHeight { get; set; }
        public Type RowType { get; set; }

        /// <summary>
        /// 当前显示的行
        /// </summary>
        internal List<UCDataGridViewRow> Rows { get; } = new List<UCDataGridViewRow>();

        public List<DataGridViewColumnEntity> Columns
        {
            get { return mColumns; }
            set { mColumns = value; BindRows(); }
        }

        public object DataSource
        {
            get { return mDataSource; }
            set { mDataSource = value; BindRows(); }
        }

        private void BindRows()
        {
            SuspendLayout();
            foreach (var row in Rows)
            {
                Controls.Remove(row);
                row.Dispose();
            }
            Rows.Clear();
            int top = IsShowHead ? HeadHeight : 0;
            if (mColumns != null && mDataSource is IEnumerable)
            {
                foreach (var item in (IEnumerable)mDataSource)
                {
                    var row = (UCDataGridViewRow)Activator.CreateInstance(RowType);
                    row.Columns = mColumns;
                    row.DataSource = item;
                    row.Font = Font;
                    row.SetBounds(0, top + Rows.Count * RowHeight, ClientSize.Width, RowHeight);
                    row.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                    Rows.Add(row);
                    Controls.Add(row);
                }
            }
            ResumeLayout();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsShowHead || mColumns == null) return;
            int x = HeadPadingLeft;
            foreach (var col in mColumns)
            {
                int w = col.GetWidth(Width);
                TextRenderer.DrawText(e.Graphics, col.HeadText, HeadFont, new Rectangle(x, 0, w, HeadHeight), HeadTextColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                x += w;
            }
            e.Graphics.DrawLine(Pens.Silver, 0, HeadHeight - 1, Width, HeadHeight - 1);
        }
    }
}
