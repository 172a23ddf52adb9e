// Stand-in for DevExpress's BarCanDockStyle: the edges a bar may be docked at.
using System;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarCanDockStyle
    {
        None = 0,
        Floating = 1,
        Left = 2,
        Top = 4,
        Right = 8,
        Bottom = 16,
        Standalone = 32,
        All = 63
    }
}
