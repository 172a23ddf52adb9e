// Stand-in for DevExpress's VisibilityChangedEventArgs: the dock panel whose visibility changed and its visibility now.
using System;

namespace DevExpress.XtraBars.Docking
{
    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }

        public DockVisibility Visibility => Panel.Visibility;
    }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);
}
