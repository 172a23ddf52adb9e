// Stand-in for DevExpress's RibbonItemStyles: the sizes a bar item may take in a ribbon.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0,
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4,
        All = 7
    }
}
