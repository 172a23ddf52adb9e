// Stand-in for DevExpress's BandCollection: the bands of a report.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands)
        {
            foreach (Band band in bands)
            {
                Add(band);
            }
        }
    }
}
