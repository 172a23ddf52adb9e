// Stand-in for MIConvexHull's DefaultConvexFace: the face type of hulls built without a face type of one's own.
namespace MIConvexHull
{
    public class DefaultConvexFace<TVertex> : ConvexFace<TVertex, DefaultConvexFace<TVertex>>
        where TVertex : IVertex
    {
    }
}
