// Stand-in for MIConvexHull's ConvexFace: a simplex (triangle) of a hull or triangulation with its neighbours; Adjacency[i] lies opposite Vertices[i].
namespace MIConvexHull
{
    public abstract class ConvexFace<TVertex, TFace>
        where TVertex : IVertex
        where TFace : ConvexFace<TVertex, TFace>
    {
        public TVertex[] Vertices { get; set; }
        public TFace[] Adjacency { get; set; }
        /// <summary>Outward unit normal (hull faces).</summary>
        public double[] Normal { get; set; }
    }
}
