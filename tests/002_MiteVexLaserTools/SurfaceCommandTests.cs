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
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using Xunit;

namespace Tests.LaserTools
{
    // The model environment's surface buttons as the program runs them: the command started through the command manager on
    // the active model, faces and curves picked by clicks in the viewport (seen from above, a pixel a unit), steps and
    // command accepted as with Enter.
    [Collection("Application object")]
    public class SurfaceCommandTests
    {
        // Split surface by curve: the top face of a 10-box clicked, then a line across it at x = 5; the split (a work unit)
        // leaves the box with seven faces, the top in two halves.
        [Fact]
        public void TheClickedFaceIsSplitInTwoByTheClickedCurve()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                Brep box = session.Import(Brep.CreateBox(10, 10, 10));
                session.Viewport.Entities.Add(new Line(new Point3D(5, 0, 10), new Point3D(5, 10, 10)));

                var cmd = new MiteVex.LaserTools.Commands.Modification3D.SplitSurfaceByCurve();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(7, 5);
                cmd.SelectionSequence.CurrentStep.Accept();
                session.Viewport.Click(5, 2);
                cmd.SelectionSequence.CurrentStep.Accept();
                session.AcceptAndWaitForItsWork(cmd);

                Assert.False(cmd.Active);
                Assert.Equal(7, box.Faces.Length);
                Assert.Equal(2, box.Faces.Count(f => f.Surface is PlanarSurf p && Math.Abs(p.Plane.Origin.Z - 10) < 1e-9 && Vector3D.AreParallel(p.Plane.AxisZ, Vector3D.AxisZ, 1e-9)));
            });
        }

        // Trim surface by curves: a 10 x 10 sheet clicked as the face, then (the side control's "add curve") an arc across it,
        // from (5, 0) through (7, 5) to (5, 10), clicked and accepted; accepting the command puts the part the trim keeps,
        // the sheet left of the arc, in its place.
        [Fact]
        public void TheClickedSheetIsTrimmedToOneSideOfTheClickedCurve()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                Brep sheet = session.Import(Surface.CreatePlanar(Plane.XY, new Point3D(0, 0, 0), new Point3D(10, 10, 0)).ConvertToBrep());
                session.Viewport.Entities.Add(new Arc(new Point3D(5, 0, 0), new Point3D(7, 5, 0), new Point3D(5, 10, 0)));

                var cmd = new MiteVex.LaserTools.Commands.Modeling.TrimSurfaceByCurves();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(7, 5);
                cmd.SelectionSequence.CurrentStep.Accept();
                Assert.Same(sheet, cmd.TargetFace.Item);
                cmd.StartAddCurve();
                session.Viewport.Click(7, 5);
                cmd.Accept();
                Assert.Single(cmd.TrimCurves);
                cmd.Accept();

                Assert.False(cmd.Active);
                Assert.DoesNotContain(sheet, session.Viewport.Entities);
                Brep trimmed = Assert.Single(session.Viewport.Entities.OfType<Brep>());
                // The sheet left of the arc: 50 and the arc's segment beyond x = 5, 13.75 (its edge as tessellated).
                Assert.InRange(trimmed.GetArea(out var centroid), 63.6, 63.8);
                Assert.InRange(centroid.X, 3, 3.5);
            });
        }

        // Surface on mesh: the mesh of a 40 x 40 x 10 box clicked as the target, then two rows of three points clicked on its
        // top, 15 apart (the command snaps a click to a point within 8 pixels), the first row closed with Enter, the second
        // when it has as many points; accepting the command adds the surface through them, the 30 x 30 square at z = 10.
        [Fact]
        public void TheSurfaceThroughTheClickedRowsOfMeshPointsIsAdded()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Mesh.CreateBox(40, 40, 10));

                var cmd = new MiteVex.LaserTools.Commands.Modeling.SurfaceOnMesh();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(20, 20);
                Assert.Equal(MiteVex.LaserTools.Commands.Modeling.SurfaceOnMeshCmdState.PointSelection, cmd.CommandState);
                foreach (var x in new[] { 5, 20, 35 })
                    session.Viewport.Click(x, 5);
                cmd.Accept();
                foreach (var x in new[] { 5, 20, 35 })
                    session.Viewport.Click(x, 35);
                cmd.Accept();

                Assert.False(cmd.Active);
                Brep surface = Assert.Single(session.Viewport.Entities.OfType<Brep>());
                Assert.Equal(900, surface.GetArea(out var centroid), 3);
                Assert.Equal(new[] { 20.0, 20.0, 10.0 }, new[] { centroid.X, centroid.Y, centroid.Z }.Select(c => Math.Round(c, 3)));
            });
        }

        // Region projection started on a model without a sketch: it has no region to offer, so it ends at once, cancelled,
        // and no command is left running.
        [Fact]
        public void RegionProjectionWithoutASketchEndsAtOnce()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();

                var cmd = new MiteVex.LaserTools.Commands.Modeling.RegionProjectionSurface();
                bool cancelled = false;
                cmd.CommandCancel += (s, e) => cancelled = true;
                session.App.CmdManager.TryStartCommand(cmd, true);

                Assert.True(cancelled);
                Assert.False(cmd.Active);
                Assert.Null(session.App.CmdManager.CommandStack.ActiveCommand);
            });
        }

        // Defeature: a 20 x 20 x 10 box with a 5 x 5 x 2 boss on its top clicked; the side list holds the boss (its five faces),
        // its row chosen and the command accepted: the body is the box again, six faces and a volume of 4000.
        [Fact]
        public void TheBossOfTheClickedBodyIsListedAndRemovingItLeavesTheBox()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                Brep boss = Brep.CreateBox(5, 5, 2);
                boss.Translate(7.5, 7.5, 10);
                session.Import(Brep.Union(Brep.CreateBox(20, 20, 10), boss)[0]);

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepDefeatureCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(3, 3);
                cmd.SelectionSequence.CurrentStep?.Accept();
                var list = MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(session.App.UIManager.GetActiveSideControl(), "m_TLFeatures");
                Assert.Equal(5, Assert.Single(cmd.Features).InnerFaces.Length);
                list.FocusedNode = Assert.Single(list.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>());
                cmd.Accept();
                session.Model.Update(true);

                Brep body = Assert.Single(session.Viewport.Entities.OfType<Brep>());
                Assert.Equal(6, body.Faces.Length);
                Assert.Equal(4000, Volume(body), 6);
            });
        }

        // Modify surface: the top face of a 10-box clicked shows the control points of its plane (the degree-1 patch over its
        // corners); the corner at (10, 10) clicked and moved 4 up (as the manipulator's drag moves it), the command accepted:
        // the top bends up to that corner, the box gains the 100 under it.
        [Fact]
        public void TheClickedControlPointOfABoxTopIsMovedAndTheFaceBends()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 10, 10));

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepManipulateFaceCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(7, 5);
                Assert.Equal(new[] { 2, 2 }, new[] { cmd.UCount, cmd.VCount });
                var corner = session.Viewport.WorldToScreen(new Point3D(10, 10, 10));
                session.Viewport.Click((int)corner.X, session.Viewport.Height - (int)corner.Y);
                Assert.Equal(new Point3D(10, 10, 10), cmd.ControlPointToWorld(cmd.SelectedU, cmd.SelectedV));
                cmd.MoveControlPoint(cmd.SelectedU, cmd.SelectedV, new Point3D(10, 10, 14));
                cmd.Accept();
                session.Model.Update(true);

                Brep body = Assert.Single(session.Viewport.Entities.OfType<Brep>());
                Assert.InRange(Volume(body), 1099, 1101);
            });
        }

        // Modify subdivision: the side panel's seed type set to "edit existing face" starts the face step; the top face of a
        // 10-box clicked gives the 4 x 4 control grid over it.
        [Fact]
        public void ThePanelsSeedTypeEditExistingFaceTakesTheClickedFace()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 10, 10));

                var cmd = new MiteVex.LaserTools.CAD.UI.SubDivisionModificationCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var seedType = MeshCommandTests.Find<DevExpress.XtraEditors.ComboBoxEdit>(session.App.UIManager.GetActiveSideControl(), "comboSeedAreaType");
                seedType.EditValue = SubDivisionSeedAreaType.EditExistingFace;
                session.Viewport.Click(7, 5);

                Assert.NotNull(cmd.OriginalSurface);
                Assert.Equal(new[] { 4, 4 }, new[] { cmd.UCount, cmd.VCount });
                Assert.Equal(10, cmd.SubDGrid[3, 3].Z, 9);
            });
        }

        // Mesh boundary patch: a sheet around a 10 x 10 hole at z = 10 (its outer corners 1 above and below, so that its
        // best-fit plane is z = 10 and the hole's rim lies in its band), clicked, the hole's loop ticked in the side list,
        // Enter: the patch closes the hole at z = 10, centred on it; the fitted curve rounds the corners a little (111.8).
        [Fact]
        public void TheTickedLoopOfTheClickedMeshIsPatched()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                var corners = new[] { (0, 0, 9), (30, 0, 11), (30, 30, 9), (0, 30, 11), (10, 10, 10), (20, 10, 10), (20, 20, 10), (10, 20, 10) };
                var triangles = Enumerable.Range(0, 4).SelectMany(k => new[] { new IndexTriangle(k, (k + 1) % 4, 4 + (k + 1) % 4), new IndexTriangle(k, 4 + (k + 1) % 4, 4 + k) });
                session.Import(new Mesh(Mesh.natureType.Plain, corners.Select(c => new Point3D(c.Item1, c.Item2, c.Item3)).ToList(), triangles.ToList()));

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepMeshBoundaryPatchCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 5);
                var loops = MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(session.App.UIManager.GetActiveSideControl(), "m_TreeListLoops");
                Assert.Equal(2, loops.Nodes.Count);
                loops.Nodes[1].Checked = true;
                cmd.Accept();
                session.Model.Update(true);

                Brep patch = Assert.Single(session.Viewport.Entities.OfType<Brep>());
                Assert.InRange(patch.GetArea(out var centroid), 100, 115);
                Assert.Equal(new[] { 15.0, 15.0, 10.0 }, new[] { centroid.X, centroid.Y, centroid.Z }.Select(c => Math.Round(c, 2)));
            });
        }

        // Mesh boundary patch of a sheet whose triangles face down: the sheet of the test above round a round hole, r 5 about
        // (15, 15) at z = 10, 24 points on each rim (its outer corners among them, at z 9 and 11), clicked, the hole's loop
        // ticked, Enter: the patch over the hole is turned to face +z, of the hole's area (the fitted curve inside the rim).
        [Fact]
        public void ThePatchOfADownFacingMeshFacesUp()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                var points = new List<Point3D>();
                for (int i = 0; i < 24; i++)
                {
                    double a = i * Math.PI / 12, c = Math.Cos(a), s = Math.Sin(a), r = 15 / Math.Max(Math.Abs(c), Math.Abs(s));
                    points.Add(new Point3D(15 + r * c, 15 + r * s, 10 + r * c * -r * s / 225));
                    points.Add(new Point3D(15 + 5 * c, 15 + 5 * s, 10));
                }
                var triangles = Enumerable.Range(0, 24).SelectMany(k => new[] { new IndexTriangle(2 * k, 2 * k + 1, (2 * k + 3) % 48), new IndexTriangle(2 * k, (2 * k + 3) % 48, (2 * k + 2) % 48) });
                session.Import(new Mesh(Mesh.natureType.Plain, points, triangles.ToList()));

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepMeshBoundaryPatchCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 5);
                var loops = MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(session.App.UIManager.GetActiveSideControl(), "m_TreeListLoops");
                loops.Nodes[1].Checked = true;
                cmd.Accept();
                session.Model.Update(true);

                Brep patch = Assert.Single(session.Viewport.Entities.OfType<Brep>());
                Assert.InRange(patch.GetArea(out var centroid), 77, 78.6);
                Assert.Equal(new[] { 15.0, 15.0, 10.0 }, new[] { centroid.X, centroid.Y, centroid.Z }.Select(c => Math.Round(c, 2)));
                Assert.Equal(1, patch.Faces[0].Surface.Normal(0, 0).Z * (patch.Faces[0].Sense ? 1 : -1), 9);
            });
        }

        // Fill patch: a 10-box without its y = 0 face, turned so that the hole faces up at z = 10 (two of its rim edges run
        // against the loop), the four rim edges clicked (the last three with Ctrl held), Enter: the new patch body's face is
        // the 10 x 10 square, its loop running head to tail round the rim (a valid body, as the Brep analysis reads it).
        [Fact]
        public void TheFillPatchOverTheClickedRimIsAValidBody()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                Brep box = Brep.CreateBox(10, 10, 10);
                box = new Brep(box.Vertices, box.Edges, box.Faces.Where((f, i) => i != 2).ToArray());
                box.Rebuild(0, false);
                box.Rotate(-Math.PI / 2, Vector3D.AxisX);
                box.Translate(0, 0, 10);
                session.Import(box);

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepFillPatchCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 0);
                SidePanelCommandTests.HoldControl(() =>
                {
                    session.Viewport.Click(10, 5);
                    session.Viewport.Click(5, 10);
                    session.Viewport.Click(0, 5);
                });
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                Brep patch = session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Last();
                Assert.Equal(100, patch.GetArea(out _), 6);
                Assert.True(patch.IsValid());
            });
        }

        // Blade loft: a 60 x 40 rectangle sketched on XY, one side clicked (the step takes the four lines joined to it), Enter;
        // the panel's outer and inner radii set to 60 and 40 (above the height, 20), apex A clicked on the left side and apex B
        // on the right: accepting the command adds the blade, the loft of the arcs over the profile with its base and top.
        [Fact]
        public void TheBladeLoftOverTheClickedProfileMakesItsBody()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession(true);
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                var corners = new[] { new Point2D(20, 20), new Point2D(80, 20), new Point2D(80, 60), new Point2D(20, 60) };
                for (int i = 0; i < 4; i++)
                    sketch.SketchEntity.AddLine(corners[i], corners[(i + 1) % 4]);
                session.Model.Update(true);

                var cmd = new MiteVex.LaserTools.CAD.UI.BrepBladeLoftCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(50, 20);
                cmd.Accept();
                Assert.Equal(200, cmd.Definition.GetProfileCurve(session.Model.CurrentState).Length(), 9);
                var panel = session.App.UIManager.GetActiveSideControl();
                MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "m_DIOuterRadius").Value = 60;
                MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "m_DIInnerRadius").Value = 40;
                MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBSelectApexA").PerformClick();
                session.Viewport.Click(20, 40);
                MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBSelectApexB").PerformClick();
                session.Viewport.Click(80, 40);
                cmd.Accept();
                session.Model.Update(true);

                Brep blade = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                Assert.Equal(3, blade.Faces.Length);
                blade.Regen(0.1);
                Assert.Equal(new[] { 0.0, 20.0 }, new[] { blade.BoxMin.Z, blade.BoxMax.Z }.Select(z => Math.Round(z, 3)));
                Assert.InRange(Volume(blade), 30000, 2400 * 20);
            });
        }

        // Chamfer of an edge: the front top edge of a 10-box clicked, Enter, the size 1 set on the command (its panel's
        // property grid has no typing helper here), Enter: the edge is chamfered (a seventh face) and no failure is shown.
        [Fact]
        public void TheChamferOfTheClickedEdgeShowsNoFailure()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ClickSession();
                session.Import(Brep.CreateBox(10, 10, 10));

                var cmd = new MiteVex.LaserTools.Commands.Modification3D.BrepChamfer();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 0);
                cmd.Accept();
                cmd.Radius = 1;
                session.AcceptAndWaitForItsWork(cmd);

                Assert.Equal(7, Assert.Single(session.Viewport.Entities.OfType<Brep>()).Faces.Length);
            });
        }

        static double Volume(Brep body)
        {
            var volume = new VolumeProperties();
            volume.Add(body.ConvertToMesh(0.01));
            return volume.Volume;
        }

        // A model document active in the application, shown in a viewport the test clicks in, with a main window.
        internal sealed class ClickSession
        {
            public ClickSession(bool baseFeatures = false)
            {
                App = LaserToolsApp.Instance;
                App.Settings ??= new MiteVex.LaserTools.Settings.Settings();
                Doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
                Viewport = new MouseViewport { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = Doc, Visible = true };
                Model = new Model(Doc, Viewport, baseFeatures);
                Doc.Definition = Model;
                var window = new DeleteBodiesCommandTests.MainWindow(App, Viewport);
                // The viewport sits in the window, as in the program (a sketch's editing finds the command stack through it).
                window.Controls.Add(Viewport);
                App.UIManager.MainWindow = window;
                App.MainWindow = window;
                App.Viewports.Add(Viewport);
                App.ActivateDocument(Doc);
            }

            public LaserToolsApp App { get; }
            public DocumentWrapper Doc { get; }
            public MouseViewport Viewport { get; }
            public Model Model { get; }

            // The entity becomes a body of the model as an imported file's would; its entity in the model is returned.
            public T Import<T>(T entity) where T : Entity
            {
                var definition = new ModelImportDefinition("", new MiteVex.LaserTools.Core.Geometry.Frame());
                definition.SuppressLink.Value = true;
                Model.Features.Add(new ModelImportFeature("Import", Model, definition, new Entity[] { entity }, new Block[0]));
                Model.Update(true);
                return (T)Model.Viewport.Entities.OfType<T>().Last();
            }

            // Accepts the command and waits (a minute at most) until it has finished, after the work unit it started
            // (started and reported on the run's UI thread, pumped here: Tests.UIThread) has ended; a message box shown
            // meanwhile is answered and fails the test.
            public void AcceptAndWaitForItsWork(ACommand cmd)
            {
                bool finished = false;
                cmd.CommandFinish += (s, e) => finished = true;
                cmd.Accept();
                var shown = new List<string>();
                DateTime end = DateTime.Now.AddMinutes(1);
                while (!finished && DateTime.Now < end)
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text);
                        box.BeginInvoke(new Action(box.Close));
                    }
                    UIThread.PumpOnce();
                    Thread.Sleep(20);
                }
                Assert.True(finished, "The command's work did not end.");
                Assert.Empty(shown);
            }
        }

        // The viewport as the mouse drives it: a move over the point, then press, release and click. The move comes 150 ms
        // after the last, as a hand's between two picks: the selection manager keeps its hover item for 100 ms.
        internal sealed class MouseViewport : DocumentModel
        {
            public MouseViewport() : base(false) { }

            public void Click(int x, int y)
            {
                var click = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                Thread.Sleep(150);
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                OnMouseDown(click);
                OnMouseUp(click);
                OnMouseClick(click);
            }

            // Ctrl held or released, in Mono's key state (Control.ModifierKeys reads it): clicks then add to the selection.
            public static void HoldCtrl(bool down) => Hold(Keys.ControlKey, down);

            // The key held or released, in Mono's key state.
            public static void Hold(Keys key, bool down)
            {
                const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic;
                object driver = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetField("driver", any).GetValue(null);
                object keyboard = driver.GetType().GetField("Keyboard", any).GetValue(driver);
                ((byte[])keyboard.GetType().GetField("key_state_table", any).GetValue(keyboard))[(int)key] = (byte)(down ? 0x80 : 0);
            }

            // The alternate selection key (Alt by the settings) pressed or released, as the window hands it on.
            public void HoldAlt(bool down)
            {
                var msg = Message.Create(IntPtr.Zero, 0x104, (IntPtr)Keys.Menu, IntPtr.Zero);
                if (down) ProcessCmdKey(ref msg, Keys.Alt | Keys.Menu);
                else OnKeyUp(new KeyEventArgs(Keys.Alt | Keys.Menu));
            }

            // A key pressed and released over the viewport.
            public void Press(Keys key)
            {
                OnKeyDown(new KeyEventArgs(key));
                OnKeyUp(new KeyEventArgs(key));
            }

            // The mouse moved over the point (a drag when a press went before).
            public void Move(int x, int y)
            {
                Thread.Sleep(150);
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            }

            // A press of the button at the first point, the mouse moved to the second with it held, the release there.
            public void Drag(int x0, int y0, int x1, int y1, MouseButtons button = MouseButtons.Left)
            {
                Move(x0, y0);
                OnMouseDown(new MouseEventArgs(button, 1, x0, y0, 0));
                Thread.Sleep(150);
                OnMouseMove(new MouseEventArgs(button, 0, x1, y1, 0));
                OnMouseUp(new MouseEventArgs(button, 1, x1, y1, 0));
            }
        }
    }
}
