using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD;
using Xunit;

namespace Tests.CAD
{
    // The mesh selection manager's picks of edges and vertices, as its edge and vertex picks set them by index.
    public class MeshSelectionManagerTests
    {
        // On a 3 x 4 x 5 box mesh, edge 2 and then vertex 5 picked: the manager's selected edges and vertices are
        // those of the mesh.
        [Fact]
        public void PickedEdgeAndVertexAreReadBackAsTheMeshOnes()
        {
            var mesh = Mesh.CreateBox(3, 4, 5);
            var manager = new MeshSelectionManager { Mesh = mesh };

            manager.SelectedEdgeIndices = new System.Collections.Generic.List<int> { 2 };
            var edge = Assert.Single(manager.SelectedEdges);
            Assert.Equal(new[] { mesh.Edges[2].V1, mesh.Edges[2].V2 }, new[] { edge.V1, edge.V2 });

            manager.SelectedVertexIndices = new System.Collections.Generic.List<int> { 5 };
            Assert.Same(mesh.Vertices[5], Assert.Single(manager.SelectedVertices));
        }
    }
}
