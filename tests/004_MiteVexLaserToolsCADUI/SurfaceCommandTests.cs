using System;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;
using Xunit;
using ClickSession = Tests.LaserTools.SurfaceCommandTests.ClickSession;

namespace Tests.CADUI
{
    // The model environment's surface buttons of this part as the program runs them: the command started through the
    // command manager on the active model, bodies, faces and sketch curves picked by clicks in the viewport (seen from
    // above, a pixel a unit), the command accepted and the model recomputed.
    [Collection("Application object")]
    public class SurfaceCommandTests
    {
        // Split at curve: a line sketched on the XY plane across the top of a box standing below it, clicked as the profile,
        // then the top face clicked; the split leaves the box with seven faces.
        [Fact]
        public void TheClickedFaceIsSplitAtTheClickedSketchCurve()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession(true);
                var box = Brep.CreateBox(10, 10, 10);
                box.Translate(0, 0, -10);
                session.Import(box);
                Body body = session.Model.Bodies.Last();
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                sketch.SketchEntity.AddLine(new Point2D(5, 0), new Point2D(5, 10));
                session.Model.Update(true);

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepSplitFaceByCurveCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 3);
                cmd.SelectionSequence.CurrentStep.Accept();
                session.Viewport.Click(7, 5);
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                Assert.Single(cmd.Definition.SplitProfile);
                Assert.Equal(7, session.Model.GetBrep(body).Faces.Length);
            });
        }

        // Sweep (the model ribbon's button): a circle of radius 2 sketched on the XZ plane clicked as the profile and accepted,
        // then a 40 mm line sketched on the XY plane along Y from its centre clicked as the rail and accepted; accepting the command
        // adds the swept body, the cylinder of volume pi x 4 x 40.
        [Fact]
        public void TheClickedCircleSweptAlongTheClickedLineGivesASolid()
        {
            RibbonCommandTests.Run(session =>
            {
                var profile = new Sketch(session.Model, "Profile", session.Model.XZPlane);
                session.Doc.Features.Add(profile);
                profile.SketchEntity.AddCircle(new Circle(profile.SketchEntity.Plane, new Point2D(0, 0), 2));
                var rail = new Sketch(session.Model, "Rail", session.Model.XYPlane);
                session.Doc.Features.Add(rail);
                rail.SketchEntity.AddLine(new Point2D(0, 0), new Point2D(0, 40));
                session.Model.Update(true);

                RibbonCommandTests.Press(session, "m_BBISweep");
                var cmd = Assert.IsType<MiteVex.LaserTools.CAD.UI.BrepSweepCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                session.Viewport.Click(1, 0);
                cmd.Accept();
                session.Viewport.Click(0, 20);
                cmd.Accept();
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var volume = new VolumeProperties();
                volume.Add(session.Model.GetBrep(Assert.Single(session.Model.Bodies)).ConvertToMesh(0.001));
                Assert.Equal(Math.PI * 4 * 40, volume.Volume, Math.PI * 4 * 40 * 0.005);
            });
        }

        // Modify subdivision: the top face of a 10-box taken (4 x 4 control points), an inner control point clicked, the
        // panel's "Mark patches" (the patches about it) and "Refine": the grid grows and the marks of the old grid's
        // patches, which would name other patches of the new one, are dropped.
        [Fact]
        public void RefiningTheMarkedPatchesDropsTheirOldMarks()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 10, 10));

                var cmd = new MiteVex.LaserTools.CAD.UI.SubDivisionModificationCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var panel = session.App.UIManager.GetActiveSideControl();
                Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.ComboBoxEdit>(panel, "comboSeedAreaType").EditValue = SubDivisionSeedAreaType.EditExistingFace;
                session.Viewport.Click(7, 5);
                var point = session.Viewport.WorldToScreen(cmd.SubDGrid[1, 1]);
                session.Viewport.Click((int)Math.Round(point.X), session.Viewport.Height - (int)Math.Round(point.Y));
                Assert.InRange(cmd.SelectedU, 1, 2);
                Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "buttonTagPatch").PerformClick();
                Assert.InRange(cmd.TaggedPatchCount, 1, 9);
                Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "buttonRefine").PerformClick();

                Assert.True(cmd.UCount > 4 && cmd.VCount > 4);
                Assert.Empty(cmd.GetTaggedPatchFaces());
            });
        }

        // Shrink wrap: a helix surface (between helices of radius 5 and 10 about Z, one turn from z = 0 to 10, on the
        // vertices of two boxes) and a cylinder of radius 7.5; the cylinder clicked as the target, then the helix surface's
        // face; accepting the command wraps the surface: its body's edges move radially, both by the same distance.
        [Fact]
        public void TheClickedHelixSurfaceFaceIsWrappedOntoTheClickedBody()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession(true);
                Body ribbon = HelixSurface(session);
                var before = session.Model.GetBrep(ribbon).Vertices.Select(v => Math.Sqrt(v.X * v.X + v.Y * v.Y)).ToList();
                session.Import(Brep.CreateCylinder(7.5, 10));

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepHelixSurfaceShrinkwrapCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(-3, -3);
                session.Viewport.Click(-9, -1);
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                Assert.Single(cmd.Definition.WorkFaces);
                // The probes across the face (radius 5 to 10, ±1 along the radius) meet the cylinder at most 0.83 outward
                // of a probe's centre: both edges move out by that much (the cylinder as tessellated, 0.82).
                var after = session.Model.GetBrep(ribbon).Vertices.Select(v => Math.Sqrt(v.X * v.X + v.Y * v.Y)).ToList();
                Assert.Equal(before.Count, after.Count);
                Assert.All(before.Zip(after, (b, a) => a - b), moved => Assert.InRange(moved, 0.8, 0.84));
            });
        }

        // Shrink wrap cancelled: that helix surface and cylinder, the cylinder clicked, then the surface's face, Enter: the
        // preview takes the surface's place, which it hides; cancelling the command shows the surface again.
        [Fact]
        public void CancellingTheShrinkWrapShowsTheHelixSurfaceAgain()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession(true);
                Body ribbon = HelixSurface(session);
                session.Import(Brep.CreateCylinder(7.5, 10));

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepHelixSurfaceShrinkwrapCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(-3, -3);
                session.Viewport.Click(-9, -1);
                cmd.SelectionSequence.CurrentStep.Accept();
                Assert.False(session.Model.CurrentState.GetBodyState(ribbon).Visible);
                cmd.Cancel();

                Assert.False(cmd.Active);
                Assert.True(session.Model.CurrentState.GetBodyState(ribbon).Visible);
            });
        }

        // Shrink wrap edited: the wrap of that helix surface onto the cylinder, accepted, opened again from the feature as the
        // model tree does and accepted unchanged: it keeps its target body and face.
        [Fact]
        public void AShrinkWrapOpenedAgainAndAcceptedKeepsItsPicks()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession(true);
                HelixSurface(session);
                session.Import(Brep.CreateCylinder(7.5, 10));
                Body cylinder = session.Model.Bodies.Last();
                var cmd = new MiteVex.LaserTools.CAD.UI.BrepHelixSurfaceShrinkwrapCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(-3, -3);
                session.Viewport.Click(-9, -1);
                cmd.Accept();
                session.Model.Update(true);
                var feature = cmd.Feature;

                Assert.True(session.App.CmdManager.TryStartCommand(feature.CommandTypeName, feature, true, feature.Doc));
                var edit = Assert.IsType<MiteVex.LaserTools.CAD.UI.BrepHelixSurfaceShrinkwrapCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                edit.Accept();

                Assert.False(edit.Active);
                Assert.Same(cylinder, feature.Definition.TargetBody.Body);
                Assert.Single(feature.Definition.WorkFaces);
            });
        }

        // A helix surface between helices of radius 5 and 10 about Z, one turn from z = 0 to 10, on the vertices of two
        // boxes; its body.
        static Body HelixSurface(ClickSession session)
        {
            var helices = new[] { 5.0, 10.0 }.Select(r =>
            {
                session.Import(Brep.CreateBox(r, r, 10));
                Body box = session.Model.Bodies.Last();
                var definition = new Sketch3DHelixOnBodyDefinition();
                definition.Axis.Feature = session.Model.ZAxis;
                Brep brep = session.Model.GetBrep(box);
                foreach (var z in new[] { 0.0, 10.0 })
                    definition.AddControlVertex(box, Array.FindIndex(brep.Vertices, v => v.DistanceTo(new Point3D(r, 0, z)) < 1e-9));
                var helix = new Sketch3DHelixOnBodyFeature("Helix", session.Model, definition);
                session.Model.Features.Add(helix);
                return helix;
            }).ToList();
            var surfaceDefinition = new BrepHelixSurfaceDefinition();
            foreach (var helix in helices)
                surfaceDefinition.Curves.Add(new FeatureReferenceComponent<Sketch3DHelixOnBodyFeature> { Feature = helix });
            session.Model.Features.Add(new BrepHelixSurfaceFeature("Helix surface", session.Model, surfaceDefinition));
            session.Model.Update(true);
            return session.Model.Bodies.Last();
        }
    }
}
