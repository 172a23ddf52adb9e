// Stand-in for the OpenSubdiv wrapper's limit patch: the 16 control points of a bicubic Bezier patch of the limit surface, row-major.
namespace MiteVex.OpenSubdiv
{
    public class PatchData
    {
        public PatchData(OsdVertex[] vertices) { Vertices = vertices; }

        public OsdVertex[] Vertices { get; }
    }
}
