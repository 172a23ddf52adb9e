// Stand-in for DevExpress's chart Diagram: the area a chart draws its series in.
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public abstract class Diagram : ISupportInitialize
    {
        internal ChartControl Chart { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
