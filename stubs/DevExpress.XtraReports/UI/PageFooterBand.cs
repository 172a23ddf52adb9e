// Stand-in for DevExpress's PageFooterBand: a band of a report (see XtraReport for where it is laid out).
namespace DevExpress.XtraReports.UI
{
    public class PageFooterBand : Band
    {
    }
}
