// Stand-in for DevExpress's TopMarginBand: a band of a report (see XtraReport for where it is laid out).
namespace DevExpress.XtraReports.UI
{
    public class TopMarginBand : Band
    {
    }
}
