// Stand-in for DevExpress's series views: how a series is drawn on an XY diagram (a line, or markers at its points), its colour and
// the Y axis it is scaled against (null: the diagram's primary Y axis).
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public abstract class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; } = Color.Empty;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public abstract class XYDiagramSeriesViewBase : SeriesViewBase
    {
        public AxisYBase AxisY { get; set; }
    }
}
