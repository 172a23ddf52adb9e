// Stand-in for DevExpress's ConstantLine: a line across the diagram at a value of its axis, with a style and a title.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class ConstantLine
    {
        public ConstantLine(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public object AxisValue { get; set; }

        public Color Color { get; set; } = Color.Black;

        public bool ShowInLegend { get; set; } = true;

        public bool Visible { get; set; } = true;

        public LineStyle LineStyle { get; } = new LineStyle();

        public ConstantLineTitle Title { get; } = new ConstantLineTitle();
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;

        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
    }

    public class ConstantLineTitle
    {
        public string Text { get; set; }

        public bool Visible { get; set; } = true;

        public bool ShowBelowLine { get; set; }

        public Color TextColor { get; set; } = Color.Empty;
    }
}
