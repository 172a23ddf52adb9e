// Stand-in for DevExpress's TrackBarRange: the lower and upper value picked on a RangeTrackBarControl.
namespace DevExpress.XtraEditors.Repository
{
    public struct TrackBarRange
    {
        public TrackBarRange(int minimum, int maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; set; }

        public int Maximum { get; set; }
    }
}
