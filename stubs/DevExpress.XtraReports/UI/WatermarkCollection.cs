// Stand-in for DevExpress's WatermarkCollection: the watermarks of a report.
using System.Collections.ObjectModel;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class WatermarkCollection : Collection<Watermark>
    {
        public void AddRange(Watermark[] watermarks)
        {
            foreach (Watermark watermark in watermarks)
            {
                Add(watermark);
            }
        }
    }
}
