using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Core.Entities;
using Xunit;
using ClickSession = Tests.LaserTools.SurfaceCommandTests.ClickSession;
using MainWindow = Tests.LaserTools.DeleteBodiesCommandTests.MainWindow;

namespace Tests.CADUI
{
    // Commands of this part as the program runs them behind the licence check: the application initialised, a model
    // document active (its environment's ribbon merged into the main window's), the command started by its ribbon
    // button, bodies and faces picked by clicks in the viewport (seen from above, a pixel a unit), the side panel's OK.
    [Collection("Application object")]
    public class RibbonCommandTests
    {
        // Decompose face: the top face of a 10-box (a plane, no NURBS) clicked, OK: one face of area 100 comes out.
        [Fact]
        public void DecomposingABoxTopGivesOneFaceOfItsArea()
        {
            Run(session =>
            {
                Body box = Body(session, Brep.CreateBox(10, 10, 10));
                Press(session, "m_BBIDecomposeFace");
                session.Viewport.Click(5, 5);
                OK(session);
                session.Model.Update(true);

                var faces = session.Model.Bodies.Where(b => b != box).Select(b => session.Model.GetBrep(b)).ToList();
                Brep face = Assert.Single(faces);
                Assert.Equal(100, face.GetArea(out var centroid), 6);
                Assert.Equal(10, centroid.Z, 6);
            });
        }

        // Point cloud export: a 5-point cloud clicked, OK, the file named in the save dialog: it holds the 5 points.
        [Fact]
        public void TheClickedCloudIsExportedWithItsPoints()
        {
            Run(session =>
            {
                var points = Enumerable.Range(0, 5).Select(i => new Point3D(2 * i, 3, 1)).ToArray();
                Body(session, new PointCloud(points));
                string file = Path.Combine(Path.GetTempPath(), $"cloud-{Guid.NewGuid():N}.asc");
                Press(session, "m_BBIPointCloudExport");
                session.Viewport.Click(4, 3);
                var answer = Answer(box =>
                {
                    var name = All(box).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text.Length == 0);
                    name.Text = file;
                    All(box).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                });
                try { OK(session); }
                finally { answer.Dispose(); }
                try
                {
                    var lines = File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToList();
                    Assert.Equal(5, lines.Count);
                    Assert.Equal(points.Select(p => p.X), lines.Select(l => double.Parse(l.Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture)));
                }
                finally { File.Delete(file); }
            });
        }

