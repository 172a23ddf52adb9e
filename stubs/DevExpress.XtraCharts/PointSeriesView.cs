// Stand-in for DevExpress's PointSeriesView: a series drawn as markers at its points.
namespace DevExpress.XtraCharts
{
    public class PointSeriesView : XYDiagramSeriesViewBase
    {
        public MarkerOptions PointMarkerOptions { get; } = new MarkerOptions();
    }

    public class MarkerOptions
    {
        public MarkerKind Kind { get; set; } = MarkerKind.Circle;

        public int Size { get; set; } = 8;
    }
}
