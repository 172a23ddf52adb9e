// Stand-in for DevExpress's TreeListDisabledCellSource: names the TreeList as the kind of control a DisabledCellBehavior greys cells of.
namespace DevExpress.XtraTreeList
{
    public class TreeListDisabledCellSource
    {
    }
}
