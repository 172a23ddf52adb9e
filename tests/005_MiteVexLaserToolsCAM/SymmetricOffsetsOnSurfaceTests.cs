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
    // The rotation symmetric offsets on a pipe's planar end face (an annulus between radius 3 and 5 about the Z axis):
    // the face is offset inwards from both its edges by PathOffset, each ring lifted off the face by ShellOffset plus
    // LayerHeight per layer, started at StartAngleDeg, the tool radial from the rotation axis.
    public class SymmetricOffsetsOnSurfaceTests
    {
        private const double Length = 20.0;

        // A pipe along Z: outer wall radius 5 (face 0), inner wall radius 3 (face 1), two annular end faces (3 = top).
        private static Brep Pipe()
        {
            var v = new Point3D[] { new Point3D(5, 0, 0), new Point3D(5, 0, Length), new Point3D(3, 0, 0), new Point3D(3, 0, Length) };
            var top = new Plane(new Point3D(0, 0, Length), Vector3D.AxisX, Vector3D.AxisY);
            var edges = new[]
            {
                new Brep.Edge(new Circle(Plane.XY, new Point3D(), 5), 0, 0),
                new Brep.Edge(new Circle(top, new Point3D(0, 0, Length), 5), 1, 1),
                new Brep.Edge(new Line(new Point3D(v[0]), new Point3D(v[1])), 0, 1),
                new Brep.Edge(new Circle(Plane.XY, new Point3D(), 3), 2, 2),
                new Brep.Edge(new Circle(top, new Point3D(0, 0, Length), 3), 3, 3),
                new Brep.Edge(new Line(new Point3D(v[2]), new Point3D(v[3])), 2, 3),
            };
            Brep.Loop Loop(params (int edge, bool sense)[] segs) => new Brep.Loop(segs.Select(s => new Brep.OrientedEdge(s.edge, s.sense)).ToArray());
            var faces = new[]
            {
                new Brep.Face(new CylindricalSurf(Plane.XY, 5), Loop((0, true), (2, true), (1, false), (2, false)), true),
                new Brep.Face(new CylindricalSurf(Plane.XY, 3), Loop((3, true), (5, true), (4, false), (5, false)), false),
                new Brep.Face(new PlanarSurf(new Plane(new Point3D(), Vector3D.AxisX, Vector3D.AxisMinusY)), new[] { Loop((0, false)), Loop((3, true)) }, true),
                new Brep.Face(new PlanarSurf(top), new[] { Loop((1, true)), Loop((4, false)) }, true),
            };
            return new Brep(v, edges, faces, new Brep.Face[0][]);
        }

        [Fact]
        public void TheEndFaceIsOffsetIntoRingsAtPathOffsetLayerAboveLayer()
        {
            using var project = new Project(new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            var pipe = Pipe();
            pipe.Regen(0.01);
            var part = new Part("Pipe", project, "pipe.step", new Frame(), new List<Entity> { pipe }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            var op = new SymmetricOffsetsOnSurfaceOperation("Offsets", project)
            {
                PathOffset = 0.5, ShellOffset = 0.2, LayerCount = 2, LayerHeight = 1, SideAngle = 0, AdvancingAngle = 0, StartAngleDeg = 90,
            };
            op.ReferenceGeometryAxis = new CAMGeometryAxis(pipe.Edges[0], pipe, part);
            op.AddOrGetFaceSet(op.FaceSetName, part, true).AddFace(new CAMGeometryFace(pipe.Faces[3], pipe, part));
            project.CAMSetups.First().Features.Add(op);

            op.Compute();

            var rings = op.CAMGroup.GetElements<Path>(true, false).Where(p => !(p is ConnectionPath)).ToList();
            // Two rings a layer: the outer edge moved in to radius 4.5, the inner edge moved out to 3.5; the next step
            // (both at 4) leaves nothing.
            Assert.Equal(4, rings.Count);
            for (int i = 0; i < rings.Count; i++)
            {
                var moves = rings[i].GetElements<ACAMMove>(true, false);
                double z = Length + 0.2 + (i / 2) * 1.0;
                double radius = Math.Sqrt(moves[0].GlobalStartFrame.Root.X * moves[0].GlobalStartFrame.Root.X + moves[0].GlobalStartFrame.Root.Y * moves[0].GlobalStartFrame.Root.Y);
                Assert.Contains(new[] { 4.5, 3.5 }, r => Math.Abs(r - radius) < 0.02);
                // Each ring starts and ends on the +Y half-plane (StartAngleDeg 90 from the X axis).
                Assert.Equal(0, moves[0].GlobalStartFrame.Root.X, 2);
                Assert.True(moves[0].GlobalStartFrame.Root.Y > 0);
                Assert.Equal(0, moves[0].GlobalStartFrame.Root.DistanceTo(moves.Last().GlobalEndFrame.Root), 6);
                foreach (var m in moves)
                {
                    var p = m.GlobalEndFrame.Root;
                    Assert.Equal(z, p.Z, 6);
                    Assert.Equal(radius, Math.Sqrt(p.X * p.X + p.Y * p.Y), 1);
                    // The tool points radially away from the rotation axis.
                    var n = m.GlobalEndFrame.Z;
                    Assert.Equal(0, n.Z, 6);
                    Assert.Equal(1, (n.X * p.X + n.Y * p.Y) / Math.Sqrt(p.X * p.X + p.Y * p.Y), 3);
                }
            }
        }
    }
}
