// Stand-in for DevExpress's DXMargins: the page margins of a report (left, right, top, bottom), in report units.
namespace DevExpress.Drawing
{
    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Top { get; set; }

        public float Bottom { get; set; }
    }
}
