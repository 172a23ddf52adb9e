// Stand-in for DevExpress's IDXMenuManager: the bar manager whose menus an editor uses.
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
