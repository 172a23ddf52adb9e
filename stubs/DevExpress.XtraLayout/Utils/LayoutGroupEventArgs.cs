// Stand-in for DevExpress's LayoutGroupEventArgs: the layout group that expanded or collapsed.
using System;

namespace DevExpress.XtraLayout.Utils
{
    public class LayoutGroupEventArgs : EventArgs
    {
        public LayoutGroupEventArgs(LayoutGroup group)
        {
            Group = group;
        }

        public LayoutGroup Group { get; }
    }

    public delegate void LayoutGroupEventHandler(object sender, LayoutGroupEventArgs e);
}
