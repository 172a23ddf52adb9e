// Stand-in for DevExpress's chart enums: series view kinds, scale types, line dash styles, point marker kinds, legend options.
namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar,
        Point,
        Line,
        Spline,
        Area
    }

    public enum ScaleType
    {
        Auto,
        Qualitative,
        Numerical,
        DateTime
    }

    public enum DashStyle
    {
        Empty,
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot
    }

    public enum MarkerKind
    {
        Square,
        Diamond,
        Triangle,
        InvertedTriangle,
        Circle,
        Plus,
        Cross,
        Star,
        Pentagon,
        Hexagon
    }

    public enum LegendAlignmentHorizontal
    {
        LeftOutside,
        Left,
        Center,
        Right,
        RightOutside
    }

    public enum LegendMarkerMode
    {
        Marker,
        CheckBox,
        CheckBoxAndMarker,
        None
    }
}
