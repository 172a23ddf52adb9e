// Stand-in for DevExpress's chart Legend: where the legend of the series stands and how its entries are marked (kept; not drawn).
namespace DevExpress.XtraCharts
{
    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;

        public LegendMarkerMode MarkerMode { get; set; }
    }
}
