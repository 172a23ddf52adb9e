using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Commands.Analysis3D;
using MiteVex.LaserTools.Commands.Curves3D;
using MiteVex.LaserTools.Commands.Sketching;
using MiteVex.LaserTools.Commands.Workplane;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.UserControls.OnScreen;
using Xunit;
using ModelSession = Tests.LaserTools.DeleteBodiesCommandTests.ModelSession;
using CommandManagerTests = Tests.MachineSimulation.CommandManagerTests;

namespace Tests.LaserTools
{
    // Commands that read back what the viewport answers: what lies under the cursor (the plain top
    // view: screen x/y are world x/y), the overlay its paint cycle draws, the manipulator's placement,
    // the faces' surfaces and areas. Each runs through the command manager on the active document.
    [Collection("Application object")]
    public class ViewportCommandTests
    {
        // A click on a sketch line left of where another line crosses it cuts that piece away.
        [Fact]
        public void SketchTrimCutsTheClickedPieceOfACrossedLine()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var (app, viewport, sketch) = EditedSketch();
                sketch.SketchEntity.AddEntity(new Line(new Point3D(0, 10, 0), new Point3D(40, 10, 0)));
                sketch.SketchEntity.AddEntity(new Line(new Point3D(20, 0, 0), new Point3D(20, 30, 0)));
                var cmd = new SketchTrim();
                Assert.True(app.CmdManager.TryStartCommand(cmd, true));
                viewport.Click(5, 10);
                cmd.Cancel(true);

