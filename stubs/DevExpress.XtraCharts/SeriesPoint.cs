// Stand-in for DevExpress's SeriesPoint: an argument and its value(s) in a series.
namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values ?? new double[0];
        }

        public object Argument { get; }

        public double[] Values { get; }
    }
}
