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
    // A hatching pattern 10 x 4 (five rows along X, joined at the ends) laid by the face morph onto a flat
    // 20 x 8 face elsewhere: the pattern fills the face (its corners on the face's corners, its middle on the
    // face's middle), only the moves of the layer's lines are taken, and every morphed point lies on the face.
    public class FaceMorphPatternNCCodeOperationTests
    {
        private static Brep Plate(double x0, double y0, double width, double height)
        {
            var v = new Point3D[] { new Point3D(x0, y0, 0), new Point3D(x0 + width, y0, 0), new Point3D(x0 + width, y0 + height, 0), new Point3D(x0, y0 + height, 0) };
            var edges = Enumerable.Range(0, 4).Select(i => new Brep.Edge(new Line(new Point3D(v[i]), new Point3D(v[(i + 1) % 4])), i, (i + 1) % 4)).ToArray();
            var loop = new Brep.Loop(Enumerable.Range(0, 4).Select(i => new Brep.OrientedEdge(i, true)).ToArray());
            var face = new Brep.Face(new PlanarSurf(new Plane(new Point3D(x0, y0, 0), Vector3D.AxisX, Vector3D.AxisY)), loop, true);
            return new Brep(v, edges, new[] { face }, new Brep.Face[0][]);
        }

        private static LinearMove Move(Project project, double x0, double y0, double x1, double y1, int line)
        {
            return new LinearMove(project, new Point3D(x0, y0, 0), new Point3D(x1, y1, 0), Vector3D.AxisZ, Vector3D.AxisZ) { FeedRate = 100, LineIndex = line };
        }

        [Fact]
        public void ThePatternOfTheLayersLinesFillsTheTargetFace()
        {
            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            var plate = Plate(100, 0, 20, 8);
            var part = new Part("Plate", project, "", new Frame(), new List<Entity> { plate }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes

            // Lines 1..9: rows y = 0..4 running back and forth over x = 0..10, joined at the ends; line 20 lies
            // outside the layer's range.
            var program = new ProgramImportOperation("Pattern", project);
            int line = 1;
            for (int row = 0; row <= 4; row++)
            {
                double from = row % 2 == 0 ? 0 : 10, to = 10 - from;
                program.CAMGroup.Add(Move(project, from, row, to, row, line++));
                if (row < 4)
                    program.CAMGroup.Add(Move(project, to, row, to, row + 1, line++));
            }
            program.CAMGroup.Add(Move(project, 0, 4, 50, 50, 20));
            program.Dirty.Value = false;

            var op = new FaceMorphPatternNCCodeOperation("Morph", project);
            var layer = new FaceMorphLayerDefinition { Name = "Layer", SourceProgram = program, StartLineIndex = 1, EndLineIndex = 9 };
            layer.TargetFaces.Add(new CAMGeometryFace(plate.Faces[0], plate, part));
            op.LayerDefinitions.Add(layer);

            op.Compute();

            var moves = op.CAMGroup.GetElements<ACAMMove>(true, false);
            Assert.NotEmpty(moves);
            Assert.All(moves, m => Assert.InRange(m.LineIndex, 1, 9));
            var points = moves.SelectMany(m => new[] { m.GlobalStartFrame.Root, m.GlobalEndFrame.Root }).ToList();
            Assert.All(points, p =>
            {
                Assert.InRange(p.X, 99.95, 120.05);
                Assert.InRange(p.Y, -0.05, 8.05);
                Assert.Equal(0, p.Z, 6);
            });
            // The pattern's corners land on the face's corners, the middle of its middle row (5, 2, line 5)
            // on the middle of the face.
            Assert.True(points.First().DistanceTo(new Point3D(100, 0, 0)) < 0.05, "start of the pattern at " + points.First());
            Assert.True(points.Last().DistanceTo(new Point3D(120, 8, 0)) < 0.05, "end of the pattern at " + points.Last());
            var middle = moves.Where(m => m.LineIndex == 5).SelectMany(m => new[] { m.GlobalStartFrame.Root, m.GlobalEndFrame.Root })
                .OrderBy(p => p.DistanceTo(new Point3D(110, 4, 0))).First();
            Assert.True(middle.DistanceTo(new Point3D(110, 4, 0)) < 0.05, "middle of the pattern at " + middle);
            // The tool stays along the face normal.
            Assert.All(moves, m => Assert.Equal(1, Math.Abs(m.GlobalStartFrame.Z.Z), 3));
        }
    }
}
