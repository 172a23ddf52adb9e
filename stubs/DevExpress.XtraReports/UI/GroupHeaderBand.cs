// Stand-in for DevExpress's GroupHeaderBand: a band shown before each group of data rows, the rows grouped and sorted by its group fields.
namespace DevExpress.XtraReports.UI
{
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
    }
}
