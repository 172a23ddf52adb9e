using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.MachineSimulation;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Xunit;

namespace Tests.CAM
{
    // Operations on parts opened from STEP (Parts.AddNew), each made as its command makes it, given the faces and axis its
    // side panel adds, added to the active setup and computed by the project's update: the box is 20 x 10 x 5, the
    // cylinder r 5 h 20 about the Z axis.
    public class StepPartOperationsTests
    {
        private sealed class Session : IDisposable
        {
            public readonly Project Project;
            public readonly ProjectUpdates Updates;
            public readonly Part Part;
            public readonly Brep Body;
            public readonly Brep[] Bodies;

            public Session(params Brep[] shapes)
            {
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "part-" + Guid.NewGuid().ToString("N") + ".step");
                new WriteSTEP(new WriteParamsWithUnits(shapes, null, null, linearUnitsType.Millimeters, false), file).DoWork(null, null);
                var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
                Project = new Project(new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() });
                doc.Definition = Project;
                Updates = new ProjectUpdates(Project);
                Project.Parts.AddNew(file, true);
                Assert.True(UIThread.WaitFor(() => Project.Parts.Count > 0, 60), "The part was not loaded.");
                Updates.Wait();
                Part = (Part)Project.Parts.Single();
                Bodies = Part.Entities.OwnedEntities.OfType<Brep>().ToArray();
                Body = Bodies.First();
            }

            public T New<T>(T op, Type command) where T : FaceSetOperation
            {
                op.CommandTypeName = command.FullName;
                op.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                return op;
            }

            public void Update(AOperation op)
            {
                if (!Project.ActiveCAMSetup.Features.Contains(op))
                    Project.ActiveCAMSetup.Features.Add(op);
                Project.UpdateService.RequestUpdate(Project.ActiveCAMSetup);
                Updates.Wait();
                Assert.Equal(FeatureStatusEnum.OK, op.Status.Status);
            }

