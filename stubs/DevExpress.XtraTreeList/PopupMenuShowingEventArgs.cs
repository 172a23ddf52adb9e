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

        /// <summary>A node's menu when opened over a node, otherwise the menu of the empty area (the stand-in shows no column headers or footers).</summary>
        public TreeListMenuType MenuType => HitInfo?.Node != null ? TreeListMenuType.Node : TreeListMenuType.User;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
