// Stand-in for the OpenSubdiv wrapper's refined mesh: its points and its (quad) faces.
namespace MiteVex.OpenSubdiv
{
    public class SubdivisionResult
    {
        public SubdivisionResult(OsdVertex[] vertices, int[][] faces)
        {
            Vertices = vertices;
            Faces = faces;
        }

        public OsdVertex[] Vertices { get; }

        public int[][] Faces { get; }
    }
}
