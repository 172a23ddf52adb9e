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
    // The geodesic constant offset on a mesh with a base curve: the passes are the level lines of
    // the surface distance from the curve at 1, 2, 3 x Offset, plus the pass along the curve itself.
    public class GeodesicConstantOffsetTests
    {
        [Fact]
        public void PassesLieAtWholeOffsetsFromTheBaseCurveOnTheMesh()
        {
            // A flat 10 x 10 sheet, 40 x 40 squares of two triangles each.
            int n = 40;
            var vertices = new List<Point3D>();
            for (int i = 0; i <= n; i++)
                for (int j = 0; j <= n; j++)
                    vertices.Add(new Point3D(10.0 * i / n, 10.0 * j / n, 0));
            var triangles = new List<IndexTriangle>();
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                {
                    int a = i * (n + 1) + j, b = a + 1, c = a + n + 1, d = c + 1;
                    triangles.Add(new IndexTriangle(a, c, d));
                    triangles.Add(new IndexTriangle(a, d, b));
                }
            var mesh = new Mesh(vertices, triangles);

            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            var part = new Part("Sheet", project, "sheet.stl", new Frame(), new List<Entity> { mesh }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            var op = new ConstantOffsetGeodesicOperation("Geodesic", project) { GeometrySource = GeometrySourceMode.MeshAndCurve, MeshSourceEntity = mesh, Part = part };
            op.BaseCurveEntities.Add(new Line(new Point3D(3, 2, 0), new Point3D(3, 8, 0)));
            op.OffsetOptions.Offset = 1;
            op.OffsetOptions.OffsetCount = 4;
            project.CAMSetups.First().Features.Add(op);

            op.Compute();

            Assert.Equal(FeatureStatusEnum.OK, op.Status.Status);
            var paths = op.CAMGroup.GetElements<Path>(true, false);
            var levels = new HashSet<int>();
            foreach (var path in paths)
            {
                // Surface distance = plane distance on the flat sheet, to the segment x = 3, 2 <= y <= 8.
                var d = path.GetElements<ACAMMove>(true, false).Select(m => m.GlobalStartFrame.Root)
                    .Select(r => Math.Sqrt((r.X - 3) * (r.X - 3) + Math.Pow(r.Y - Math.Max(2, Math.Min(8, r.Y)), 2))).ToList();
                int level = (int)Math.Round(d.Average());
                Assert.InRange(level, 0, 3);
                Assert.True(d.Max() - d.Min() < 0.5, "pass at " + level + " strays " + d.Min() + ".." + d.Max());
                Assert.True(Math.Abs(d.Average() - level) < 0.2, "pass off its level: " + d.Average());
                levels.Add(level);
            }

            Assert.Equal(new[] { 0, 1, 2, 3 }, levels.OrderBy(l => l));
        }
    }
}
