// Stand-in for DevExpress's grid PopupMenuShowingEventArgs: the menu about to pop up over a grid view, where, over what, and whether to allow it.
using System;
using System.Drawing;
using DevExpress.XtraGrid.Menu;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridViewMenu menu, Point point, GridHitInfo hitInfo)
        {
            Menu = menu;
            Point = point;
            HitInfo = hitInfo;
        }

        public GridViewMenu Menu { get; }

        public Point Point { get; }

        public GridHitInfo HitInfo { get; }

        public bool Allow { get; set; } = true;

        /// <summary>A row's menu when opened over a row, otherwise the menu of the empty area (the stand-in shows no column menus).</summary>
        public GridMenuType MenuType => HitInfo != null && HitInfo.InRow ? GridMenuType.Row : GridMenuType.User;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
