// Stand-in for DevExpress's ToolTipControllerShowEventArgs: the text of a tooltip about to be shown.
using System;

namespace DevExpress.Utils
{
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; } = string.Empty;

        public string Title { get; set; } = string.Empty;
    }
}
