using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Commands.Sketching;
using MiteVex.LaserTools.Commands.Sketching.Constraints;
using Xunit;

namespace Tests.LaserTools
{
    // The sketch and 3D sketch ribbons' buttons as the program runs them: a sketch on the model's XY plane (or a 3D sketch)
    // entered as the feature tree enters it, a sketch's lines drawn by the line button, the command's input clicked in the
    // viewport (SurfaceCommandTests.ClickSession: seen from above, a pixel a unit), each selection step ended with its OK.
    [Collection("Application object")]
    public class PickStepCommandTests
    {
        private static Sketch StartSketch(SurfaceCommandTests.ClickSession session)
        {
            var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
            session.Doc.Features.Add(sketch);
            sketch.StartEdit();
            return sketch;
        }

        // A 3D sketch, entered as the feature tree's "add 3D sketch" enters it, beside a 10-box.
        private static Sketch3D Start3DSketchBesideABox(SurfaceCommandTests.ClickSession session)
        {
            session.Import(Brep.CreateBox(10, 10, 10));
            var sketch = new Sketch3D(session.Model, "3D Sketch", null);
            session.Model.AddFeature(sketch);
            sketch.StartEdit();
            session.Doc.ActiveFeature = sketch;
            return sketch;
        }

        // Clicks with Ctrl held (each adds to the step's picks), then Enter.
        private static void CtrlClicksThenAccept(SurfaceCommandTests.ClickSession session, MiteVex.LaserTools.Core.Commands.ACommand cmd, params int[] xy)
        {
            SurfaceCommandTests.MouseViewport.HoldCtrl(true);
            try
            {
                for (int i = 0; i < xy.Length; i += 2)
                    session.Viewport.Click(xy[i], xy[i + 1]);
            }
            finally
            {
                SurfaceCommandTests.MouseViewport.HoldCtrl(false);
            }
            cmd.Accept();
        }

        private static Entity[] Drawn(Sketch3D sketch) => sketch.Features.SelectMany(f => f.Entities.OwnedEntities).ToArray();

        // Lines from click to click (the sketch's line button), accepted; the sketch's lines are returned.
        internal static Line[] DrawLine(SurfaceCommandTests.ClickSession session, Sketch sketch, int x0, int y0, int x1, int y1)
        {
            var cmd = new SketchLine();
            Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
            session.Viewport.Click(x0, y0);
            session.Viewport.Click(x1, y1);
            cmd.Accept();
            return sketch.SketchEntity.CurveList.OfType<Line>().ToArray();
        }

