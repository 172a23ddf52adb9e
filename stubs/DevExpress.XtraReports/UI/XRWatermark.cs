// Stand-in for DevExpress's XRWatermark: a report's watermark (kept, not drawn).
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRWatermark : Watermark
    {
    }
}
