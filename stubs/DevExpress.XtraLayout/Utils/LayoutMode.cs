// Stand-in for DevExpress's LayoutMode: how a layout group places its items (free, flow or table).
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutMode
    {
        Regular,
        Flow,
        Table
    }
}
