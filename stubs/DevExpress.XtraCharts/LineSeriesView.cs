// Stand-in for DevExpress's LineSeriesView: a series drawn as a line through its points.
namespace DevExpress.XtraCharts
{
    public class LineSeriesView : XYDiagramSeriesViewBase
    {
    }
}