                var lines = sketch.SketchEntity.CurveList.OfType<Line>().ToList();
                Assert.Equal(2, lines.Count);
                Assert.Contains(lines, l => l.StartPoint.DistanceTo(new Point3D(20, 10, 0)) < 1e-9 && l.EndPoint.DistanceTo(new Point3D(40, 10, 0)) < 1e-9);
            });
        }

        // Two lines meeting at a corner, the radius typed into the value form: of the fillets that fit,
        // the one the overlay shows at the cursor (inside the corner) is made on the next click.
        [Fact]
        public void SketchFilletAtACornerGivesAnArcOfTheTypedRadius()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var (app, viewport, sketch) = EditedSketch();
                using var form = new Form { Size = new System.Drawing.Size(300, 300) };
                form.Controls.Add(viewport);
                form.Show();
                try
                {
                    var a = new Line(new Point3D(0, 0, 0), new Point3D(30, 0, 0));
                    var b = new Line(new Point3D(0, 0, 0), new Point3D(0, 20, 0));
                    sketch.SketchEntity.AddEntity(a);
                    sketch.SketchEntity.AddEntity(b);
                    var cmd = new SketchFilletChamfer(SketchFilletChamfer.Type.Fillet);
                    Assert.True(app.CmdManager.TryStartCommand(cmd, true));
                    // The value form opens modal at the second pick: 3 is typed and Enter pressed.
                    using var typing = new System.Windows.Forms.Timer { Interval = 50 };
                    typing.Tick += (s, e) =>
                    {
                        var input = Application.OpenForms.OfType<ValueInputForm>().FirstOrDefault();
                        if (input == null) return;
                        typing.Stop();
                        input.Controls.Find("m_TEValue", true)[0].Text = "3";
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(input, new object[] { new KeyEventArgs(Keys.Enter) });
                    };
                    typing.Start();
                    viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), a));
                    cmd.SelectionSequence.CurrentStep.Accept();
                    viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), b));
                    cmd.SelectionSequence.CurrentStep.Accept();
                    typing.Stop();

                    viewport.Move(5, 5);
                    Application.DoEvents();
                    viewport.Click(5, 5);

                    Assert.False(cmd.Active);
                    var arc = Assert.Single(sketch.SketchEntity.CurveList.OfType<Arc>());
                    Assert.Equal(3, arc.Radius, 9);
                    Assert.Equal(0, arc.Center.DistanceTo(new Point3D(3, 3, 0)), 9);
                }
                finally
                {
                    app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                    form.Close();
                }
            });
        }

        // Points picked on the top face of a box: the curve through them runs on the face.
        [Fact]
        public void SplinePickedOnABoxFaceLiesOnIt()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                var box = session.Model.GetBrep(session.Import(Brep.CreateBox(100, 60, 5)));
                var cmd = new SplineOnSurface();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), box));
                cmd.SelectionSequence.CurrentStep.Accept();
                foreach (var (x, y) in new[] { (10, 10), (50, 30), (90, 50) })
                {
                    // A command takes one move in 10 ms; the user's hand is slower.
                    Thread.Sleep(20);
                    s_OnMouseMove.Invoke(session.Viewport, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
                    s_OnMouseClick.Invoke(session.Viewport, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
                }
                cmd.Accept();
                var curve = Assert.Single(cmd.Curves);
                // The spline is made and the command goes on with the next one from its last point: it is ended here.
                cmd.Cancel(true);

                Assert.Equal(0, curve.StartPoint.DistanceTo(new Point3D(10, 10, 5)), 6);
                Assert.Equal(0, curve.EndPoint.DistanceTo(new Point3D(90, 50, 5)), 6);
                Assert.All(Enumerable.Range(0, 11).Select(i => curve.PointAt(curve.Domain.ParameterAt(i / 10.0))), p => Assert.Equal(5, p.Z, 6));
            });
        }

        // A box clicked as the target, a spline picked on its top and the command accepted (Enter after the curve, again to
        // drop the point the next curve would start from, and once more to end): the curve is added and the box loses the
        // target's highlight colour.
        [Fact]
        public void AcceptingTheSplineLeavesTheBoxInItsOwnColour()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                var box = session.Import(Brep.CreateBox(100, 60, 5));
                var colour = (box.Color, box.ColorMethod);
                var cmd = new SplineOnSurface();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(50, 30);
                cmd.SelectionSequence.CurrentStep.Accept();
                foreach (var (x, y) in new[] { (10, 10), (50, 30), (90, 50) })
                {
                    Thread.Sleep(20);
                    s_OnMouseMove.Invoke(session.Viewport, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
                    s_OnMouseClick.Invoke(session.Viewport, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
                }
                cmd.Accept();
                cmd.Accept();
                cmd.Accept();

                Assert.Single(session.Viewport.Entities.OfType<Curve>());
                Assert.Equal(colour, (box.Color, box.ColorMethod));
            });
        }

        // A 10 x 20 x 5 box and a cylinder of radius 4 and height 10: 700 + 80 pi + 2 x 16 pi.
        [Fact]
        public void SurfaceAreaOfABoxAndACylinderTakesTheCapsAsDisks()
        {
            var context = SynchronizationContext.Current;
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            // The work unit reports its end through a plain synchronization context (the thread pool).
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            try
            {
                CommandManagerTests.WithoutSettingsFile(() =>
                {
                    var session = new ModelSession();
                    var box = session.Model.GetBrep(session.Import(Brep.CreateBox(10, 20, 5)));
                    var cylinder = Brep.CreateCylinder(4, 10);
                    cylinder.Translate(30, 0, 0);
                    var cyl = session.Model.GetBrep(session.Import(cylinder));
                    var cmd = new CalculateSurfaceArea();
                    Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                    using var done = new ManualResetEventSlim();
                    cmd.CalculationUpdated += (s, e) => done.Set();
                    try
                    {
                        cmd.Mode = CalculateSurfaceArea.SurfaceAnalysisMode.Brep;
                        session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), box));
                        session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), cyl));
                        cmd.UpdateSurfaceArea();
                        Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "the area was not computed");
                    }
                    finally
                    {
                        cmd.Cancel(true);
                    }
                    Assert.Equal(9, cmd.SurfaceCount);
                    Assert.Equal(1051.86, cmd.SurfaceArea, 2);
                });
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
            }
        }

        // Corners (0,0,5), (10,0,5), (0,20,5) typed in: the work plane lies at z = 5, its X axis to the second.
        [Fact]
        public void WorkplaneBy3PointsLiesInThePointsPlane()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                session.App.Settings ??= new MiteVex.LaserTools.Settings.Settings();
                var cmd = new WorkplaneBy3Points();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                cmd.Add3DPoint(0, 0, 5);
                cmd.Add3DPoint(10, 0, 5);
                cmd.Add3DPoint(0, 20, 5);
                cmd.Accept();

                Assert.False(cmd.Active);
                var plane = Assert.Single(session.Doc.Features.OfType<WorkPlane>()).Geometry;
                Assert.Equal(0, plane.Origin.DistanceTo(new Point3D(0, 0, 5)), 9);
                Assert.Equal(1, plane.AxisX.X, 9);
                Assert.Equal(1, plane.AxisZ.Z, 9);
            });
        }

        // A new CAD document with its base sketch (as DocumentProvider.CreateDocument makes it) updates.
        [Fact]
        public void NewCadDocumentWithItsBaseSketchUpdates()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAD, false);
                var viewport = new DocumentModel(false) { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = doc };
                var model = new Model(doc, viewport, true);
                doc.Definition = model;
                var sketch = new Sketch(model, "Sketch", model.XYPlane);
                doc.Features.Add(sketch);
                model.Update(true);

                Assert.Contains(sketch, doc.Features);
                Assert.NotNull(sketch.SketchEntity.BoxMin);
            });
        }

        // The box command on a draft on XY: corners (0, 0) and (10, 20) clicked put a drag arrow on each of the box's five
        // faces but the bottom, each its own symbol at its face; the viewport's origin symbol keeps its ball and three axes.
        [Fact]
        public void BoxArrowsLeaveTheViewportsOriginSymbolAsItWas()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                var draft = new Draft("Draft", new WorkPlane("Plane", session.Doc, Plane.XY));
                session.Doc.Features.Add(draft);
                session.Doc.ActiveDraft = draft;

                var cmd = new MiteVex.LaserTools.Commands.Primitives.CreateBox();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(0, 0);
                session.Viewport.Click(10, 20);

                var arrows = session.Viewport.ActiveViewport.OriginSymbols;
                Assert.Equal(5, arrows.Distinct().Count());
                Assert.Equal(4, session.Viewport.ActiveViewport.OriginSymbol.Entities.Count);
                cmd.Cancel();
            });
        }

        private static readonly MethodInfo s_OnMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo s_OnMouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);

        // A model document active in the application with a sketch on its XY plane open for editing.
        private static (LaserToolsApp, MouseViewport, Sketch) EditedSketch()
        {
            var app = LaserToolsApp.Instance;
            app.Settings ??= new MiteVex.LaserTools.Settings.Settings();
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var viewport = new MouseViewport { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = doc, Dock = DockStyle.Fill };
            var model = new Model(doc, viewport, true);
            doc.Definition = model;
            viewport.Visible = true;
            var window = new DeleteBodiesCommandTests.MainWindow(app, viewport);
            app.UIManager.MainWindow = window;
            app.MainWindow = window;
            app.Viewports.Add(viewport);
            app.ActivateDocument(doc);
            var sketch = new Sketch(model, "Sketch", model.XYPlane);
            doc.Features.Add(sketch);
            sketch.StartEdit();
            return (app, viewport, sketch);
        }

        // The viewport, moved over and clicked as the user does.
        private sealed class MouseViewport : DocumentModel
        {
            public MouseViewport() : base(false) { }

            // A command takes one move in 10 ms; the user's hand is slower.
            public void Move(int x, int y)
            {
                Thread.Sleep(20);
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            }

            public void Click(int x, int y)
            {
                Move(x, y);
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }
    }
}
