/*
 * Region kinds valued 1, 2, 4 and 8, distinct powers of two, so combinations made by bitwise OR
 * stay distinguishable.
 */
namespace MiteVex.Slicer.Data
{
    public enum RegionType
    {
        Part = 1,
        Support = 2,
        Upskin = 4,
        Downskin = 8
    }
}
