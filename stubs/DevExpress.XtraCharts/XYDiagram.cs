// Stand-in for DevExpress's XYDiagram: a plot of arguments (X) against values (Y, primary or secondary axes); the plot spans the
// range of the shown series' points, and PointToDiagram maps a pixel of the chart back to an argument and a primary-axis value.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();

        public AxisY AxisY { get; } = new AxisY();

        public Collection<SecondaryAxisY> SecondaryAxesY { get; } = new Collection<SecondaryAxisY>();

        public DiagramCoordinates PointToDiagram(Point p)
        {
            ChartControl chart = Chart;
            if (chart == null || !chart.TryGetPlot(out Rectangle plot, out ChartControl.Range x, out ChartControl.Range y) || !plot.Contains(p))
                return new DiagramCoordinates(true, 0, 0);
            double argument = x.Min + (p.X - plot.Left) * (x.Max - x.Min) / plot.Width;
            double value = y.Max - (p.Y - plot.Top) * (y.Max - y.Min) / plot.Height;
            return new DiagramCoordinates(false, argument, value);
        }
    }
}
