// Stand-in for DevExpress's TreeList PopupMenuShowingEventArgs: the menu about to pop up, where, over what, and whether to allow it.
using System;
using System.Drawing;
using DevExpress.XtraTreeList.Menu;

namespace DevExpress.XtraTreeList
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(TreeListMenu menu, Point point, TreeListHitInfo hitInfo)
        {
            Menu = menu;
            Point = point;
            HitInfo = hitInfo;
        }

        public TreeListMenu Menu { get; }

        public Point Point { get; }

        public TreeListHitInfo HitInfo { get; }

        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
