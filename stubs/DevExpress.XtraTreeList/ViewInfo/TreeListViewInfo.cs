// Stand-in for DevExpress's TreeListViewInfo: what the TreeList paints with; here the looks of its rows.
namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListViewInfo
    {
        public TreeListViewInfo(TreeListAppearanceCollection paintAppearance)
        {
            PaintAppearance = paintAppearance;
        }

        internal TreeListViewInfo(TreeList treeList)
            : this(treeList.Appearance)
        {
            m_TreeList = treeList;
        }

        private readonly TreeList m_TreeList;

        public TreeListAppearanceCollection PaintAppearance { get; }

        /// <summary>The row shown at the point (client coordinates of the tree); null over empty space.</summary>
        public RowInfo GetRowInfoByPoint(System.Drawing.Point point)
        {
            var node = m_TreeList?.GetNodeAt(point);
            return node == null ? null : new RowInfo(node);
        }
    }
}
