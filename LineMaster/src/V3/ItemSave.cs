/*
 * Builds an edit form with one labelled row per property of a data object, reading and writing the
 * property through reflection. Each Add method creates an input control, places it in vDetail
 * through addRow and queues a closure in mApply that copies the control's value back; nothing is
 * written until Save is clicked. vSave_Click runs the queued closures in order, then calls the
 * delegate from SetData, so SetData must be called before Save is clicked.
 */
using DmUI;
using LineData;
using LineUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LineMaster.V3
{
    /// <summary>
    /// 配置编辑：一行一个属性，数字用NumKey输入，关联用下拉框；保存时先写回对象，再交给页面保存
    /// </summary>
    public partial class ItemSave : Form
    {
        /// <summary>
        /// 否/是
        /// </summary>
        public static readonly List<KeyValuePair<int, string>> YES_NO = new List<KeyValuePair<int, string>>
        {
            new KeyValuePair<int, string>(0, "否"), new KeyValuePair<int, string>(1, "是")
        };

        /// <summary>
        /// 保存时把各行的值写回对象
        /// </summary>
        List<Action> mApply = new List<Action>();

        /// <summary>
        /// 页面保存，返回空为成功，否则为提示
        /// </summary>
        Func<string> mSave;

        string mDone;

        public ItemSave()
        {
            InitializeComponent();
        }

        public void SetData(string title, Func<string> save, string done = "保存成功")
        {
            vTitle.Text = title;
            mSave = save;
            mDone = done;
        }

        /// <summary>
        /// 选项列表，第一项为“无”(0)
        /// </summary>
        public static List<KeyValuePair<int, string>> Items<T>(IEnumerable<T> list, Func<T, int> id, Func<T, string> text)
        {
            // The 0/无 entry lets a link be cleared; two records with Id 5 and 7 give
            // [(0,无),(5,…),(7,…)].
            var items = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "无") };
            items.AddRange(list.Select(t => new KeyValuePair<int, string>(id(t), text(t))));
            return items;
        }

        /// <summary>
        /// 某类通讯设备的选项，显示编号，存Id
        /// </summary>
        public static List<KeyValuePair<int, string>> Coms(int type)
        {
            // Each option's text is the COM_TYPE prefix for the type followed by the device No.
            return Items(ComData.GetList(type), t => t.Id, t => ComData.COM_TYPE[type] + t.No);
        }

        /// <summary>
        /// spec为“属性,名称”成对排列；selects中有的属性用下拉框，其余用数字
        /// </summary>
        public void AddRows(object data, string[] spec, Dictionary<string, List<KeyValuePair<int, string>>> selects = null)
        {
            // spec is read in pairs, so it needs an even length; {"A","甲","B","乙"} with selects
            // holding only "B" gives a number row for A and a dropdown for B.
            for (int i = 0; i < spec.Length; i += 2)
            {
                if (selects != null && selects.ContainsKey(spec[i]))
                    AddSelect(data, spec[i], spec[i + 1], selects[spec[i]]);
                else
                    AddNum(data, spec[i], spec[i + 1]);
            }
        }

        public void AddNum(object data, string prop, string text, int min = 0)
        {
            PropertyInfo p = data.GetType().GetProperty(prop);
            bool isDouble = p.PropertyType == typeof(double);
            Label v = new Label
            {
                Name = prop,
                Text = Convert.ToString(p.GetValue(data)),
                BackColor = Color.White,
                TextAlign = ContentAlignment.MiddleLeft,
                Size = new Size(170, 34)
            };
            // The keypad starts at 0 rather than the current value. Doubles get two decimals and a
            // floor of -999999, other types get no decimals and the min argument as floor, and
            // both are capped at 999999. Ok writes the number back into the label.
            v.Click += (s, e) =>
            {
                NumKey key = new NumKey();
                key.SetNum(0);
                key.SetPlace(isDouble ? 2 : 0);
                key.SetMin(isDouble ? -999999 : min);
                key.SetMax(999999);
                key.SetControl(v);
                key.Ok += (c, w) =>
                {
                    c.Text = w.ToString();
                    key.Close();
                };
                key.ShowDialog();
            };
            addRow(text, v);
            // The label text is parsed as a double and then converted to the property type, so
            // "12" on an int property becomes 12.
            mApply.Add(() => p.SetValue(data, Convert.ChangeType(double.Parse(v.Text), p.PropertyType)));
        }

        /// <summary>
        /// 下拉选择；int/bool属性存选项的键，string属性存选项的文字
        /// </summary>
        public void AddSelect(object data, string prop, string text, List<KeyValuePair<int, string>> items)
        {
            PropertyInfo p = data.GetType().GetProperty(prop);
            bool isText = p.PropertyType == typeof(string);
            ComboBox v = new ComboBox { Name = prop, DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(170, 34) };
            v.Items.AddRange(items.Select(t => (object)t.Value).ToArray());
            object value = p.GetValue(data);
            // String properties match by option text and others by key through Convert.ToInt32, so
            // a bool true selects key 1 (是 in YES_NO). No match gives -1, which leaves nothing
            // selected.
            v.SelectedIndex = isText ? items.FindIndex(t => t.Value == (string)value) : items.FindIndex(t => t.Key == Convert.ToInt32(value));
            addRow(text, v);
            mApply.Add(() =>
            {
                // With nothing selected, the property keeps its old value.
                if (v.SelectedIndex < 0)
                    return;
                var item = items[v.SelectedIndex];
                p.SetValue(data, isText ? item.Value : Convert.ChangeType(item.Key, p.PropertyType));
            });
        }

        /// <summary>
        /// 多选；保存时把勾选项的键写入返回的列表
        /// </summary>
        public List<int> AddChecks(string text, List<KeyValuePair<int, string>> items, List<int> ids)
        {
            // A copy of ids is returned and is refilled with the checked keys on save, so the
            // caller reads it after the form closes; ids itself stays unchanged.
            List<int> result = new List<int>(ids);
            // Height fits one to four rows: 6 items give 136, and no items give 34.
            CheckedListBox v = new CheckedListBox { Name = text, CheckOnClick = true, Size = new Size(170, 34 * Math.Min(Math.Max(items.Count, 1), 4)) };
            foreach (var item in items)
                v.Items.Add(item.Value, ids.Contains(item.Key));
            addRow(text, v);
            mApply.Add(() =>
            {
                result.Clear();
                foreach (int i in v.CheckedIndices)
                    result.Add(items[i].Key);
            });
            return result;
        }

        private void addRow(string text, Control value)
        {
            // 行高取名称与输入控件中较高者(Mono的下拉框比名称矮)
            Panel row = new Panel { Size = new Size(330, Math.Max(value.Height, 34) + 6), Margin = new Padding(0) };
            row.Controls.Add(new Label { Text = text, ForeColor = Color.White, BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleRight, Size = new Size(150, 34) });
            // The input sits just right of the 150-wide name label inside the 330-wide row.
            value.Location = new Point(155, 0);
            row.Controls.Add(value);
            vDetail.Controls.Add(row);
        }

        private void vSave_Click(object sender, EventArgs e)
        {
            // Values go into the object before mSave runs, so the object stays changed even when
            // mSave returns a message and the form stays open.
            foreach (Action a in mApply)
                a();
            string msg = mSave();
            if (string.IsNullOrEmpty(msg))
            {
                Toast2.Show(mDone);
                Close();
            }
            else
            {
                Toast2.Show(msg);
            }
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
