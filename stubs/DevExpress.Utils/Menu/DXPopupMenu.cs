// Stand-in for DevExpress's DXPopupMenu: a list of menu items an editor pops up (a submenu with no parent).
namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : DXSubMenuItem
    {
    }
}
