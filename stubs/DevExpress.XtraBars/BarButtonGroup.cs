// Stand-in for DevExpress's BarButtonGroup: a bar item that groups buttons in a ribbon page group; shown like its base item.
namespace DevExpress.XtraBars
{
    public class BarButtonGroup : BarItem
    {
    }
}
