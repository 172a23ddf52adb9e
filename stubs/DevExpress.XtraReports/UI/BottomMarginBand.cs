// Stand-in for DevExpress's BottomMarginBand: a band of a report (see XtraReport for where it is laid out).
namespace DevExpress.XtraReports.UI
{
    public class BottomMarginBand : Band
    {
    }
}
