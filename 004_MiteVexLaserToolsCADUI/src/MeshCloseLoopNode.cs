using g3;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// A row of the loop list in <see cref="MeshCloseLoopsSC"/>: one boundary loop of the mesh with
    /// its length and the close options chosen for it (the columns bind to these properties by
    /// name).
    /// </summary>
    public class MeshCloseLoopNode
    {
        public MeshCloseLoopNode(EdgeLoop loop)
        {
            EdgeLoop = loop;

            // The loop is closed, so the last vertex connects back to the first.
            int n = loop.Vertices.Length;
            for (int i = 0; i < n; i++)
            {
                LoopLength += loop.Mesh.GetVertex(loop.Vertices[i]).Distance(loop.Mesh.GetVertex(loop.Vertices[(i + 1) % n]));
            }
        }

        public EdgeLoop EdgeLoop { get; }

        /// <summary>
        /// Sum of the loop's edge lengths.
        /// </summary>
        public double LoopLength { get; }

        public string Text { get; set; }

        public bool Checked { get; set; }

        public bool CloseSmooth { get; set; }

        public bool EdgeLoopSmooth { get; set; }

        public bool ConstrainedToHole { get; set; }
    }
}
