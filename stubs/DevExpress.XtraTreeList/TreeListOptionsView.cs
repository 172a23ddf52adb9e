// Stand-in for DevExpress's TreeListOptionsView: how a TreeList shows itself (column headers on or off).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        private readonly TreeList m_TreeList;
        private bool m_ShowColumns = true;

        internal TreeListOptionsView(TreeList treeList)
        {
            m_TreeList = treeList;
        }

        public bool ShowColumns
        {
            get { return m_ShowColumns; }
            set { m_ShowColumns = value; m_TreeList.RefreshDisplay(); }
        }
    }
}
