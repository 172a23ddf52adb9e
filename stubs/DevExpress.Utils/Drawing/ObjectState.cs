// Stand-in for DevExpress's ObjectState: the look an element is painted in.
using System;

namespace DevExpress.Utils.Drawing
{
    [Flags]
    public enum ObjectState
    {
        Normal = 0,
        Hot = 1,
        Pressed = 2,
        Disabled = 4,
        Selected = 8
    }
}