        // Mesh to point cloud: the mesh of a 10-box clicked, OK: the mesh leaves, a cloud of its vertices takes its place.
        [Fact]
        public void TheClickedMeshBecomesACloudOfItsVertices()
        {
            Run(session =>
            {
                var mesh = Mesh.CreateBox(10, 10, 10);
                Body body = Body(session, mesh);
                int vertices = session.Model.GetMesh(body).Vertices.Length;
                Press(session, "m_BBIMeshConvert2Pointcloud");
                session.Viewport.Click(5, 5);
                OK(session);
                session.Model.Update(true);

                Assert.Null(session.Model.GetMesh(body));
                var cloud = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetPointCloud(b)).Where(c => c != null));
                Assert.Equal(vertices, cloud.Vertices.Length);
            });
        }

        // Point cloud filter: a cloud of two pairs of points 0.1 apart and one lone point clicked, OK with the
        // tolerance 0.5: each pair becomes its middle, the lone point stays.
        [Fact]
        public void TheClickedCloudIsFilteredToOnePointAPair()
        {
            Run(session =>
            {
                Body body = Body(session, new PointCloud(new[] { new Point3D(0, 0, 0), new Point3D(0.1, 0, 0), new Point3D(5, 0, 0), new Point3D(5, 0.1, 0), new Point3D(10, 0, 0) }));
                Press(session, "m_BBIReducePointCloud");
                session.Viewport.Click(5, 0);
                OK(session);
                session.Model.Update(true);

                var kept = session.Model.GetPointCloud(body).Vertices.Select(v => (Math.Round(v.X, 6), Math.Round(v.Y, 6)));
                Assert.Equal(new[] { (0.05, 0.0), (5.0, 0.05), (10.0, 0.0) }, kept);
            });
        }

        // Iso curves: in a new 3D sketch, "generate iso curves" with its defaults (1 curve, 1 from the start of U), the
        // top of a 10-box clicked, OK: the curve runs across the top at x = 1.
        [Fact]
        public void TheIsoCurveLiesOneMillimetreFromTheFaceEdge()
        {
            Run(session =>
            {
                Body(session, Brep.CreateBox(10, 10, 10));
                var sketch = new Sketch3D(session.Model, "3D Sketch", null);
                session.Model.AddFeature(sketch);
                sketch.StartEdit();
                session.Doc.ActiveFeature = sketch;
                Press(session, "m_BBIGenerateIsoCurves");
                session.Viewport.Click(5, 5);
                OK(session);
                session.Model.Update(true);

                var curve = Assert.Single(sketch.Features.OfType<Sketch3DBrepIsoCurvesFeature>().Single().Entities.OwnedEntities.OfType<ICurve>());
                Assert.Equal(new[] { 1.0, 1.0 }, new[] { curve.StartPoint.X, curve.EndPoint.X }.Select(x => Math.Round(x, 4)));
                Assert.Equal(10, curve.Length(), 6);
            });
        }

        // Brep analysis: a 10 x 10 sheet (one face, four edges on it alone) clicked: the work unit's result reaches the
        // side panel, whose tree lists the four open edges. (A box is sound: no open edge, no face without triangles, an
        // empty validity log, so the tree stays empty.)
        [Fact]
        public void TheBrepAnalysisOfASheetListsItsOpenEdgesInTheSidePanel()
        {
            Run(session =>
            {
                Body(session, Surface.CreatePlanar(Plane.XY, new Point3D(0, 0, 0), new Point3D(10, 10, 0)).ConvertToBrep());
                Press(session, "m_BBIBrepAnalysis");
                var panel = Assert.IsType<BrepAnalysisSC>(session.App.UIManager.GetActiveSideControl());
                var tree = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(panel, "m_TLStitchResult");
                session.Viewport.Click(5, 5);
                DateTime end = DateTime.Now.AddSeconds(30);
                while (!(tree.Nodes.Count > 0 && "EDGES".Equals(tree.Nodes[0].Tag)) && DateTime.Now < end)
                {
                    UIThread.PumpOnce();
                    Thread.Sleep(20);
                }

                Assert.Equal(1, tree.Nodes.Count);
                var edges = tree.Nodes[0];
                Assert.Equal("EDGES", (string)edges.Tag);
                Assert.Equal(4, edges.Nodes.Count);
            });
        }

        // Brep analysis of a 10-box whose top face's loop is broken (one of its edges walked the wrong way), clicked: the
        // validity log names that face's surface and the loop, and the tree lists the face under "Invalid faces".
        [Fact]
        public void TheBrepAnalysisOfABoxWithABrokenLoopListsThatFaceAsInvalid()
        {
            Run(session =>
            {
                Body(session, BoxWithBrokenTop());
                Press(session, "m_BBIBrepAnalysis");
                var tree = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(session.App.UIManager.GetActiveSideControl(), "m_TLStitchResult");
                session.Viewport.Click(5, 5);
                Func<DevExpress.XtraTreeList.Nodes.TreeListNode> invalid = () => tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().FirstOrDefault(n => "FACES".Equals(n.Tag) && n.Nodes.Count > 0);
                Assert.True(UIThread.WaitFor(() => invalid() != null, 30));

                Assert.Equal(1, Assert.IsType<FaceNode>(Assert.Single(invalid().Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>()).Tag).FaceId);
            });
        }

        // Analyse faces: the broken top of that box clicked, Enter: the panel lists the face, with the validity log.
        [Fact]
        public void AnalyseFacesListsTheClickedFaceOfABrokenBody()
        {
            Run(session =>
            {
                Body(session, BoxWithBrokenTop());
                Tests.LaserTools.SidePanelCommandTests.Press(session, "m_BBIAnalyseFaces");
                var cmd = (BrepProblemFaceAnalysisCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                session.Viewport.Click(5, 5);
                cmd.SelectionSequence.CurrentStep.Accept();

                var node = Assert.Single(cmd.FaceNodes);
                Assert.Equal(1, node.FaceId);
                Assert.Contains("The trim loop at index 0 is not closed", node.ErrorInfo);
            });
        }

        // Extrude: a 10 x 20 rectangle sketched on XY, its lines clicked (Ctrl held after the first), Enter; the direction
        // "to both sides by different values" chosen, 5 and 4 typed as extents A and B, OK: the box runs from z = -4 to 5.
        [Fact]
        public void AnAsymmetricExtrusionShowsAndTakesTheTypedExtentB()
        {
            Run(session =>
            {
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                var corners = new[] { new Point2D(0, 0), new Point2D(10, 0), new Point2D(10, 20), new Point2D(0, 20) };
                for (int i = 0; i < 4; i++)
                    sketch.SketchEntity.AddLine(corners[i], corners[(i + 1) % 4]);
                session.Model.Update(true);
                using var form = new Form();
                form.Controls.Add(((MainWindow)session.App.MainWindow).CommandDockPanel);
                form.Show();
                Press(session, "m_BBIExtrude");
                var panel = Assert.IsType<BrepExtrusionSC>(session.App.UIManager.GetActiveSideControl());
                session.Viewport.Click(0, 10);
                Tests.LaserTools.SidePanelCommandTests.HoldControl(() => { session.Viewport.Click(5, 0); session.Viewport.Click(10, 10); session.Viewport.Click(5, 20); });
                session.App.CmdManager.CommandStack.ActiveCommand.Accept();
                Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.ComboBoxEdit>(panel, "m_ComboDirection").SelectedIndex = (int)ExtrudeDirection.Asymmetric;
                var extentB = Tests.LaserTools.MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "m_DIExtrusionExtentB");
                Assert.True(extentB.Visible);
                Tests.LaserTools.MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "m_DIExtrusionExtentA").Value = 5;
                extentB.Value = 4;
                OK(session);
                session.Model.Update(true);

                var volume = new VolumeProperties();
                volume.Add(Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null)).ConvertToMesh(0.01));
                Assert.Equal(10 * 20 * 9, volume.Volume, 6);
                Assert.Equal(0.5, volume.Centroid.Z, 6);
            });
        }

        // Analyse faces: that broken top clicked, Enter; the listed face handed to SelectFaces is selected in the viewport.
        [Fact]
        public void SelectFacesSelectsTheListedFaceOfTheAnalysedBody()
        {
            Run(session =>
            {
                Body body = Body(session, BoxWithBrokenTop());
                Tests.LaserTools.SidePanelCommandTests.Press(session, "m_BBIAnalyseFaces");
                var cmd = (BrepProblemFaceAnalysisCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                session.Viewport.Click(5, 5);
                cmd.SelectionSequence.CurrentStep.Accept();
                cmd.SelectFaces(new HashSet<int> { Assert.Single(cmd.FaceNodes).FaceId });

                var face = Assert.IsType<devDept.Eyeshot.SelectedFace>(Assert.Single(session.Viewport.SelectionMgr.CurrentSelection));
                Assert.Equal(1, face.Index);
                Assert.Same(session.Model.GetBrep(body), face.Item);
            });
        }

        // A 10-box whose top face runs from (10, 0, 10) to (10, 10, 10) over an edge of its own, to a vertex of its own there:
        // its loop does not close, though its edges meet (a seam left unsewn).
        static Brep BoxWithBrokenTop()
        {
            var box = Brep.CreateBox(10, 10, 10);
            var seam = new Brep.Edge(new Line(new Point3D(10, 0, 10), new Point3D(10, 10, 10)), 5, 8);
            box.Faces[1].Loops[0].Segments[1] = new Brep.OrientedEdge(12, true);
            return new Brep(box.Vertices.Concat(new[] { new Brep.Vertex(10, 10, 10) }).ToArray(), box.Edges.Concat(new[] { seam }).ToArray(), box.Faces);
        }

        // Point cloud edit: a cloud of points at x 0, 10, 20 and 30 (y 10) clicked, Enter; the panel's box selection and a drag
        // from (5, 5) to (25, 15), or its polygon selection and clicks at (5, 5), (25, 5), (25, 15), (5, 15) and again (5, 5),
        // closing the polygon, round the two middle points; OK: those two points leave the cloud.
        [Theory]
        [InlineData("m_CBBoxSelect")]
        [InlineData("m_CBPolySelect")]
        public void ThePointsInADraggedWindowOrClickedPolygonAreRemovedFromTheCloud(string selection)
        {
            Run(session =>
            {
                Body body = Body(session, new PointCloud(new[] { 0, 10, 20, 30 }.Select(x => new Point3D(x, 10, 0))));
                Press(session, "m_BBIEditPointCloud");
                session.Viewport.Click(0, 10);
                session.App.CmdManager.CommandStack.ActiveCommand.Accept();
                var button = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.CheckButton>(session.App.UIManager.GetActiveSideControl(), selection);
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
                if (selection == "m_CBBoxSelect")
                    session.Viewport.Drag(5, 5, 25, 15);
                else
                    foreach (var (x, y) in new[] { (5, 5), (25, 5), (25, 15), (5, 15), (5, 5) }) session.Viewport.Click(x, y);
                OK(session);
                session.Model.Update(true);

                Assert.Equal(new[] { 0.0, 30.0 }, session.Model.GetPointCloud(body).Vertices.Select(v => v.X));
            });
        }

        // Surface offset: the top face of a 10-box clicked, 2 typed as the offset in the panel's grid, OK: the offset face
        // comes out at z = 12.
        [Fact]
        public void TheClickedFaceIsOffsetByTheTypedDistance()
        {
            Run(session =>
            {
                Body box = Body(session, Brep.CreateBox(10, 10, 10));
                Press(session, "m_BBISurfaceOffset");
                session.Viewport.Click(5, 5);
                Type((Control)session.App.UIManager.GetActiveSideControl(), "Offset", "2");
                OK(session);
                session.Model.Update(true);

                Brep face = Assert.Single(session.Model.Bodies.Where(b => b != box).Select(b => session.Model.GetBrep(b)));
                Assert.Equal(100, face.GetArea(out var centroid), 6);
                Assert.Equal(12, centroid.Z, 6);
            });
        }

        // Mesh face tools: a 10-box mesh clicked (the command takes it), a drag over its top brushes the top's two triangles,
        // "Delete faces", OK: the body's mesh keeps the 10 other triangles, none on the top.
        [Fact]
        public void TheBrushedTrianglesAreDeletedFromTheClickedMesh()
        {
            Run(session =>
            {
                Body body = Body(session, Mesh.CreateBox(10, 10, 10));
                Press(session, "m_BBIMeshEdit");
                session.Viewport.Click(5, 5);
                session.Viewport.Drag(3, 3, 7, 7);
                var panel = (Control)session.App.UIManager.GetActiveSideControl();
                Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "buttonDeleteFaces").PerformClick();
                OK(session);
                session.Model.Update(true);

                var mesh = session.Model.GetMesh(body);
                Assert.Equal(10, mesh.Triangles.Length);
                Assert.DoesNotContain(mesh.Triangles, t => new[] { t.V1, t.V2, t.V3 }.All(v => Math.Abs(mesh.Vertices[v].Z - 10) < 1e-9));
            });
        }

        // Point cloud scan: "Load scan" with the file dialog cancelled adds nothing; a scan file of 5 profiles of a plain
        // surface (40 points each, machine coordinates from (0, 0, 0) to (0, 40, 0)) loaded: once meshed, the list shows
        // "Scan 1" under "Scan" and its cloud of 200 points. "Delete scan" before a row is clicked keeps it; a click on the
        // row picks it, and "Delete scan" then takes it out.
        [Fact]
        public void ALoadedScanIsListedAndAClickOnItsRowPicksIt()
        {
            Run(session =>
            {
                string file = Path.Combine(Path.GetTempPath(), "PlainScan.bin");
                var profiles = Enumerable.Range(0, 5).Select(i => new MiteVex.LaserTools.ProfileScanner.ProfileData(Enumerable.Range(0, 40).Select(x => new Point3D(x, 0, 0)).ToArray())).ToArray();
                MiteVex.LaserTools.ProfileScanner.ScanDataSerializer.Serialize(profiles, new MiteVex.LaserTools.ProfileScanner.ScanSettings(), new double[] { 0, 0, 0, 0, 0, 0, 0, 40, 0, 0, 0, 0 }, file);
                // The main window's command panel on the screen.
                var form = new Form();
                form.Controls.Add(((MainWindow)session.App.MainWindow).CommandDockPanel);
                try
                {
                    Press(session, "m_BBIScan");
                    form.Show();
                    var cmd = (PointCloudScanCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                    var panel = (Control)session.App.UIManager.GetActiveSideControl();
                    // The collapsed "Scans" group opened by a click on its caption.
                    var layout = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraLayout.LayoutControl>(panel, "m_LayoutControl");
                    var scans = layout.Root.Items.Cast<DevExpress.XtraLayout.BaseLayoutItem>().Single(i => i.Text == "Scans");
                    int top = Enumerable.Range(0, 2000).First(y => layout.CalcHitInfo(new System.Drawing.Point(20, y)).Item == scans);
                    Click(layout, 20, top + 5);
                    var load = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBLoadScan");
                    var delete = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBDeleteScan");
                    var grid = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraGrid.GridControl>(panel, "m_GridCtrlScans");

                    Assert.Empty(Tests.LaserTools.DocumentSaveOpenTests.AnsweringFileDialog(null, load.PerformClick));
                    Assert.Equal(0, grid.Rows.Count);
                    Assert.Empty(Tests.LaserTools.DocumentSaveOpenTests.AnsweringFileDialog(file, load.PerformClick));
                    Assert.True(UIThread.WaitFor(() => grid.Rows.Count > 0, 30), "the scan was not listed");
                    Assert.Equal(new[] { "Scan" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    Assert.Equal("Scan 1", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].FormattedValue);
                    Assert.Equal(200, Assert.Single(cmd.Scans).PointCloud.Vertices.Length);

                    delete.PerformClick();
                    Assert.Equal(1, grid.Rows.Count);
                    var cell = grid.GetCellDisplayRectangle(0, 0, false);
                    Click(grid, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                    delete.PerformClick();
                    Assert.Equal(0, grid.Rows.Count);
                    Assert.Empty(cmd.Scans);
                }
                finally { File.Delete(file); form.Controls.Clear(); form.Close(); }
            });
        }

        // A left click at (x, y) on the control: mouse down, up, click.
        private static void Click(Control control, int x, int y)
        {
            var at = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(step, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { at });
        }

        // The application initialised as Program.Main does behind the licence check, a model document active in it.
        internal static void Run(Action<ClickSession> test)
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                // A command an earlier test left running (the side panel tests leave theirs) is ended first.
                MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                var session = new ClickSession(true);
                Tests.LaserTools.StartTests.Initialise(session.App);
                session.App.ActivateDocument(null);
                session.App.ActivateDocument(session.Doc);
                try { test(session); }
                finally
                {
                    session.App.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                    session.App.Viewports.Remove(session.Viewport);
                    session.App.ActivateDocument(null);
                    session.App.MainWindow = null;
                }
            });
        }

        internal static Body Body(ClickSession session, Entity entity)
        {
            session.Import(entity);
            return session.Model.Bodies.Last();
        }

        // A click on the ribbon button of that name, among the pages merged into the main window's ribbon.
        internal static void Press(ClickSession session, string name)
        {
            ((MainWindow)session.App.MainWindow).DevExpressRibbon.MergedPages.SelectMany(p => p.Groups)
                .SelectMany(g => Items(g.ItemLinks)).First(i => i.Name == name).PerformClick();
        }

        // The items of the links, and those of their sub menus.
        private static IEnumerable<BarItem> Items(BarItemLinkCollection links) =>
            links.Cast<BarItemLink>().SelectMany(l => new[] { l.Item }.Concat(l.Item is BarSubItem sub ? Items(sub.ItemLinks) : new BarItem[0]));

        // A click on the OK button of the running command's side panel.
        internal static void OK(ClickSession session)
        {
            var panel = session.App.UIManager.GetActiveSideControl();
            Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>((Control)panel, "m_SBOK").PerformClick();
        }

        // The text typed into the value cell of the row of that caption in the panel's definition grid, the cell then left.
        internal static void Type(Control panel, string caption, string text)
        {
            var grid = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraVerticalGrid.PropertyGridControl>(panel, "m_PropGridDefinition").Controls.OfType<DataGridView>().Single();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => caption.Equals(r.Cells[0].Value)).Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        internal static IEnumerable<Control> All(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        // The modal window that opens next is answered so.
        internal static System.Windows.Forms.Timer Answer(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                timer.Stop();
                answer(box);
            };
            timer.Start();
            return timer;
        }
    }
}
