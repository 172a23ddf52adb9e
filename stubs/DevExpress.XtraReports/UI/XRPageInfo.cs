// Stand-in for DevExpress's XRPageInfo: the page number and page count, put through TextFormatString ("Page {0} of {1}").
namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRControl
    {
        internal override string GetDisplayText(object row, int page, int pageCount)
        {
            return string.IsNullOrEmpty(TextFormatString)
                ? page.ToString()
                : string.Format(TextFormatString, page, pageCount);
        }
    }
}
