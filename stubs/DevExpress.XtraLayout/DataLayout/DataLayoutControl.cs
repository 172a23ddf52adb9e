// Stand-in for DevExpress's DataLayoutControl: a LayoutControl (the data-source binding it adds is not used by the callers).
namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }
}
