// Stand-in for DevExpress's PaddingInfo: the inner padding of a report control (left, right, top, bottom at a dpi).
namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public PaddingInfo(float left, float right, float top, float bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Top { get; set; }

        public float Bottom { get; set; }

        public float Dpi { get; set; }
    }
}
