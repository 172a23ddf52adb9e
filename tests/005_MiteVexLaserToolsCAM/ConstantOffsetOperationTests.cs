using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // The laser constant offset on the top face of a box, from one of its edges: the face is meshed, the
    // edge mapped onto the mesh, and the passes are the level lines of the surface distance from it at
    // 1, 2, 3 x Offset, plus the pass along the edge itself.
    public class ConstantOffsetOperationTests
    {
        [Fact]
        public void PassesLieAtWholeOffsetsFromThePickedEdge()
        {
            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            // Top face 1 (z = 8) of a 20 x 10 x 8 box; its edge 4 runs from (0, 0, 8) to (20, 0, 8).
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            var op = new ConstantOffsetOperation("Offsets", project) { Part = part };
            op.OffsetOptions.Offset = 1;
            op.OffsetOptions.OffsetCount = 3;
            op.AddContour(new Contour("Edge", project, new List<CAMGeometryEdge> { new CAMGeometryEdge(box.Edges[4], box, part) },
                new List<SelectedFace> { new SelectedFace(new Stack<BlockReference>(), box, 1) }));
            project.CAMSetups.First().Features.Add(op);

            op.Compute();

            var paths = op.CAMGroup.GetElements<Path>(true, false).Where(p => !(p is ConnectionPath)).ToList();
            var levels = new HashSet<int>();
            foreach (var path in paths)
            {
                var roots = path.GetElements<ACAMMove>(true, false).SelectMany(m => new[] { m.GlobalStartFrame.Root, m.GlobalEndFrame.Root }).ToList();
                Assert.All(roots, r => Assert.Equal(8, r.Z, 3));
                // On the flat face the surface distance from the edge is y.
                int level = (int)Math.Round(roots.Average(r => r.Y));
                Assert.All(roots, r => Assert.Equal(level, r.Y, 1));
                Assert.True(roots.Max(r => r.X) - roots.Min(r => r.X) > 15, "pass " + level + " does not run along the face");
                levels.Add(level);
            }

            Assert.Equal(new[] { 0, 1, 2, 3 }, levels.OrderBy(l => l));
        }

        // With the analytic normals (the B-rep's faces) the passes on the top face, on the box's outer skin, carry
        // the face normal +Z.
        [Fact]
        public void AnalyticNormalsOnTheTopFaceAreTheFaceNormal()
        {
            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait();
            var op = new ConstantOffsetOperation("Offsets", project) { Part = part, ToolpathNormalSource = ToolpathNormalsSource.Analytic };
            op.OffsetOptions.Offset = 1;
            op.OffsetOptions.OffsetCount = 3;
            op.AddContour(new Contour("Edge", project, new List<CAMGeometryEdge> { new CAMGeometryEdge(box.Edges[4], box, part) },
                new List<SelectedFace> { new SelectedFace(new Stack<BlockReference>(), box, 1) }));
            project.CAMSetups.First().Features.Add(op);

            op.Compute();

            var moves = op.CAMGroup.GetElements<Path>(true, false).Where(p => !(p is ConnectionPath)).SelectMany(p => p.GetElements<ACAMMove>(true, false)).ToList();
            Assert.NotEmpty(moves);
            Assert.All(moves, m => Assert.Equal(1, m.GlobalStartFrame.Z.Z, 3));
        }
    }
}
