// Stand-in for DevExpress's GroupField: a data field the rows are grouped on, with its sort order.
namespace DevExpress.XtraReports.UI
{
    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }

        public XRColumnSortOrder SortOrder { get; set; }
    }
}
