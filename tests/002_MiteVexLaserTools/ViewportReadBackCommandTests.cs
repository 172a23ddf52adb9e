using System;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using ClickSession = Tests.LaserTools.SurfaceCommandTests.ClickSession;

namespace Tests.LaserTools
{
    // Commands that read back from the viewport what lies under the cursor (its world point, the picked entity, face or edge)
    // and what the picked entities are made of, each started through the command manager as its button starts it and fed by
    // clicks in the viewport (seen from above, a pixel a unit).
    [Collection("Application object")]
    public class ViewportReadBackCommandTests
    {
        // Work point on edge: a click on the top front edge of a 10-box, (0, 0, 10)-(10, 0, 10), puts the one point at its middle.
        [Fact]
        public void TheWorkPointLiesOnTheClickedEdge()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 10, 10));

                var cmd = new MiteVex.LaserTools.Commands.Workpoint.CreateWorkpointOnEdge();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(3, 0);
                cmd.SelectionSequence.CurrentStep?.Accept();

                Point point = Assert.Single(session.Viewport.Entities.OfType<Point>());
                Assert.Equal(0, point.Position.DistanceTo(new Point3D(5, 0, 10)), 6);
                cmd.Cancel(false);
            });
        }

        // 2D translation: a draft on a work plane turned a quarter about z (its x along the world's y) holds the line from 500 to
        // 520 along its x, (0, 500)-(0, 520) in the world; the line clicked, the base point (5, 510) clicked, the handle's ball
        // dragged from there to (35, 530): OK moves the line by (30, 20) in the world, (20, -30) in the draft.
        [Fact]
        public void Translation2DMovesTheClickedLineByTheDraggedHandle()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                var draft = new Draft("Draft", new WorkPlane("Plane", session.Doc, new Plane(new Point3D(0, 0, 0), Vector3D.AxisY, -1 * Vector3D.AxisX)));
                session.Doc.Features.Add(draft);
                session.Doc.ActiveDraft = draft;
                var line = (Line)draft.AddEntityAsOperationResult(new Line(new Point3D(500, 0, 0), new Point3D(520, 0, 0)));

                var cmd = new MiteVex.LaserTools.Commands.Transform2D.Translation2D();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(0, 510);
                session.Viewport.Click(5, 510);
                session.Viewport.Drag(5, 510, 35, 530);
                cmd.Accept();

                Assert.Equal(0, line.StartPoint.DistanceTo(new Point3D(520, -30, 0)), 6);
                Assert.Equal(0, line.EndPoint.DistanceTo(new Point3D(540, -30, 0)), 6);
            });
        }

        // 2D mirror: the draft's line (20, 20)-(40, 20) clicked and the pick accepted, then the axis clicked from (0, 0) to
        // (0, 10): the mirrored line (-20, 20)-(-40, 20) is added and the command ends.
        [Fact]
        public void Mirror2DMirrorsTheClickedLineAndEnds()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                var draft = new Draft("Draft", new WorkPlane("Plane", session.Doc, Plane.XY));
                session.Doc.Features.Add(draft);
                session.Doc.ActiveDraft = draft;
                draft.AddEntityAsOperationResult(new Line(new Point3D(20, 20, 0), new Point3D(40, 20, 0)));

                var cmd = new MiteVex.LaserTools.Commands.Transform2D.Mirror2D();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(30, 20);
                cmd.SelectionSequence.CurrentStep.Accept();
                session.Viewport.Click(0, 0);
                session.Viewport.Click(0, 10);

                Assert.False(cmd.Active);
                Assert.Contains(draft.Entities.OwnedEntities.OfType<Line>(), l => l.StartPoint.DistanceTo(new Point3D(-20, 20, 0)) < 1e-6 && l.EndPoint.DistanceTo(new Point3D(-40, 20, 0)) < 1e-6);
            });
        }

        // 2D extend: the draft's line (0, 0)-(10, 0) clicked, then the circle about (12, 0) of radius 5, which crosses the line
        // at (7, 0) and its way on at (17, 0): the line's near end (10, 0) is extended on to (17, 0), not back to (7, 0).
        [Fact]
        public void Extend2DExtendsTheClickedLineOnToTheClickedCircle()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                var draft = new Draft("Draft", new WorkPlane("Plane", session.Doc, Plane.XY));
                session.Doc.Features.Add(draft);
                session.Doc.ActiveDraft = draft;
                draft.AddEntityAsOperationResult(new Line(new Point3D(0, 0, 0), new Point3D(10, 0, 0)));
                draft.AddEntityAsOperationResult(new Circle(new Point3D(12, 0, 0), 5));

                var cmd = new MiteVex.LaserTools.Commands.Modification2D.ExtendElement2D();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(3, 0);
                session.Viewport.Click(12, 5);

                Assert.False(cmd.Active);
                Line extension = Assert.Single(draft.Entities.OwnedEntities.OfType<Line>().Skip(1));
                Assert.Equal(0, extension.StartPoint.DistanceTo(new Point3D(10, 0, 0)), 6);
                Assert.Equal(0, extension.EndPoint.DistanceTo(new Point3D(17, 0, 0)), 6);
            });
        }

        // Node modification: a click on the spline (0, 0), (10, 20), (20, 0), a press on its middle node's handle, a drag to
        // (15, 25) and a click there: the node is at (15, 25).
        [Fact]
        public void NodeModificationMovesTheDraggedNodeOfTheClickedSpline()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Doc.ActiveDraft = new Draft("Draft", new WorkPlane("Plane", session.Doc, Plane.XY));
                var spline = new Curve(2, new[] { new Point3D(0, 0, 0), new Point3D(10, 20, 0), new Point3D(20, 0, 0) });
                session.Viewport.Entities.Add(spline);

                var cmd = new MiteVex.LaserTools.Commands.Modification2D.NodeModification2D();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(10, 10);
                session.Viewport.Click(10, 20);
                session.Viewport.Move(15, 25);
                session.Viewport.Click(15, 25);
                cmd.Accept();

                Assert.Equal(0, spline.ControlPoints[1].DistanceTo(new Point3D(15, 25, 0)), 6);
            });
        }

        // Physical properties of the cylinder the primitive command makes from the clicks (0, 0) and (3, 4), r 5 h 10, clicked:
        // its volume within 0.5 % of 785.40.
        [Fact]
        public void PhysicalPropertiesOfTheClickedPrimitiveCylinder()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Doc.ActiveDraft = new Draft("Draft", new WorkPlane("Plane", session.Doc, Plane.XY));
                var create = new MiteVex.LaserTools.Commands.Primitives.CreateCylinder();
                Assert.True(session.App.CmdManager.TryStartCommand(create, true));
                session.Viewport.Click(0, 0);
                session.Viewport.Click(3, 4);
                create.Accept();
                Assert.Single(session.Viewport.Entities.OfType<Brep>());
                session.Doc.ActiveDraft = null;

                var cmd = new MiteVex.LaserTools.AppCore.Commands.PhysicalProperties();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(1, 1);
                cmd.SelectionSequence.CurrentStep.Accept();

                var result = Assert.IsType<MiteVex.LaserTools.AppCore.Commands.PhysicalProperties.Properties>(cmd.Result);
                Assert.InRange(result.Volume, Math.PI * 250 * 0.995, Math.PI * 250);
                cmd.Accept();
            });
        }

        // Primitive cylinder from the clicks (0, 0) and (3, 4), r 5: its radius arrow (from (5, 0, 5) along x) clicked and taken
        // as Enter does, the manipulator's x handle dragged from 55 to 0, past the centre: the release ends without an error
        // and OK adds no body.
        [Fact]
        public void TheCylinderRadiusDraggedPastTheCentreIsReleasedWithoutAnError()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Doc.ActiveDraft = new Draft("Draft", new WorkPlane("Plane", session.Doc, Plane.XY));
                var create = new MiteVex.LaserTools.Commands.Primitives.CreateCylinder();
                Assert.True(session.App.CmdManager.TryStartCommand(create, true));
                session.Viewport.Click(0, 0);
                session.Viewport.Click(3, 4);
                UIThread.PumpOnce();
                session.Viewport.Click(15, 0);
                create.SelectionSequence.CurrentStep.Accept();
                session.Viewport.Drag(55, 0, 0, 0);
                create.Accept();
                Assert.Empty(session.Viewport.Entities.OfType<Brep>());
            });
        }

        // Primitive torus from the clicks (0, 0) and (20, 0), ring radius 20: its ring arrow (from (24, 0, 0) along x) clicked, the
        // manipulator's x handle dragged from 64 to 74 and released after the preview update the drag posted (as the UI thread
        // runs it): the viewport shows one torus, of ring radius 30, and its two arrows again.
        [Fact]
        public void DraggingTheTorusRingArrowLeavesOneTorusInThePreview()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Doc.ActiveDraft = new Draft("Draft", new WorkPlane("Plane", session.Doc, Plane.XY));
                var create = new MiteVex.LaserTools.Commands.Primitives.CreateTorus();
                Assert.True(session.App.CmdManager.TryStartCommand(create, true));
                session.Viewport.Click(0, 0);
                session.Viewport.Click(20, 0);
                UIThread.PumpOnce();
                session.Viewport.Click(34, 0);
                session.Viewport.Move(64, 0);
                var mouse = new Action<string, System.Windows.Forms.MouseButtons, int, int>((name, button, x, y) =>
                    typeof(System.Windows.Forms.Control).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(session.Viewport, new object[] { new System.Windows.Forms.MouseEventArgs(button, 1, x, y, 0) }));
                mouse("OnMouseDown", System.Windows.Forms.MouseButtons.Left, 64, 0);
                System.Threading.Thread.Sleep(150);
                mouse("OnMouseMove", System.Windows.Forms.MouseButtons.Left, 74, 0);
                UIThread.PumpOnce();
                mouse("OnMouseUp", System.Windows.Forms.MouseButtons.Left, 74, 0);
                UIThread.PumpOnce();

                Assert.Equal(30, create.Radius, 6);
                Assert.Single(session.Viewport.Entities.OfType<Mesh>(), m => m.EntityData == null);
                Assert.Equal(2, session.Viewport.Entities.OfType<Mesh>().Count(m => m.EntityData != null));
                create.Accept();
            });
        }

        // Edge-loop gaps ("select faces"): a click on the top of a 10-box selects that face, which the check's work unit takes.
        [Fact]
        public void EdgeLoopGapsGetsTheClickedFace()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                Brep box = session.Import(Brep.CreateBox(10, 10, 10));

                var cmd = new MiteVex.LaserTools.Commands.Analysis3D.AnalyzeEdgeLoopGaps();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 5);
                var face = Assert.IsType<SelectedFace>(Assert.Single(cmd.SelectionSequence.CurrentStep.Selection));
                Assert.Same(box, face.Item);
                Assert.Equal(10, box.Faces[face.Index].Tessellation.Vertices.Max(v => v.Z), 9);
                cmd.SelectionSequence.CurrentStep.Accept();
                session.AcceptAndWaitForItsWork(cmd);
            });
        }

        // Edge-loop gaps ("select faces") with a quick hand: the mouse rests on the left of two 10-boxes, then goes on to the
        // right one and clicks there at once (sooner than the selection manager's 100 ms between two hover items): the face
        // under the click, the right box's top, is the one selected.
        [Fact]
        public void AQuickClickAfterAHoverSelectsTheFaceUnderTheClick()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 10, 10));
                var right = Brep.CreateBox(10, 10, 10);
                right.Translate(20, 0, 0);
                session.Import(right);

                var cmd = new MiteVex.LaserTools.Commands.Analysis3D.AnalyzeEdgeLoopGaps();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Move(5, 5);
                var mouse = new Action<string, System.Windows.Forms.MouseButtons>((name, button) =>
                    typeof(System.Windows.Forms.Control).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(session.Viewport, new object[] { new System.Windows.Forms.MouseEventArgs(button, 1, 25, 5, 0) }));
                mouse("OnMouseMove", System.Windows.Forms.MouseButtons.None);
                mouse("OnMouseDown", System.Windows.Forms.MouseButtons.Left);
                mouse("OnMouseUp", System.Windows.Forms.MouseButtons.Left);

                var face = Assert.IsType<SelectedFace>(Assert.Single(cmd.SelectionSequence.CurrentStep.Selection));
                var picked = ((Brep)face.Item).Faces[face.Index].Tessellation.Vertices;
                Assert.Equal(20, picked.Min(v => v.X), 9);
                Assert.Equal(10, picked.Max(v => v.Z), 9);
                cmd.Cancel(false);
            });
        }

        // Project surface to plane: the top face of a 10 x 20 x 5 box clicked and the command accepted; the outline dropped
        // onto the XY plane (straight pieces) is 60 long.
        [Fact]
        public void TheProjectedOutlineOfTheClickedFaceHasItsExactLength()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 20, 5));

                var cmd = new MiteVex.LaserTools.Commands.Modification3D.ProjectSurface2Plane();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 10);
                cmd.SelectionSequence.CurrentStep.Accept();
                session.AcceptAndWaitForItsWork(cmd);
                UIThread.WaitFor(() => session.Viewport.Entities.OfType<Curve>().Any(), 60);

                Assert.Equal(60, session.Viewport.Entities.OfType<Curve>().Sum(c => c.Length()), 6);
            });
        }

        // Move edge loop: the top front edge of a 10-box clicked (the loop it is connected to: all the box's edges) and the step
        // accepted, the orientation edge (the right one) clicked and accepted, the command accepted: the loop is moved by 33
        // along x, so the box's corners lie between x 33 and 43.
        [Fact]
        public void MoveEdgeLoopMovesTheClickedLoop()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                Brep box = session.Import(Brep.CreateBox(10, 10, 10));

                var cmd = new MiteVex.LaserTools.Commands.Modification3D.MoveEdgeLoop();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(3, 0);
                cmd.Accept();
                session.Viewport.Click(10, 3);
                cmd.Accept();
                cmd.Accept();

                Assert.All(box.Vertices, v => Assert.InRange(v.X, 33 - 1e-6, 43 + 1e-6));
            });
        }

        // Auto align face normals on a cylinder (r 5, h 10), whose side face runs over its seam edge twice: the top cap clicked
        // as the reference face (the step ends with that pick) and the command accepted; the alignment runs to its end (no
        // failure shown) and, the faces already agreeing, turns none of them over.
        [Fact]
        public void AutoAlignFaceNormalRunsOverACylindersSeam()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                Brep cylinder = session.Import(Brep.CreateCylinder(5, 10));
                bool[] senses = cylinder.Faces.Select(f => f.Sense).ToArray();

                var cmd = new MiteVex.LaserTools.Commands.Modification3D.AutoAlignFaceNormal();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(0, 0);
                session.AcceptAndWaitForItsWork(cmd);

                Assert.Equal(senses, cylinder.Faces.Select(f => f.Sense).ToArray());
            });
        }

        // Project edge to plane with the work plane (the origin symbol) raised to z 4: the top front edge of a 10-box,
        // (0, 0, 10)-(10, 0, 10), clicked; the projected curve lies on that plane, at z 4. The origin symbol's transformation is
        // set here directly, as the dynamic work plane command sets it: no short run of a work plane command places it.
        [Fact]
        public void TheProjectedEdgeLiesOnTheRaisedWorkPlane()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 10, 10));
                session.Viewport.ActiveViewport.OriginSymbol.Transformation = new Translation(0, 0, 4);

                var cmd = new MiteVex.LaserTools.Commands.Modification3D.ProjectEdge2Plane();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(3, 0);
                cmd.SelectionSequence.CurrentStep?.Accept();

                Curve curve = Assert.Single(session.Viewport.Entities.OfType<Curve>());
                Assert.Equal(10, curve.Length(), 6);
                Assert.All(curve.ControlPoints, p => Assert.Equal(4, p.Z, 6));
            });
        }

        // Project surface to plane with the work plane raised to z 4: the top face of a 10 x 20 x 5 box clicked and the
        // command accepted; the outline lies on that plane, at z 4. The work plane (the origin symbol's transformation) is set
        // here directly, as the dynamic work plane command sets it: no short run of a work plane command places it.
        [Fact]
        public void TheProjectedOutlineLiesOnTheRaisedWorkPlane()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 20, 5));
                session.Viewport.ActiveViewport.OriginSymbol.Transformation = new Translation(0, 0, 4);

                var cmd = new MiteVex.LaserTools.Commands.Modification3D.ProjectSurface2Plane();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 10);
                cmd.SelectionSequence.CurrentStep.Accept();
                session.AcceptAndWaitForItsWork(cmd);
                UIThread.WaitFor(() => session.Viewport.Entities.OfType<Curve>().Any(), 60);

                Assert.All(session.Viewport.Entities.OfType<Curve>().SelectMany(c => c.ControlPoints), p => Assert.Equal(4, p.Z, 6));
            });
        }
    }
}
