using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // The iso-curve passes on a flat 20 x 10 face (the XY plane, U along X, V along Y): along U at a stepover of 2
    // the face gives one pass a U step (x = 0, 2, ..., 18), each across the face along V, running back and forth
    // (bidirectional), the tool along the face normal.
    public class UVIsoCurvesOperationTests
    {
        private static Brep Plate()
        {
            var v = new Point3D[] { new Point3D(0, 0, 0), new Point3D(20, 0, 0), new Point3D(20, 10, 0), new Point3D(0, 10, 0) };
            var edges = Enumerable.Range(0, 4).Select(i => new Brep.Edge(new Line(new Point3D(v[i]), new Point3D(v[(i + 1) % 4])), i, (i + 1) % 4)).ToArray();
            var loop = new Brep.Loop(Enumerable.Range(0, 4).Select(i => new Brep.OrientedEdge(i, true)).ToArray());
            var face = new Brep.Face(new PlanarSurf(new Plane(new Point3D(), Vector3D.AxisX, Vector3D.AxisY)), loop, true);
            return new Brep(v, edges, new[] { face }, new Brep.Face[0][]);
        }

        [Fact]
        public void TheFaceIsCoveredByPassesAlongUAtTheStepover()
        {
            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            var plate = Plate();
            var part = new Part("Plate", project, "", new Frame(), new List<Entity> { plate }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            var op = new UVIsoCurvesOperation("Iso curves", project) { AlongU = true };
            op.OffsetOptions.Offset = 2;
            op.OffsetOptions.OffsetCount = -1;
            op.AddOrGetFaceSet("UVFaces", part, true).AddFace(new CAMGeometryFace(plate.Faces[0], plate, part));
            project.CAMSetups.First().Features.Add(op);

            op.Compute();

            var passes = op.CAMGroup.GetElements<Path>(true, false).Where(p => !(p is ConnectionPath)).ToList();
            Assert.Equal(10, passes.Count);
            for (int i = 0; i < passes.Count; i++)
            {
                var moves = passes[i].GetElements<ACAMMove>(true, false);
                var start = moves.First().GlobalStartFrame.Root;
                var end = moves.Last().GlobalEndFrame.Root;
                Assert.Equal(2.0 * i, start.X, 2);
                Assert.Equal(2.0 * i, end.X, 2);
                // Bidirectional: every other pass runs back.
                Assert.Equal(i % 2 == 0, start.Y < end.Y);
                // The passes inside the face span it; the first lies on its edge, where the trimming clips it.
                if (i > 0)
                    Assert.Equal(10, Math.Abs(end.Y - start.Y), 2);
                Assert.All(moves, m => Assert.Equal(0, m.GlobalStartFrame.Root.Z, 3));
                Assert.All(moves, m => Assert.Equal(1, Math.Abs(m.GlobalStartFrame.Z.Z), 3));
            }
        }

        // Inverted, the passes start at the far edge (x = 20 - 3k) and run in that order; on a face whose corner
        // (0, 10) is cut off by the edge from (0, 6) to (4, 10) each pass is trimmed where it itself leaves the face.
        [Fact]
        public void InvertedPassesOnACutCornerFaceEndOnTheFace()
        {
            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            var v = new Point3D[] { new Point3D(0, 0, 0), new Point3D(20, 0, 0), new Point3D(20, 10, 0), new Point3D(4, 10, 0), new Point3D(0, 6, 0) };
            var edges = Enumerable.Range(0, 5).Select(i => new Brep.Edge(new Line(new Point3D(v[i]), new Point3D(v[(i + 1) % 5])), i, (i + 1) % 5)).ToArray();
            var loop = new Brep.Loop(Enumerable.Range(0, 5).Select(i => new Brep.OrientedEdge(i, true)).ToArray());
            var plate = new Brep(v, edges, new[] { new Brep.Face(new PlanarSurf(new Plane(new Point3D(), Vector3D.AxisX, Vector3D.AxisY)), loop, true) }, new Brep.Face[0][]);
            var part = new Part("Plate", project, "", new Frame(), new List<Entity> { plate }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait();
            var op = new UVIsoCurvesOperation("Iso curves", project) { AlongU = true, InvertOffsetUVRange = true };
            op.OffsetOptions.Offset = 3;
            op.OffsetOptions.OffsetCount = -1;
            op.AddOrGetFaceSet("UVFaces", part, true).AddFace(new CAMGeometryFace(plate.Faces[0], plate, part));
            project.CAMSetups.First().Features.Add(op);

            op.Compute();

            var passes = op.CAMGroup.GetElements<Path>(true, false).Where(p => !(p is ConnectionPath)).ToList();
            foreach (var pass in passes)
            {
                var moves = pass.GetElements<ACAMMove>(true, false);
                var ys = new[] { moves.First().GlobalStartFrame.Root.Y, moves.Last().GlobalEndFrame.Root.Y };
                double x = moves.First().GlobalStartFrame.Root.X;
                Assert.Equal(0, ys.Min(), 2);
                Assert.Equal(Math.Min(10, 6 + x), ys.Max(), 2);
            }
            Assert.Equal(new[] { 17.0, 14, 11, 8, 5, 2 }, passes.Select(p => Math.Round(p.GetElements<ACAMMove>(true, false).First().GlobalStartFrame.Root.X, 2)));
        }
    }
}
