// Stand-in for DevExpress's TreeListMenuType: what a tree's context menu was opened over (a node, or the empty area: User).
namespace DevExpress.XtraTreeList.Menu
{
    public enum TreeListMenuType
    {
        Column,
        Footer,
        Summary,
        Node,
        User
    }
}
