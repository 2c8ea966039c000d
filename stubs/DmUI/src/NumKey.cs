// Stand-in for DmUI (NumKey): a touch keypad for numbers (range and decimal places checked) and short texts.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DmUI
{
    public class NumKey : Form
    {
        private const int KEY = 80, GAP = 6;
        private readonly TextBox vText;
        private readonly Label vTip;
        private readonly Panel vLetters;
        private Control mControl;
        private int mPlace;
        private double mMin = double.MinValue, mMax = double.MaxValue;
        private bool mTextMode, mFresh, mUpper;

        /// <summary>
        /// 数字确定：SetControl 给的控件（或 null）和输入值；关闭由调用方负责
        /// </summary>
        public event Action<Control, double> Ok;

        /// <summary>
        /// 文本确定：SetControl 给的控件（或 null）和输入文本；关闭由调用方负责
        /// </summary>
        public event Action<Control, string> TextOk;

        public NumKey()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            KeyPreview = true;
            BackColor = Color.FromArgb(45, 55, 72);
            Font = new Font("微软雅黑", 15F);
            int width = KEY * 4 + GAP * 5;
            vText = new TextBox { Location = new Point(GAP, GAP), Width = width - GAP * 2, TextAlign = HorizontalAlignment.Right };
            vText.KeyPress += (s, e) =>
            {
                if (!mTextMode && char.IsControl(e.KeyChar)) return;
                e.Handled = !mTextMode && !accept(e.KeyChar.ToString());
                if (mFresh && !e.Handled) vText.Clear();
                mFresh = false;
            };
            vTip = new Label { Location = new Point(GAP, 48), Size = new Size(width - GAP * 2, 28), ForeColor = Color.White };
            Controls.Add(vText);
            Controls.Add(vTip);
            string[] keys = { "7", "8", "9", "←", "4", "5", "6", "C", "1", "2", "3", ".", "0", "取消", "确定" };
            for (int i = 0; i < keys.Length; i++)
            {
                Button b = newKey(keys[i], GAP + (i % 4) * (KEY + GAP), 80 + (i / 4) * (KEY + GAP));
                if (keys[i] == "确定") b.Width = KEY * 2 + GAP;
                Controls.Add(b);
            }
            vLetters = new Panel { Location = new Point(0, 80 + 4 * (KEY + GAP)), Size = new Size(width, 4 * 50 + GAP), Visible = false };
            for (int i = 0; i <= 26; i++)
            {
                Button b = newKey(i < 26 ? ((char)('a' + i)).ToString() : "Aa", GAP + (i % 7) * (44 + GAP), (i / 7) * 50);
                b.Size = new Size(i < 26 ? 44 : 44 * 2 + GAP, 44);
                vLetters.Controls.Add(b);
            }
            Controls.Add(vLetters);
            ClientSize = new Size(width, vLetters.Top);
        }

        private Button newKey(string text, int x, int y)
        {
            Button b = new Button { Text = text, Location = new Point(x, y), Size = new Size(KEY, KEY), FlatStyle = FlatStyle.Flat, BackColor = Color.White };
            b.Click += (s, e) => press(((Button)s).Text);
            return b;
        }

        public void SetNum(double num)
        {
            vText.Text = num.ToString(CultureInfo.InvariantCulture);
            mFresh = true;
        }

        /// <summary>
        /// 小数位数
        /// </summary>
        public void SetPlace(int place)
        {
            mPlace = place;
        }

        public void SetMin(double min)
        {
            mMin = min;
            showRange();
        }

        public void SetMax(double max)
        {
            mMax = max;
            showRange();
        }

        /// <summary>
        /// 确定时回传的控件
        /// </summary>
        public void SetControl(Control control)
        {
            mControl = control;
        }

        /// <summary>
        /// 最多输入字符数
        /// </summary>
        public void SetSize(int size)
        {
            vText.MaxLength = size;
        }

        /// <summary>
        /// 文本模式：可输入字母，确定时触发 TextOk
        /// </summary>
        /// <param name="textMode">是否文本模式</param>
        /// <param name="password">是否隐藏输入</param>
        /// <param name="text">初始文本</param>
        public void SetTextMode(bool textMode, bool password, string text)
        {
            mTextMode = textMode;
            vText.UseSystemPasswordChar = password;
            vText.Text = text;
            vText.TextAlign = textMode ? HorizontalAlignment.Left : HorizontalAlignment.Right;
            vLetters.Visible = textMode;
            ClientSize = new Size(ClientSize.Width, textMode ? vLetters.Bottom : vLetters.Top);
            mFresh = false;
        }

        private void showRange()
        {
            vTip.Text = string.Format("范围：{0} ~ {1}", mMin == double.MinValue ? "" : mMin.ToString(), mMax == double.MaxValue ? "" : mMax.ToString());
        }

        /// <summary>
        /// 数字模式下能否接上这个字符：小数点只一个且小数位不超过 SetPlace
        /// </summary>
        private bool accept(string key)
        {
            string text = mFresh ? "" : vText.Text;
            int dot = text.IndexOf('.');
            if (key == ".") return mPlace > 0 && dot < 0;
            return char.IsDigit(key[0]) && (dot < 0 || text.Length - dot - 1 < mPlace);
        }

        private void press(string key)
        {
            switch (key)
            {
                case "取消":
                    Close();
                    return;
                case "确定":
                    confirm();
                    return;
                case "C":
                    vText.Text = string.Empty;
                    break;
                case "←":
                    if (vText.Text.Length > 0) vText.Text = vText.Text.Substring(0, vText.Text.Length - 1);
                    break;
                case "Aa":
                    mUpper = !mUpper;
                    foreach (Control b in vLetters.Controls)
                    {
                        if (b.Text.Length == 1) b.Text = mUpper ? b.Text.ToUpper() : b.Text.ToLower();
                    }
                    break;
                default:
                    if (!mTextMode && !accept(key)) return;
                    if (vText.MaxLength > vText.Text.Length || mFresh) vText.Text = (mFresh ? "" : vText.Text) + key;
                    break;
            }
            mFresh = false;
        }

        private void confirm()
        {
            if (mTextMode)
            {
                TextOk?.Invoke(mControl, vText.Text);
                return;
            }
            double num;
            if (!double.TryParse(vText.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out num) || num < mMin || num > mMax)
            {
                vTip.ForeColor = Color.OrangeRed;
                showRange();
                return;
            }
            Ok?.Invoke(mControl, Math.Round(num, mPlace));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            vText.Select(vText.Text.Length, 0);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter) confirm();
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
