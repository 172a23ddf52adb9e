/*
 * Meshes a flat 10 x 4 strip and runs the medial path operation on it, with the strip's own
 * outline as the base curve. It then checks the single resulting path by the start points of its
 * moves. The part is added and its update awaited before the operation is built, so Compute runs
 * on a settled project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // The medial path of a 10 x 4 strip bounded by its outline: the tool path is the strip's
    // medial axis, along the middle line y = 2 and out to two opposite corners.
    public class MedialPathOperationTests
    {
        [Fact]
        public void TheMedialPathRunsAlongTheMiddleOfTheStrip()
        {
            // 80 x 32 cells give squares of 0.125 on each side, the same as the geodesic element
            // size set below.
            int nx = 80, ny = 32;
            var vertices = new List<Point3D>();
            for (int i = 0; i <= nx; i++)
                for (int j = 0; j <= ny; j++)
                    vertices.Add(new Point3D(10.0 * i / nx, 4.0 * j / ny, 0));
            var triangles = new List<IndexTriangle>();
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    // Vertex (i, j) sits at index i * (ny + 1) + j, so b is the next vertex in y,
                    // c the next in x and d the diagonal one; each cell is split along a-d into
                    // two triangles.
                    int a = i * (ny + 1) + j, b = a + 1, c = a + ny + 1, d = c + 1;
                    triangles.Add(new IndexTriangle(a, c, d));
                    triangles.Add(new IndexTriangle(a, d, b));
                }
            var mesh = new Mesh(vertices, triangles);

            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            var part = new Part("Strip", project, "strip.stl", new Frame(), new List<Entity> { mesh }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            var op = new MedialPathOperation("Medial", project)
            {
                GeometrySource = GeometrySourceMode.MeshAndCurve, MeshSourceEntity = mesh, Part = part,
                GeodesicElementSize = 0.125, UseCustomGeodesicElementSize = true
            };
            // The outline is closed by repeating its first corner.
            op.BaseCurveEntities.Add(new LinearPath(new[] { new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 4, 0), new Point3D(0, 4, 0), new Point3D(0, 0, 0) }));
            project.CAMSetups.First().Features.Add(op);

            op.Compute();

            Assert.Equal(FeatureStatusEnum.OK, op.Status.Status);
            var path = Assert.Single(op.CAMGroup.GetElements<Path>(true, false));
            var points = path.GetElements<ACAMMove>(true, false).Select(m => m.GlobalStartFrame.Root).ToList();
            // Between x = 2.5 and 7.5 the path is the middle line; its ends reach into opposite corners.
            foreach (var q in points.Where(q => q.X > 2.5 && q.X < 7.5))
                Assert.InRange(q.Y, 1.85, 2.15);
            Assert.True(Math.Min(points.First().DistanceTo(new Point3D(0, 4, 0)), points.First().DistanceTo(new Point3D(10, 0, 0))) < 0.6);
            // Opposite corners are about 10.8 apart, so ends more than 9 apart show the path
            // crosses the whole strip.
            Assert.True(points.First().DistanceTo(points.Last()) > 9);
        }
    }
}
