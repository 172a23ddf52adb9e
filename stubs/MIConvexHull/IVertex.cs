// Stand-in for MIConvexHull's IVertex: a point given by its coordinate array.
namespace MIConvexHull
{
    public interface IVertex
    {
        double[] Position { get; }
    }
}
