// Stand-in for DevExpress's TreeListMenu: the context menu a TreeList pops up, a list of menu items.
using DevExpress.Utils.Menu;

namespace DevExpress.XtraTreeList.Menu
{
    public class TreeListMenu : DXPopupMenu
    {
        public TreeListMenu(TreeList treeList)
        {
            TreeList = treeList;
        }

        public TreeList TreeList { get; }
    }
}
