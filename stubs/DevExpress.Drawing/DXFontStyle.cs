// Stand-in for DevExpress's DXFontStyle: the style flags of a DXFont.
using System;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }
}
