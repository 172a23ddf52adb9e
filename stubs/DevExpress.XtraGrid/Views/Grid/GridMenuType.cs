// Stand-in for DevExpress's GridMenuType: which part of a grid view a context menu is opened over.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType
    {
        User,
        Column,
        Group,
        Row,
        Footer,
        Summary
    }
}
