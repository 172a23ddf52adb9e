// Stand-in for DevExpress's DXFont: a font by family name, size in points and style.
namespace DevExpress.Drawing
{
    public class DXFont
    {
        public DXFont(string familyName, float size)
            : this(familyName, size, DXFontStyle.Regular)
        {
        }

        public DXFont(string familyName, float size, DXFontStyle style)
        {
            Name = familyName;
            Size = size;
            Style = style;
        }

        public string Name { get; }

        public float Size { get; }

        public DXFontStyle Style { get; }

        public bool Bold
        {
            get { return (Style & DXFontStyle.Bold) != 0; }
        }
    }
}
