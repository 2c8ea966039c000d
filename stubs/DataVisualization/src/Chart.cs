// Stand-in for System.Windows.Forms.DataVisualization (Mono's Chart is not implemented): a chart control that
// draws each series' points as columns over a value axis, with the members FeedV2 and SampleChart use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        internal Action Changed;

        /// <summary>
        /// Returns nothing, unlike the library's AddXY, which returns the index of the added point.
        /// </summary>
        public void AddXY(double x, double y)
        {
            Add(new DataPoint { XValue = x, YValues = new[] { y } });
            Changed?.Invoke();
        }

        public new void Clear()
        {
            base.Clear();
            Changed?.Invoke();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public SeriesCollection Series { get; }

        public class SeriesCollection : List<Series>
        {
            private readonly Chart mChart;

            internal SeriesCollection(Chart chart)
            {
                mChart = chart;
            }

            public new void Add(Series s)
            {
                base.Add(s);
                s.Points.Changed = mChart.Invalidate;
            }
        }

        public Chart()
        {
            Series = new SeriesCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var points = Series.SelectMany(s => s.Points).ToList();
            var area = new Rectangle(60, 20, Width - 80, Height - 50);
            if (points.Count == 0 || area.Width <= 0 || area.Height <= 0) return;
            double max = Math.Max(1, points.Max(p => p.YValues[0]));
            e.Graphics.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            e.Graphics.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            e.Graphics.DrawString(max.ToString("0"), Font, Brushes.Black, 0, area.Top);
            e.Graphics.DrawString("0", Font, Brushes.Black, area.Left - 20, area.Bottom - 8);
            float w = (float)area.Width / points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                float h = (float)(points[i].YValues[0] / max * area.Height);
                e.Graphics.FillRectangle(Brushes.CornflowerBlue, area.Left + i * w, area.Bottom - h, Math.Max(1, w - 1), h);
            }
        }
    }
}
