// Stand-in for DevExpress's XRLabel: a text control of a report band.
namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
    }
}
