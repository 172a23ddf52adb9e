// Stand-in for MIConvexHull's VoronoiEdge: an edge of the Voronoi diagram, joining two adjacent Delaunay cells.
namespace MIConvexHull
{
    public class VoronoiEdge<TVertex, TCell>
        where TVertex : IVertex
        where TCell : TriangulationCell<TVertex, TCell>
    {
        public VoronoiEdge() { }
        public VoronoiEdge(TCell source, TCell target) { Source = source; Target = target; }

        public TCell Source { get; set; }
        public TCell Target { get; set; }
    }
}
