// Stand-in for DevExpress's SeriesPointCollection: the points of a series, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points)
        {
            foreach (SeriesPoint point in points)
                Add(point);
        }
    }
}