        // Each click, then the running step's OK.
        internal static void ClickSteps(SurfaceCommandTests.ClickSession session, MiteVex.LaserTools.Core.Commands.ACommand cmd, params int[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
            {
                session.Viewport.Click(xy[i], xy[i + 1]);
                cmd.SelectionSequence.CurrentStep?.Accept();
            }
        }

        // 3D line: the corners (0, 0) and (10, 10) of the box top clicked (its vertices, not the edges through them): the line
        // across the face, 14.14 long.
        [Fact]
        public void Line3DBetweenTwoClickedCornersRunsAcrossTheFace()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = Start3DSketchBesideABox(session);
                var cmd = new Sketch3DLineCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                CtrlClicksThenAccept(session, cmd, 0, 0, 10, 10);

                var line = Assert.IsType<Line>(Assert.Single(Drawn(sketch)));
                Assert.Equal(Math.Sqrt(200), line.Length(), 9);
                Assert.Equal(0, line.StartPoint.DistanceTo(new Point3D(0, 0, 10)), 9);
            });
        }

        // 3D circle through the three clicked corners (0, 0), (10, 0), (10, 10) of the box top: centred on the top, radius 7.07.
        [Fact]
        public void Circle3DThroughThreeClickedCornersIsTheirCircle()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = Start3DSketchBesideABox(session);
                var cmd = new Sketch3DCircleCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                CtrlClicksThenAccept(session, cmd, 0, 0, 10, 0, 10, 10);

                var circle = Assert.IsType<Circle>(Assert.Single(Drawn(sketch)));
                Assert.Equal(Math.Sqrt(50), circle.Radius, 9);
                Assert.Equal(0, circle.Center.DistanceTo(new Point3D(5, 5, 10)), 9);
            });
        }

        // 3D arc through the clicked corners (0, 0), (10, 0), (10, 10) of the box top: the sketch marks its centre and both its ends.
        [Fact]
        public void Arc3DThroughThreeClickedCornersMarksItsEnds()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = Start3DSketchBesideABox(session);
                var cmd = new Sketch3DArcCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                CtrlClicksThenAccept(session, cmd, 0, 0, 10, 0, 10, 10);

                var arc = Assert.IsType<Arc>(Assert.Single(Drawn(sketch)));
                var marks = sketch.Entities.OwnedEntities.OfType<Point>().Select(p => p.EntityData as string).ToArray();
                Assert.Contains("C_" + arc.EntityData, marks);
                Assert.Contains("S_" + arc.EntityData, marks);
                Assert.Contains("E_" + arc.EntityData, marks);
            });
        }

        // Spline on body through the corners (0, 0), (10, 0), (10, 10) of the box top, clicked one after the other: a curve from
        // the first corner to the last.
        [Fact]
        public void SplineOnBodyRunsThroughTheClickedCorners()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = Start3DSketchBesideABox(session);
                var cmd = new Sketch3DCurveOnBodyCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                foreach (var (x, y) in new[] { (0, 0), (10, 0), (10, 10) })
                    session.Viewport.Click(x, y);
                cmd.Accept();

                var curve = Assert.IsAssignableFrom<ICurve>(Assert.Single(Drawn(sketch)));
                Assert.Equal(0, curve.StartPoint.DistanceTo(new Point3D(0, 0, 10)), 6);
                Assert.Equal(0, curve.EndPoint.DistanceTo(new Point3D(10, 10, 10)), 6);
            });
        }

        // Fix: a click on the end of a line (20, 0) fixes the sketch's point at that end, the one the sketch gives for it; a
        // dimension of 25 then lengthens the line from its other end.
        [Fact]
        public void FixOnALinesEndFixesThatEndsPoint()
        {
            Tests.CADUI.RibbonCommandTests.Run(session =>
            {
                var sketch = StartSketch(session);
                var line = DrawLine(session, sketch, 0, 0, 20, 0).Single();

                var cmd = new SketchFixConstraint();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                ClickSteps(session, cmd, 20, 0);

                Assert.False(cmd.Active);
                var constraint = Assert.Single(sketch.SketchEntity.Constraints.OfType<PointFixedVisualConstraint>());
                Assert.Same(sketch.SketchEntity.EndPoint(line), Assert.Single(constraint.Constrained));
                SketchCommandTests.Dimension(session, 10, 0, "25");
                Assert.Equal(new[] { -5.0, 0, 20, 0 }, SketchCommandTests.Ends(line));
            });
        }

        // Snapping: a second line begun by a click at (19, 1) starts at the first line's end (20, 0), the snap point nearest on screen.
        [Fact]
        public void ALineBegunNearAnotherLinesEndStartsAtThatEnd()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = StartSketch(session);
                DrawLine(session, sketch, 0, 0, 20, 0);
                var lines = DrawLine(session, sketch, 19, 1, 19, 30);

                Assert.Equal(0, lines[1].StartPoint.DistanceTo(new Point3D(20, 0, 0)), 9);
            });
        }

        // Coincident: the end of one line (20, 0) and the start of another (30, 10) clicked are made coincident: the second
        // line's start moves onto the first's end.
        [Fact]
        public void CoincidentJoinsTheTwoClickedLineEnds()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = StartSketch(session);
                DrawLine(session, sketch, 0, 0, 20, 0);
                var lines = DrawLine(session, sketch, 30, 10, 30, 30);

                var cmd = new SketchJoinConstraint(false);
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                ClickSteps(session, cmd, 20, 0, 30, 10);

                Assert.False(cmd.Active);
                var constraint = Assert.Single(sketch.SketchEntity.Constraints.OfType<CoincidentVisualConstraint>());
                Assert.Equal(new Entity[] { sketch.SketchEntity.EndPoint(lines[0]), sketch.SketchEntity.StartPoint(lines[1]) }, constraint.Constrained);
                Assert.Equal(new[] { 0.0, 0, 20, 0, 20, 0, 30, 30 }, SketchCommandTests.Ends(lines[0]).Concat(SketchCommandTests.Ends(lines[1])));
            });
        }

        // Equal: two lines clicked in their middles are made equal in length: the second, 25 long, shortened to 20 at its end.
        [Fact]
        public void EqualTiesTheTwoClickedLines()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = StartSketch(session);
                DrawLine(session, sketch, 0, 0, 20, 0);
                var lines = DrawLine(session, sketch, 30, 10, 30, 35);

                var cmd = new SketchEqualConstraint();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                ClickSteps(session, cmd, 10, 0, 30, 20);

                Assert.False(cmd.Active);
                var constraint = Assert.Single(sketch.SketchEntity.Constraints.OfType<EqualVisualConstraint>());
                Assert.Equal(lines, constraint.Constrained);
                Assert.Equal(new[] { 30.0, 10, 30, 30 }, SketchCommandTests.Ends(lines[1]));
            });
        }

        // Mirror twice in a row: the axis x = 0, then the line from (10, 10) to (20, 10), then the one from (10, 30) to (20, 30);
        // each gets its copy across the axis.
        [Fact]
        public void MirrorCopiesEachClickedLineAcrossTheAxis()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = StartSketch(session);
                DrawLine(session, sketch, 0, 0, 0, 40);
                DrawLine(session, sketch, 10, 10, 20, 10);
                DrawLine(session, sketch, 10, 30, 20, 30);

                var cmd = new SketchMirror();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(0, 20);
                session.Viewport.Click(15, 10);
                session.Viewport.Click(15, 30);
                cmd.Accept();

                var copies = sketch.SketchEntity.CurveList.OfType<Line>().Skip(3).Select(l => (l.StartPoint.X + l.EndPoint.X) / 2 + "," + l.StartPoint.Y).ToArray();
                Assert.Equal(new[] { "-15,10", "-15,30" }, copies);
            });
        }

        // Planar surface: a 20 x 10 rectangle drawn in a sketch that is kept, one side clicked with the alternate selection
        // key held (its connected curves: all four), the step's OK, Enter: the face has area 200.
        [Fact]
        public void PlanarSurfaceOfAKeptRectangleHasItsArea()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = StartSketch(session);
                var line = new SketchLine();
                Assert.True(session.App.CmdManager.TryStartCommand(line, true));
                foreach (var (x, y) in new[] { (0, 0), (20, 0), (20, 10), (0, 10), (0, 0) })
                    session.Viewport.Click(x, y);
                line.Accept();
                sketch.AcceptEdit();

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepPlanarFaceCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.HoldAlt(true);
                session.Viewport.Click(10, 0);
                session.Viewport.HoldAlt(false);
                cmd.SelectionSequence.CurrentStep.Accept();
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                Assert.Equal(200, Assert.Single(session.Viewport.Entities.OfType<Brep>()).GetArea(out _), 6);
            });
        }
    }
}
