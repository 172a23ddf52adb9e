// Stand-in for DevExpress's ChartControl: a Windows Forms control drawing its series on an XY diagram in plain lines: a frame, the
// line series as polylines, the point series as markers, visible constant lines of the X axis; each Y axis is scaled to its own series.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private Diagram m_Diagram;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Diagram = new XYDiagram();
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; }

        public Diagram Diagram
        {
            get { return m_Diagram; }
            set
            {
                m_Diagram = value;
                if (m_Diagram != null)
                    m_Diagram.Chart = this;
                Invalidate();
            }
        }

        /// <summary>
        /// The legend is kept but never drawn here, while DevExpress draws a legend for the series
        /// shown in it.
        /// </summary>
        public Legend Legend { get; } = new Legend();

        // The series a designer adds.
        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                if (value != null)
                    Series.AddRange(value);
            }
        }

        // Reads the series' data sources again.
        public void RefreshData()
        {
            Invalidate();
        }

        /// <summary>
        /// BeginInit does nothing here; DevExpress holds back updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        internal struct Range
        {
            public double Min;
            public double Max;
        }

        private Rectangle PlotRectangle
        {
            get { return new Rectangle(50, 10, Math.Max(1, ClientSize.Width - 100), Math.Max(1, ClientSize.Height - 40)); }
        }

        private static bool TryRange(IEnumerable<double> values, out Range range)
        {
            range = new Range { Min = double.MaxValue, Max = double.MinValue };
            foreach (double v in values)
            {
                range.Min = Math.Min(range.Min, v);
                range.Max = Math.Max(range.Max, v);
            }
            if (range.Min > range.Max)
                return false;
            if (range.Max - range.Min < 1e-12)
            {
                range.Min -= 1;
                range.Max += 1;
            }
            return true;
        }

        private List<Series> ShownSeries()
        {
            return Series.Where(s => s.Visible).ToList();
        }

        private static AxisYBase AxisOf(Series series)
        {
            return (series.View as XYDiagramSeriesViewBase)?.AxisY;
        }

        // The plot area and the argument range with the primary value range; false while no shown series has points.
        internal bool TryGetPlot(out Rectangle plot, out Range x, out Range y)
        {
            plot = PlotRectangle;
            List<Series> shown = ShownSeries();
            y = default(Range);
            if (!TryRange(shown.SelectMany(s => s.NumericPoints()).Select(p => p.Key), out x))
                return false;
            if (!TryRange(shown.Where(s => AxisOf(s) == null || AxisOf(s) is AxisY).SelectMany(s => s.NumericPoints()).Select(p => p.Value), out y))
                y = new Range { Min = -1, Max = 1 };
            return true;
        }

        /// <summary>
        /// Only the frame, lines, markers and X constant lines are drawn: no axis labels, grid
        /// lines, titles or series labels, which DevExpress draws.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plot = PlotRectangle;
            g.DrawRectangle(Pens.Gray, plot);
            if (!(Diagram is XYDiagram diagram) || !TryGetPlot(out plot, out Range x, out Range primary))
                return;

            Color[] palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Sienna, Color.Teal };
            int colorIndex = 0;
            var ranges = new Dictionary<AxisYBase, Range>();
            foreach (Series series in ShownSeries())
            {
                List<KeyValuePair<double, double>> points = series.NumericPoints().ToList();
                if (points.Count == 0)
                    continue;
                AxisYBase axis = AxisOf(series);
                Range y = primary;
                if (axis != null && !(axis is AxisY) && !ranges.TryGetValue(axis, out y))
                {
                    TryRange(ShownSeries().Where(s => AxisOf(s) == axis).SelectMany(s => s.NumericPoints()).Select(p => p.Value), out y);
                    ranges[axis] = y;
                }

                Color color = series.View.Color.IsEmpty ? palette[colorIndex++ % palette.Length] : series.View.Color;
                PointF[] pixels = points.Select(p => new PointF(
                    (float)(plot.Left + (p.Key - x.Min) * plot.Width / (x.Max - x.Min)),
                    (float)(plot.Bottom - (p.Value - y.Min) * plot.Height / (y.Max - y.Min)))).ToArray();
                if (series.View is PointSeriesView pointView)
                {
                    int size = Math.Max(2, pointView.PointMarkerOptions.Size);
                    using (var brush = new SolidBrush(color))
                        foreach (PointF p in pixels)
                            g.FillEllipse(brush, p.X - size / 2f, p.Y - size / 2f, size, size);
                }
                else if (pixels.Length > 1)
                {
                    using (var pen = new Pen(color))
                        g.DrawLines(pen, pixels);
                }
            }

            // Constant lines of the Y axes are not drawn here, unlike DevExpress.
            foreach (ConstantLine line in diagram.AxisX.ConstantLines.Where(l => l.Visible && l.AxisValue != null))
            {
                double value = Convert.ToDouble(line.AxisValue);
                float px = (float)(plot.Left + (value - x.Min) * plot.Width / (x.Max - x.Min));
                using (var pen = new Pen(line.Color, Math.Max(1, line.LineStyle.Thickness)))
                {
                    if (line.LineStyle.DashStyle == DashStyle.Dash)
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawLine(pen, px, plot.Top, px, plot.Bottom);
                }
            }
        }
    }
}
