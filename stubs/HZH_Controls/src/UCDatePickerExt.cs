// Stand-in for HZH_Controls (UCDatePickerExt): a date picker in a (rounded) frame.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public enum DateTimePickerType
    {
        Date
    }

    public class UCDatePickerExt : UserControl
    {
        private readonly DateTimePicker vPicker;
        private int mTimeFontSize = 12;

        public UCDatePickerExt()
        {
            DoubleBuffered = true;
            // The format is fixed to yyyy-MM-dd and TimeType is never read in this stub, whereas
            // the HZH_Controls picker changes what it shows with TimeType.
            vPicker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" };
            Controls.Add(vPicker);
            RectColor = Color.Gainsboro;
            RectWidth = 1;
        }

        public DateTime CurrentTime
        {
            get { return vPicker.Value; }
            set { vPicker.Value = value; }
        }

        /// <summary>
        /// 只选日期
        /// </summary>
        public DateTimePickerType TimeType { get; set; }

        public int ConerRadius { get; set; }
        public Color FillColor { get; set; }
        public bool IsRadius { get; set; }
        public bool IsShowRect { get; set; }
        public Color RectColor { get; set; }
        public int RectWidth { get; set; }

        public int TimeFontSize
        {
            get { return mTimeFontSize; }
            set
            {
                mTimeFontSize = value;
                vPicker.Font = new Font(Font.FontFamily, value, GraphicsUnit.Pixel);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int pad = Math.Max(RectWidth, IsRadius ? ConerRadius / 2 : 0) + 2;
            vPicker.SetBounds(pad, (Height - vPicker.Height) / 2, Width - pad * 2, vPicker.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var path = GraphicsHelper.RoundRect(r, IsRadius ? ConerRadius : 0))
            {
                using (var brush = new SolidBrush(FillColor))
                {
                    e.Graphics.FillPath(brush, path);
                }
                if (IsShowRect && RectWidth > 0)
                {
                    using (var pen = new Pen(RectColor, RectWidth))
                    {
                        e.Graphics.DrawPath(pen, path);
                    }
                }
            }
        }
    }
}
