using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Commands.Sketching;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Interfaces;
using Xunit;

namespace Tests.LaserTools
{
    // The sketch environment's line button as the program runs it: a sketch on the model's XY plane
    // opened for editing, the line command started through the command manager, points clicked in
    // the viewport (its plain top view: screen x/y are the plane's x/y) and the command accepted.
    [Collection("Application object")]
    public class SketchCommandTests
    {
        // Three clicks give two lines of the sketch, from click to click, the second joined to the
        // first where they meet.
        [Fact]
        public void SketchLineAddsALineFromEachClickToTheNext()
        {
            string path = MiteVex.LaserTools.Settings.Settings.GetPath();
            string backup = System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : null;
            if (backup != null)
                System.IO.File.Delete(path);
            try
            {
                var app = LaserToolsApp.Instance;
                var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
                var viewport = new ClickableViewport { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = doc };
                var model = new Model(doc, viewport, true);
                doc.Definition = model;
                viewport.Visible = true;
                var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
                app.UIManager.MainWindow = window;
                app.MainWindow = window;
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                var sketch = new Sketch(model, "Sketch", model.XYPlane);
                doc.Features.Add(sketch);
                sketch.StartEdit();

                var cmd = new SketchLine();
                Assert.True(app.CmdManager.TryStartCommand(cmd, true));
                Assert.True(cmd.Active);
                viewport.Click(0, 0);
                viewport.Click(30, 0);
                viewport.Click(30, 20);
                cmd.Accept();

                Assert.False(cmd.Active);
                var lines = sketch.SketchEntity.CurveList.OfType<Line>().ToList();
                Assert.Equal(2, lines.Count);
                Assert.Equal(0, lines[0].StartPoint.DistanceTo(new Point3D(0, 0, 0)), 9);
                Assert.Equal(0, lines[0].EndPoint.DistanceTo(new Point3D(30, 0, 0)), 9);
                Assert.Equal(0, lines[1].StartPoint.DistanceTo(new Point3D(30, 0, 0)), 9);
                Assert.Equal(0, lines[1].EndPoint.DistanceTo(new Point3D(30, 20, 0)), 9);
                Assert.Single(sketch.SketchEntity.Constraints.OfType<CoincidentVisualConstraint>());
            }
            finally
            {
                if (backup != null)
                    System.IO.File.WriteAllText(path, backup);
            }
        }

        // Offset: in the edited sketch, the offset button, a click on the line from (0, 5) to (20, 5), 5 typed into the value
        // form: the parallel line 5 to the right of the line's run (y = 0) is added, tied to it by distance and parallelism.
        [Fact]
        public void SketchCurveOffsetAddsTheParallelLineAtTheTypedDistance()
        {
            Tests.CADUI.RibbonCommandTests.Run(session =>
            {
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                Line line = sketch.SketchEntity.AddLine(new Point2D(0, 5), new Point2D(20, 5));
                session.Model.Update(true);
                Edit(session, sketch, () =>
                {
                    Tests.CADUI.RibbonCommandTests.Press(session, "m_BBISketchCurveOffset");
                    using var typing = Typing("5");
                    session.Viewport.Click(10, 5);
                });

                var offset = Assert.Single(sketch.SketchEntity.CurveList.OfType<Line>(), l => l != line);
                Assert.Equal(new[] { 0.0, 0, 20, 0 }, Ends(offset));
            });
        }

        // Dimension: the line from (0, 0) to (20, 0) clicked, then beside it, 25 typed: the line is 25 long, its start kept. A
        // second dimension of it, 30, contradicts the first: it is refused and the line stays.
        [Fact]
        public void TheDimensionMakesTheLineAsLongAsTypedAndAContradictingOneIsRefused()
        {
            OnXY((session, sketch) =>
            {
                var line = PickStepCommandTests.DrawLine(session, sketch, 0, 0, 20, 0).Single();
                Dimension(session, 10, 0, "25");
                Assert.Equal(new[] { 0.0, 0, 25, 0 }, Ends(line));

                Dimension(session, 10, 0, "30");
                Assert.Equal(new[] { 0.0, 0, 25, 0 }, Ends(line));
                Assert.Equal(25, Assert.Single(sketch.SketchEntity.Constraints.OfType<ValueVisualConstraint>()).Value);
            });
        }

        // Radius: the arc from (0, 0) to (20, 0) through (10, 10) clicked, then above it, 6 typed: the arc's radius is 6.
        [Fact]
        public void TheRadiusDimensionGivesTheArcTheTypedRadius()
        {
            OnXY((session, sketch) =>
            {
                Tests.CADUI.RibbonCommandTests.Press(session, "m_BBISketchArc");
                session.Viewport.Click(0, 0);
                session.Viewport.Click(20, 0);
                session.Viewport.Click(10, 10);
                var arc = Assert.Single(sketch.SketchEntity.CurveList.OfType<Arc>());
                Dimension(session, 10, 10, "6");
                Assert.Equal(6, arc.Radius, 6);
            });
        }

