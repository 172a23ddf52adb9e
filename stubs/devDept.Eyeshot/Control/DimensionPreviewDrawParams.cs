// Stand-in for devDept Eyeshot's DimensionPreviewDrawParams: how a dimension preview is drawn (colour, line size, text height and width factor).
using System.Drawing;

namespace devDept.Eyeshot.Control
{
    public class DimensionPreviewDrawParams
    {
        public DimensionPreviewDrawParams(Color color) { Color = color; }

        public Color Color { get; set; }
        public float LineSize { get; set; } = 1;
        public double TextHeight { get; set; } = 2.5;
        public double WidthFactor { get; set; } = 1;
    }
}
