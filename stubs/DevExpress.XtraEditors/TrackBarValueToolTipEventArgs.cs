// Stand-in for DevExpress's TrackBarValueToolTipEventArgs: the tooltip a track bar is about to show for its value.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class TrackBarValueToolTipEventArgs : EventArgs
    {
        public TrackBarValueToolTipEventArgs(ToolTipControllerShowEventArgs showArgs)
        {
            ShowArgs = showArgs;
        }

        public ToolTipControllerShowEventArgs ShowArgs { get; }
    }
}
