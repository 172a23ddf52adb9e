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
                sketch.StartEdit();
                // In the program the viewport sits in frmMainApp, so StartEdit pauses the sketch's drag handler while a command
                // runs; the test window is no form holding the viewport, so the handler is hooked here as StartEdit hooks it.
                var pause = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), sketch, typeof(Sketch).GetMethod("CommandStack_ActiveCommandChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
                session.App.CmdManager.CommandStack.ActiveCommandChanged += pause;
                try
                {
                    Tests.CADUI.RibbonCommandTests.Press(session, "m_BBISketchCurveOffset");
                    using var typing = Tests.CADUI.RibbonCommandTests.Answer(input =>
                    {
                        input.Controls.Find("m_TEValue", true)[0].Text = "5";
                        typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(input, new object[] { new KeyEventArgs(Keys.Enter) });
                    });
                    session.Viewport.Click(10, 5);
                }
                finally
                {
                    session.App.CmdManager.CommandStack.ActiveCommandChanged -= pause;
                }

                var offset = Assert.Single(sketch.SketchEntity.CurveList.OfType<Line>(), l => l != line);
                Assert.Equal(new[] { 0.0, 0, 20, 0 }, new[] { offset.StartPoint.X, offset.StartPoint.Y, offset.EndPoint.X, offset.EndPoint.Y }.Select(c => Math.Round(c, 9)));
            });
        }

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
