// Stand-in for DevExpress's RangeControlRange: the minimum and maximum of a RangeControl's selected range.
namespace DevExpress.XtraEditors
{
    public class RangeControlRange
    {
        public object Minimum { get; set; }

        public object Maximum { get; set; }

        public RangeControl Owner { get; set; }
    }
}
