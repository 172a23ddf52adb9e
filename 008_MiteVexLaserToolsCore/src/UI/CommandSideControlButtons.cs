/*
 * Bit flags for command side control buttons, so they can be combined; OKCancel is OK | Cancel,
 * which has the value 3.
 */
using System;

namespace MiteVex.LaserTools.Core.UI {
    [Flags]
    public enum CommandSideControlButtons {
        OK = 1 << 0,
        Cancel = 1 << 1,
        Close = 1 << 2,

        OKCancel = OK | Cancel,
    }
}
