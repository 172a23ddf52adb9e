/*
 * Pairs the index of a batch in a move list's Entities with the index range that one move's
 * geometry occupies in that batch. The two-int constructor builds the range from a start and a
 * count.
 */
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.Entities
{
    public class PointCloudRange
    {
        public PointCloudRange(int cloud, IndexRange range)
        {
            CloudIndex = cloud;
            Range = range;
        }

        public PointCloudRange(int cloud, int start, int count)
        {
            CloudIndex = cloud;
            Range = new IndexRange(start, count);
        }

        public override string ToString()
        {
            return $"Cloud {CloudIndex}: {Range}";
        }

        public int CloudIndex;
        public IndexRange Range;
    }
}
