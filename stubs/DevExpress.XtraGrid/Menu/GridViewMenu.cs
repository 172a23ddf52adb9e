// Stand-in for DevExpress's GridViewMenu: the context menu a grid view pops up, a list of menu items.
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; }
    }
}