        // Horizontal: a click on the line from (0, 0) to (20, 3) levels it, its end brought down. Its symbol, right of the line's
        // middle, clicked and Delete pressed: the constraint goes, the line stays.
        [Fact]
        public void HorizontalLevelsTheClickedLineAndItsClickedSymbolWithDeleteRemovesIt()
        {
            OnXY((session, sketch) =>
            {
                var line = PickStepCommandTests.DrawLine(session, sketch, 0, 0, 20, 3).Single();
                Tests.CADUI.RibbonCommandTests.Press(session, "m_BBIConstraintHorizontal");
                session.Viewport.Click(10, 1);
                Assert.Equal(new[] { 0.0, 0, 20, 0 }, Ends(line));
                Assert.Single(sketch.SketchEntity.Constraints.OfType<HorizontalVisualConstraint>());

                session.Viewport.Click(26, 0);
                session.Viewport.Press(Keys.Delete);
                Assert.Empty(sketch.SketchEntity.Constraints);
                Assert.Equal(new[] { 0.0, 0, 20, 0 }, Ends(Assert.Single(sketch.SketchEntity.CurveList.OfType<Line>())));
            });
        }

        // Perpendicular, parallel and tangent, each between the line from (0, 0) to (40, 0) and a curve drawn after it, by their
        // buttons and clicks on the two: the line from (50, 0) to (60, 10) turns upright, the one from (70, 0) to (80, 10) level
        // (each by its end), and the circle of radius 5 around (20, 10) grows to touch the line.
        [Fact]
        public void PerpendicularParallelAndTangentMoveTheSecondCurve()
        {
            OnXY((session, sketch) =>
            {
                PickStepCommandTests.DrawLine(session, sketch, 0, 0, 40, 0);
                PickStepCommandTests.DrawLine(session, sketch, 50, 0, 60, 10);
                var lines = PickStepCommandTests.DrawLine(session, sketch, 70, 0, 80, 10);
                Tests.CADUI.RibbonCommandTests.Press(session, "m_BBISketchCircle");
                session.Viewport.Click(20, 10);
                session.Viewport.Click(25, 10);
                var circle = Assert.Single(sketch.SketchEntity.CurveList.OfType<Circle>());

                foreach (var (button, x, y) in new[] { ("m_BBIConstraintPerpendicular", 55, 5), ("m_BBIConstraintParallel", 75, 5), ("m_BBIConstraintTangent", 20, 15) })
                {
                    Tests.CADUI.RibbonCommandTests.Press(session, button);
                    session.Viewport.Click(10, 0);
                    session.Viewport.Click(x, y);
                }

                Assert.Equal(new[] { 50.0, 0, 50, 10 }, Ends(lines[1]));
                Assert.Equal(new[] { 70.0, 0, 80, 0 }, Ends(lines[2]));
                Assert.Equal(new[] { 20.0, 10, 10 }, new[] { circle.Center.X, circle.Center.Y, circle.Radius }.Select(c => Math.Round(c, 6)));
            });
        }

        // Rectangle: one corner clicked at (0, 0), then Enter: the command ends with nothing drawn, and clicks after it draw
        // nothing.
        [Fact]
        public void EnterAfterTheRectanglesFirstCornerEndsTheCommand()
        {
            OnXY((session, sketch) =>
            {
                Tests.CADUI.RibbonCommandTests.Press(session, "m_BBISketchRectangle");
                var cmd = session.App.CmdManager.CommandStack.ActiveCommand;
                session.Viewport.Click(0, 0);
                cmd.Accept();
                Assert.Null(session.App.CmdManager.CommandStack.ActiveCommand);

                session.Viewport.Click(10, 10);
                session.Viewport.Click(20, 20);
                Assert.Empty(sketch.SketchEntity.CurveList);
            });
        }

        // Coincident: Enter before anything is picked takes the empty first step without an error; the command runs on.
        [Fact]
        public void EnterBeforeTheFirstCoincidentPickGoesOnWithoutAnError()
        {
            OnXY((session, sketch) =>
            {
                PickStepCommandTests.DrawLine(session, sketch, 0, 0, 40, 0);
                Tests.CADUI.RibbonCommandTests.Press(session, "m_BBIConstraintCoincident");
                var cmd = session.App.CmdManager.CommandStack.ActiveCommand;
                cmd.SelectionSequence.CurrentStep.Accept();
                Assert.True(cmd.Active);
                cmd.Cancel();
            });
        }

