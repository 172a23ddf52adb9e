// Stand-in for DevExpress's XRLine: a horizontal line across its box, laid out as a row of dashes.
namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
        internal override string GetDisplayText(object row, int page, int pageCount)
        {
            return new string('-', XtraReport.Columns(SizeF.Width));
        }
    }
}
