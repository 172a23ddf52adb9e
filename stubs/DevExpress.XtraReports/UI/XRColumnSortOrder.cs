// Stand-in for DevExpress's XRColumnSortOrder: how the rows of a group are sorted on its field.
namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