            public void Dispose()
            {
                Updates.Dispose();
                Project.Dispose();
            }
        }

        // The axis taken from the side face is the cylinder's Z axis; the spiral runs round it on the wall from near the
        // top to near the bottom, one turn per millimetre.
        [Fact]
        public void SpiralOnTheCylinderRunsRoundTheAxisTakenFromItsSideFace()
        {
            using var s = new Session(Brep.CreateCylinder(5, 20));
            var side = s.Body.Faces.Single(f => f.Surface is CylindricalSurf);
            var op = s.New(new SpiralOperation("Spiral", s.Project), typeof(SpiralOperationCommand));
            op.AddOrGetFaceSet("SpiralBaseBody", s.Part, true).AddFace(new CAMGeometryFace(side, s.Body, s.Part));
            op.ReferenceGeometryAxis = new CAMGeometryAxis(side, s.Body, s.Part);
            var axis = op.ReferenceGeometryAxis.Axis;
            Assert.Equal(0, axis.StartPoint.DistanceTo(Point3D.Origin), 6);
            Assert.Equal(1, Math.Abs(op.ReferenceGeometryAxis.AxisVector.Z), 6);

            s.Update(op);

            var points = op.CAMGroup.GetElements<ACAMMove>(true, false).Select(m => m.GlobalEndFrame.Root).ToList();
            Assert.All(points, p => Assert.InRange(Math.Sqrt(p.X * p.X + p.Y * p.Y), 4.8, 5.01));
            Assert.InRange(points.Min(p => p.Z), 0, 2);
            Assert.InRange(points.Max(p => p.Z), 18, 20);
            double turned = 0;
            for (int i = 1; i < points.Count; i++)
                turned += Math.IEEERemainder(Math.Atan2(points[i].Y, points[i].X) - Math.Atan2(points[i - 1].Y, points[i - 1].X), 2 * Math.PI);
            Assert.InRange(Math.Abs(turned) / (2 * Math.PI), 17, 19);
        }

        // BuildBLISK (its ribbon form on a hub with a blade: LaserRibbonCommandTests) on one body, a hub r 20 h 5 fused with a
        // 60 x 2 x 5 bar across it (coplanar tops): the layers lie on the bar beyond r 20 (on one of its ends: each layer keeps
        // the first piece its cut gives).
        [Fact]
        public void BuildBLISKLayersTheBarOfAFusedPartBeyondTheHub()
        {
            var bar = Brep.CreateBox(60, 2, 5);
            bar.Translate(-30, -1, 0);
            using var s = new Session(Brep.Union(Brep.CreateCylinder(20, 5), bar).Single());
            var op = s.New(new BuildBLISKOperation("BLISK", s.Project), typeof(BuildBLISKCommand));
            var baseSet = op.AddOrGetFaceSet("BaseBodyFaceSet", s.Part, true);
            foreach (var face in s.Body.Faces.Where(f => f.Surface is CylindricalSurf))
                baseSet.AddFace(new CAMGeometryFace(face, s.Body, s.Part));
            var build = op.AddOrGetFaceSet("BuildBodyFaceSet", s.Part, true);
            foreach (var face in s.Body.Faces.Where(f => !(f.Surface is CylindricalSurf)))
                build.AddFace(new CAMGeometryFace(face, s.Body, s.Part));
            op.ReferenceGeometryAxis = new CAMGeometryAxis(s.Body.Faces.First(f => f.Surface is CylindricalSurf), s.Body, s.Part);

            s.Update(op);

            var points = op.CAMGroup.GetElements<ACAMMove>(true, false).Select(m => m.GlobalEndFrame.Root).ToList();
            Assert.NotEmpty(points);
            Assert.All(points, p => { Assert.True(Math.Sqrt(p.X * p.X + p.Y * p.Y) > 20); Assert.InRange(p.Y, -1.1, 1.1); Assert.InRange(p.Z, -0.1, 5.1); });
        }

        // Each of the six layers (0.8 apart) cuts the box's closed 20 x 10 outline at its height.
        [Fact]
        public void SlicedPlanarFillOfTheBoxCutsItsClosedOutlineOnEveryLayer()
        {
            using var s = new Session(Brep.CreateBox(20, 10, 5));
            var op = s.New(new SlicedPlanarFillOperation("Fill", s.Project), typeof(Laser2DSlicedPlanarFillCommand));
            var faces = op.AddOrGetFaceSet("FillBaseBody", s.Part, true);
            foreach (var face in s.Body.Faces)
                faces.AddFace(new CAMGeometryFace(face, s.Body, s.Part));

            s.Update(op);

            var layers = op.CAMGroup.GetElements<Layer>(true, false);
            Assert.Equal(6, layers.Count);
            for (int i = 0; i < layers.Count; i++)
            {
                var moves = layers[i].GetElements<ACAMMove>(true, false);
                var points = moves.Select(m => m.GlobalStartFrame.Root).ToList();
                Assert.Equal(0, points[0].DistanceTo(moves.Last().GlobalEndFrame.Root), 6);
                Assert.Equal(60, moves.Sum(m => m.GlobalStartFrame.Root.DistanceTo(m.GlobalEndFrame.Root)), 3);
                Assert.Equal(20, points.Max(p => p.X) - points.Min(p => p.X), 3);
                Assert.Equal(10, points.Max(p => p.Y) - points.Min(p => p.Y), 3);
                Assert.All(points, p => Assert.Equal(0.8 * (i + 1), p.Z, 2));
            }
        }

        // Edited as its command edits it (a copy of the operation in its place), the fill keeps its active faces: six layers.
        [Fact]
        public void SlicedPlanarFillOfTheBoxEditedAsACopyStillCutsEveryLayer()
        {
            using var s = new Session(Brep.CreateBox(20, 10, 5));
            var op = s.New(new SlicedPlanarFillOperation("Fill", s.Project), typeof(Laser2DSlicedPlanarFillCommand));
            var faces = op.AddOrGetFaceSet("FillBaseBody", s.Part, true);
            foreach (var face in s.Body.Faces)
                faces.AddFace(new CAMGeometryFace(face, s.Body, s.Part));

            var edited = new SlicedPlanarFillOperation(op);
            s.Update(edited);

            Assert.Equal(6, edited.CAMGroup.GetElements<Layer>(true, false).Count);
        }

        // With the default side angle (90) the radial tool direction is tilted onto the top disc's normal, +Z, and the
        // lifts between rings run along it, whichever way the rings run.
        [Fact]
        public void SymmetricOffsetsOnTheTopDiscPointTheToolAndItsLiftsAlongZ()
        {
            using var s = new Session(Brep.CreateCylinder(5, 20));
            var op = s.New(new SymmetricOffsetsOnSurfaceOperation("Offsets", s.Project), typeof(RotationSymmetricOffsetsOnSurfaceCommand));
            var top = s.Body.Faces.Single(f => f.Surface is PlanarSurf && f.Surface.PointAt(0, 0).Z > 10);
            op.AddOrGetFaceSet("SpiralBody", s.Part, true).AddFace(new CAMGeometryFace(top, s.Body, s.Part));
            op.ReferenceGeometryAxis = new CAMGeometryAxis(s.Body.Faces.Single(f => f.Surface is CylindricalSurf), s.Body, s.Part);

            foreach (bool inverted in new[] { false, true })
            {
                op.InvertToolpath = inverted;
                op.Dirty.Value = true;
                s.Update(op);

                var rings = op.CAMGroup.GetElements<Path>(false, false);
                Assert.Equal(4, rings.Count);
                Assert.All(rings.SelectMany(r => r.GetElements<ACAMMove>(true, false)), m => Assert.Equal(1, m.GlobalStartFrame.Z.Z, 6));
                var lifts = op.CAMGroup.GetElements<ConnectionPath>(false, false).Select(c => c.GetElements<ACAMMove>(true, false).First()).ToList();
                Assert.Equal(3, lifts.Count);
                Assert.All(lifts, m => Assert.Equal(0, (m.GlobalEndFrame.Root - m.GlobalStartFrame.Root - new Vector3D(0, 0, op.SafeRetractDistance)).Length, 6));
            }
        }
    }
}
