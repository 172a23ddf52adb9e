// Stand-in for DevExpress's PropertySort: the order in which a property grid shows its rows.
namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort
    {
        NoSort,
        Alphabetical,
        Categorized,
    }
}
