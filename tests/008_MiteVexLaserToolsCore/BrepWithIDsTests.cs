using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;
using Xunit;

namespace Tests.Core
{
    // Features refer to the faces and edges of a body by "body:n" IDs kept on the faces and edges
    // themselves; a copied body keeps the IDs, and they find the copy's own faces and edges.
    public class BrepWithIDsTests
    {
        private static Brep Square()
        {
            var v = new[] { new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 10, 0), new Point3D(0, 10, 0) };
            var edges = Enumerable.Range(0, 4).Select(i => new Brep.Edge(new Line(v[i], v[(i + 1) % 4]), i, (i + 1) % 4)).ToArray();
            var loop = new Brep.Loop(Enumerable.Range(0, 4).Select(i => new Brep.OrientedEdge(i, true)).ToArray());
            var face = new Brep.Face(new PlanarSurf(Plane.XY), loop, true);
            return new Brep(v, edges, new[] { face });
        }

        [Fact]
        public void FaceAndEdgeIdsAreKeyedByBodyAndSurviveACopy()
        {
            var body = new BrepWithIDs("7", Square());

            var faceId = (string)body.Faces[0].FaceData;
            Assert.StartsWith("7:", faceId);
            var edgeIds = body.Edges.Select(e => (string)e.EdgeData).ToList();
            Assert.Equal(4, edgeIds.Distinct().Count());
            Assert.All(edgeIds, id => Assert.StartsWith("7:", id));
            Assert.Same(body.Edges[2], body.EdgeById(edgeIds[2]));

            var copy = (BrepWithIDs)body.Clone();

            Assert.Equal("7", copy.ID);
            Assert.Same(copy.Faces[0], copy.FaceById(faceId));
            Assert.NotSame(body.Faces[0], copy.FaceById(faceId));
            Assert.Equal(new[] { copy.Edges[3], copy.Edges[0] }, copy.EdgesByIds(new[] { edgeIds[3], edgeIds[0] }));
        }

        [Fact]
        public void ABodyBuiltFromAnotherTakesOverItsSubIds()
        {
            var old = new BrepWithIDs("3", Square());
            var oldFaceId = (string)old.Faces[0].FaceData;

            var rebuilt = new BrepWithIDs("5", old, old);

            // The face keeps its number but is now named under the new body.
            var newFaceId = "5:" + oldFaceId.Split(':')[1];
            Assert.Same(rebuilt.Faces[0], rebuilt.FaceById(newFaceId));
            Assert.Equal(newFaceId, rebuilt.Faces[0].FaceData);
        }
    }
}
