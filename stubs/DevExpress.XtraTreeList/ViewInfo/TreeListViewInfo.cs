// Stand-in for DevExpress's TreeListViewInfo: what the TreeList paints with; here the looks of its rows.
namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListViewInfo
    {
        public TreeListViewInfo(TreeListAppearanceCollection paintAppearance)
        {
            PaintAppearance = paintAppearance;
        }

        public TreeListAppearanceCollection PaintAppearance { get; }
    }
}
