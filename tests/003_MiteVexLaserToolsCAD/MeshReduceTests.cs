using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using Xunit;

namespace Tests.CAD
{
    // Reducing a mesh body: the feature takes the target body's mesh from the state before it and
    // puts the decimated mesh (at most the asked triangle count) in the state after it.
    public class MeshReduceTests
    {
        [Fact]
        public void TheReducedMeshOfTheTargetBodyHasAtMostTheAskedTriangles()
        {
            var doc = new DocumentWrapper();
            var viewport = new DocumentModel(false) { Settings = new MiteVex.LaserTools.Settings.Settings() };
            var model = new Model(doc, viewport, false);
            var body = new Body(model, "1") { BodyType = BodyTypes.Mesh };
            // The body joins the model as the feature that made it would add it (the collection's Add is internal).
            typeof(MiteVex.LaserTools.CAD.Collections.AModelItemCollection<Body>).GetMethod("Add", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(model.Bodies, new object[] { body });
            var before = new ModelState(model);
            var sphere = Mesh.CreateSphere(10, 16, 12);
            int trianglesBefore = sphere.Triangles.Length;
            before.SetBodyState(body, new MeshWithIDs(body.ID, sphere));

            var definition = new MeshReduceDefinition();
            definition.TargetBody.Body = body;
            definition.DecimationType.Value = DecimationType.g3Decimation;
            definition.TargetTriCount.Value = trianglesBefore / 4;
            var feature = new MeshReduceFeature("Reduce", model, definition);

            var after = feature.Compute(before);

            var reduced = after.GetBodyState(body) as Mesh;
            Assert.NotNull(reduced);
            Assert.InRange(reduced.Triangles.Length, 1, trianglesBefore / 4);
            // The state before the feature keeps the input mesh as it was.
            Assert.Equal(trianglesBefore, ((Mesh)before.GetBodyState(body)).Triangles.Length);
        }
    }
}