        // A sketch on the model's XY plane, edited in the ribbon session.
        private static void OnXY(Action<SurfaceCommandTests.ClickSession, Sketch> test)
        {
            Tests.CADUI.RibbonCommandTests.Run(session =>
            {
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                Edit(session, sketch, () => test(session, sketch));
            });
        }

        // The sketch entered for editing (as the feature tree's edit enters it) while the test runs. In the program the viewport
        // sits in frmMainApp, so StartEdit pauses the sketch's drag handler while a command runs; the test window is no form
        // holding the viewport, so the handler is hooked here as StartEdit hooks it.
        private static void Edit(SurfaceCommandTests.ClickSession session, Sketch sketch, Action test)
        {
            sketch.StartEdit();
            var pause = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), sketch, typeof(Sketch).GetMethod("CommandStack_ActiveCommandChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            session.App.CmdManager.CommandStack.ActiveCommandChanged += pause;
            try { test(); }
            finally { session.App.CmdManager.CommandStack.ActiveCommandChanged -= pause; }
        }

        // The value form that opens next: the value typed in, then Enter.
        internal static IDisposable Typing(string value) => Tests.CADUI.RibbonCommandTests.Answer(input =>
        {
            input.Controls.Find("m_TEValue", true)[0].Text = value;
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(input, new object[] { new KeyEventArgs(Keys.Enter) });
        });

        // The dimension button, a click on the line at (x, y), one 8 above it, the value typed.
        internal static void Dimension(SurfaceCommandTests.ClickSession session, int x, int y, string value)
        {
            Tests.CADUI.RibbonCommandTests.Press(session, "m_BBIDimension");
            using var typing = Typing(value);
            session.Viewport.Click(x, y);
            session.Viewport.Click(x, y + 8);
        }

        internal static double[] Ends(Line line) =>
            new[] { line.StartPoint.X, line.StartPoint.Y, line.EndPoint.X, line.EndPoint.Y }.Select(c => Math.Round(c, 6)).ToArray();

        // The edited sketch's own selection: with lines from (10, 10) to (30, 10) and from (10, 40) to (30, 40), a click on the
        // first at (20, 10), or a drag from (5, 5) to (35, 15) (left to right: what it encloses), then Delete: that line leaves
        // the sketch, the other stays.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheClickedOrWindowedLineOfTheEditedSketchIsDeleted(bool window)
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession(true);
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                sketch.SketchEntity.AddLine(new Point2D(10, 10), new Point2D(30, 10));
                Line kept = sketch.SketchEntity.AddLine(new Point2D(10, 40), new Point2D(30, 40));
                session.Model.Update(true);
                sketch.StartEdit();

                if (window)
                    session.Viewport.Drag(5, 5, 35, 15);
                else
                    session.Viewport.Click(20, 10);
                typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(session.Viewport, new object[] { new KeyEventArgs(Keys.Delete) });

                Assert.Same(kept, Assert.Single(sketch.SketchEntity.CurveList.OfType<Line>()));
            });
        }

        // Line in the Front view: a sketch on the model's XZ plane edited, the view set to Front (as the viewport's view toolbar
        // sets it), the sketch ribbon's line button, clicks at (20, 30) and (60, 30), Enter: the line runs from (20, 0, 30) to
        // (60, 0, 30), at y 0 with the clicked x and z.
        [Fact]
        public void ALineClickedOnAnXZSketchInTheFrontViewLiesAtTheClickedXAndZ()
        {
            Tests.CADUI.RibbonCommandTests.Run(session =>
            {
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XZPlane);
                session.Doc.Features.Add(sketch);
                session.Model.Update(true);
                sketch.StartEdit();
                session.Viewport.SetView(devDept.Eyeshot.viewType.Front);
                Tests.CADUI.RibbonCommandTests.Press(session, "m_BBISketchLine");
                var cmd = session.App.CmdManager.CommandStack.ActiveCommand;
                session.Viewport.Click(20, 30);
                session.Viewport.Click(60, 30);
                cmd.Accept();

                var line = Assert.Single(sketch.SketchEntity.CurveList.OfType<Line>());
                Assert.Equal(new[] { 20.0, 0, 30, 60, 0, 30 }, new[] { line.StartPoint.X, line.StartPoint.Y, line.StartPoint.Z, line.EndPoint.X, line.EndPoint.Y, line.EndPoint.Z }.Select(c => Math.Round(c, 9)));
            });
        }

        // The viewport, clicked as the user clicks it.
        private sealed class ClickableViewport : DocumentModel
        {
            public ClickableViewport() : base(false) { }

            public void Click(int x, int y) => OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }
    }
}
