using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Commands.Meshes;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.UserControls.SideControls;
using Xunit;

namespace Tests.LaserTools
{
    // The model environment's mesh commands as the program runs them: the command started through
    // the application's command manager, its side control the one the main window's command panel
    // shows, the mesh picked in the viewport, the side control used, the work unit run by the viewport.
    [Collection("Application object")]
    public class MeshCommandTests
    {
        // Closing the loops of a picked open mesh: the side control lists the open box's one hole,
        // the loops up to a length are ticked, Apply fills them: the viewport then holds a closed
        // mesh in place of the open one.
        [Fact]
        public void CloseLoopsFillsTheTickedHoleOfThePickedMesh()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Session();
                Mesh box = Mesh.CreateBox(10, 10, 10);
                // The top face (two triangles) taken off: an open box with one square hole.
                var open = new Mesh(Mesh.natureType.Plain, box.Vertices, box.Triangles.Where((t, i) => i != 2 && i != 3).ToList());
                Assert.False(open.IsClosed);
                session.Viewport.Entities.Add(open);

                var cmd = new MeshCloseLoops();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var sideControl = (SCMeshCloseLoops)session.App.UIManager.GetActiveSideControl();
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), open));
                Assert.NotNull(cmd.DMesh);

                // The slider's choice: every loop shorter than 100 (the hole's rim is 40 long).
                sideControl.SelectLoopsWithMaxLength(100);
                var done = new ManualResetEventSlim();
                Exception failure = null;
                session.Viewport.WorkCompleted += (s, e) => done.Set();
                session.Viewport.WorkFailed += (s, e) => { failure = e.Error; done.Set(); };
                Find<SimpleButton>(sideControl, "buttonApply").PerformClick();
                Assert.True(WaitPumping(done));
                Assert.Null(failure);
                cmd.Accept();

                Assert.DoesNotContain(open, session.Viewport.Entities);
                Mesh closed = Assert.Single(session.Viewport.Entities.OfType<Mesh>());
                Assert.True(closed.IsClosed);
                Assert.True(closed.Triangles.Length > open.Triangles.Length);
            });
        }

        // A loop longer than the slider's length stays unticked and Apply leaves the mesh as it is.
        [Fact]
        public void CloseLoopsLeavesLoopsLongerThanTheChosenLength()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Session();
                Mesh box = Mesh.CreateBox(10, 10, 10);
                var open = new Mesh(Mesh.natureType.Plain, box.Vertices, box.Triangles.Where((t, i) => i != 2 && i != 3).ToList());
                session.Viewport.Entities.Add(open);

                var cmd = new MeshCloseLoops();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var sideControl = (SCMeshCloseLoops)session.App.UIManager.GetActiveSideControl();
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), open));

                sideControl.SelectLoopsWithMaxLength(30);
                var done = new ManualResetEventSlim();
                session.Viewport.WorkCompleted += (s, e) => done.Set();
                session.Viewport.WorkFailed += (s, e) => done.Set();
                Find<SimpleButton>(sideControl, "buttonApply").PerformClick();
                Assert.True(WaitPumping(done));
                cmd.Accept();

                Assert.Same(open, Assert.Single(session.Viewport.Entities.OfType<Mesh>()));
                Assert.False(open.IsClosed);
            });
        }

        // Repairing an open mesh clicked in the viewport (seen from above) with the side control's Repair previews the
        // result; Cancel then leaves the picked mesh in the viewport, shown, and no other mesh. The command has no ribbon
        // button: it is started through the command manager, its close mode set on it (the panel's property grid has no
        // typing helper here).
        [Fact]
        public void AutorepairPreviewThenCancelKeepsThePickedMesh()
        {
            WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                Mesh box = Mesh.CreateBox(10, 10, 10);
                var open = new Mesh(Mesh.natureType.Plain, box.Vertices, box.Triangles.Where((t, i) => i != 2 && i != 3).ToList());
                session.Viewport.Entities.Add(open);

                var cmd = new MeshAutorepair { IsCloseMode = true };
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var sideControl = (UserControlSideMeshAutorepair)session.App.UIManager.GetActiveSideControl();
                session.Viewport.Click(5, 5);
                // The pick confirmed (Enter).
                cmd.SelectionSequence.CurrentStep.Accept();
                var done = new ManualResetEventSlim();
                Exception failure = null;
                session.Viewport.WorkCompleted += (s, e) => done.Set();
                session.Viewport.WorkFailed += (s, e) => { failure = e.Error; done.Set(); };
                Find<SimpleButton>(sideControl, "buttonRepair").PerformClick();
                Assert.True(WaitPumping(done));
                Assert.Null(failure);
                cmd.Cancel();

                Assert.Same(open, Assert.Single(session.Viewport.Entities.OfType<Mesh>()));
                Assert.True(open.Visible);
            });
        }

        // Shelling a picked closed mesh hollows it: the viewport then holds in its place a mesh whose
        // outer wall is where the box's faces were and whose inside, past the wall thickness, is empty.
        [Fact]
        public void ShellingHollowsThePickedMeshToTheWallThickness()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Session();
                Mesh box = Mesh.CreateBox(20, 20, 20);
                session.Viewport.Entities.Add(box);

                var cmd = new MeshShelling();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), box));
                // The pick confirmed (the step takes any number of meshes).
                cmd.SelectionSequence.CurrentStep.Accept();
                cmd.WallThickness = 3;
                cmd.MeshResolution = 40;
                var done = new ManualResetEventSlim();
                Exception failure = null;
                session.Viewport.WorkCompleted += (s, e) => done.Set();
                session.Viewport.WorkFailed += (s, e) => { failure = e.Error; done.Set(); };
                cmd.Accept();
                Assert.True(WaitPumping(done));
                Assert.Null(failure);

                Assert.DoesNotContain(box, session.Viewport.Entities);
                Mesh shell = Assert.Single(session.Viewport.Entities.OfType<Mesh>());
                var solid = new g3.DMeshAABBTree3(MiteVex.LaserTools.Core.Conversions.EyeshotGeometry3.EyeshotMeshToDMesh3(shell, false, false), true);
                // Inside the wall, 1.5 in from the bottom face; the middle of the box is hollow; outside stays outside.
                Assert.True(solid.IsInside(new g3.Vector3d(10, 10, 1.5)));
                Assert.True(solid.IsInside(new g3.Vector3d(1.5, 10, 10)));
                Assert.False(solid.IsInside(new g3.Vector3d(10, 10, 10)));
                Assert.False(solid.IsInside(new g3.Vector3d(10, 10, 21)));
            });
        }

        // Meshing a picked point cloud: the points of a cube's faces become a closed mesh through all of them.
        [Fact]
        public void PointCloudToMeshMakesAClosedMeshOfTheCubesPoints()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Session();
                var coordinates = new List<float>();
                for (int i = 0; i <= 8; i++)
                    for (int j = 0; j <= 8; j++)
                        for (int k = 0; k <= 8; k++)
                            if (i == 0 || j == 0 || k == 0 || i == 8 || j == 8 || k == 8)
                                coordinates.AddRange(new float[] { i, j, k });
                var cloud = new FastPointCloud(coordinates.ToArray());
                session.Viewport.Entities.Add(cloud);

                var cmd = new PointCloud2Mesh();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), cloud));
                cmd.AutoTolerance = true;
                var done = new ManualResetEventSlim();
                Exception failure = null;
                session.Viewport.WorkCompleted += (s, e) => done.Set();
                session.Viewport.WorkFailed += (s, e) => { failure = e.Error; done.Set(); };
                // The first Accept confirms the pick, the second meshes the picked cloud.
                cmd.Accept();
                cmd.Accept();
                Assert.True(WaitPumping(done));
                Assert.Null(failure);
                // The command adds the mesh in its own handler of the same end, after this test's.
                SpinWait.SpinUntil(() => session.Viewport.Entities.OfType<Mesh>().Any(), 10000);

                Mesh mesh = Assert.Single(session.Viewport.Entities.OfType<Mesh>());
                Assert.True(mesh.IsClosed);
                Assert.Equal(coordinates.Count / 3, mesh.Vertices.Length);
            });
        }

        // Supports of a box floating at z 10..14 (tube and block, as the model environment's ribbon buttons start them):
        // they stand under the box's underside, from the ground (z 0) up to it, and none sits on top of or in the box.
        [Fact]
        public void SupportsRunFromTheBoxUndersideDownToTheGround()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Session();
                Mesh box = Mesh.CreateBox(10, 10, 4);
                box.Translate(0, 0, 10);
                session.Viewport.Entities.Add(box);

                var tubes = new MeshGraphTubeSupport { CellSize = 2, OverhangAngle = 30, BaseRadius = 0.5, TipRadius = 0.5, SamplerCellSize = 0.25 };
                Assert.True(session.App.CmdManager.TryStartCommand(tubes, true));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), box));
                tubes.CreateTubeSupport();
                Assert.True(SpinWait.SpinUntil(() => tubes.ResultMesh != null && !tubes.IsDirty, 120000));
                tubes.Accept();
                AssertStandsUnder(tubes.ResultMesh, 0.5);

                var blocks = new MeshBlockSupport { CellSize = 1, OverhangAngle = 30 };
                Assert.True(session.App.CmdManager.TryStartCommand(blocks, true));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), box));
                blocks.CreateBlockSupport();
                Assert.True(SpinWait.SpinUntil(() => blocks.ResultMesh != null && !blocks.IsDirty, 120000));
                blocks.Accept();
                AssertStandsUnder(blocks.ResultMesh, 0.5);
            });
        }

        private static void AssertStandsUnder(Mesh support, double tolerance)
        {
            Assert.NotEmpty(support.Triangles);
            Assert.InRange(support.Vertices.Min(v => v.Z), -tolerance, tolerance);
            Assert.InRange(support.Vertices.Max(v => v.Z), 10 - tolerance, 10 + tolerance);
        }

        // Analysing a picked mesh of two separate closed boxes: the side control's boxes show it
        // closed, its 24 triangles and its 2 disjoint parts.
        [Fact]
        public void MeshAnalysisShowsTheFiguresOfThePickedMesh()
        {
            WithoutSettingsFile(() =>
            {
                var session = new Session();
                Mesh boxes = Mesh.CreateBox(10, 10, 10);
                Mesh other = Mesh.CreateBox(5, 5, 5);
                other.Translate(50, 0, 0);
                boxes.MergeWith(other);
                session.Viewport.Entities.Add(boxes);

                var cmd = new MeshAnalysis();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var sideControl = (UserControlSideMeshAnalysis)Activator.CreateInstance(cmd.UIProvider.SideControlType);
                sideControl.SetCommand(cmd);
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), boxes));
                // The pick confirmed (Enter).
                cmd.SelectionSequence.CurrentStep.Accept();

                Assert.Equal(MiteVex.LaserTools.Resources.Resources.sClosed, Find<TextEdit>(sideControl, "textBoxIsClosed").Text);
                Assert.Equal("24", Find<TextEdit>(sideControl, "textBoxTriCount").Text);
                Assert.Equal("2", Find<TextEdit>(sideControl, "textBoxDisjointCount").Text);
                cmd.Accept();
            });
        }

        // Reducing a sphere clicked in the viewport (Enter) twice: 100 typed as the target and Apply, then 400 and Apply;
        // the mesh shown then has about 400 triangles, reduced from the sphere and not from the first result.
        [Fact]
        public void MeshReduceTakesEachTargetFromThePickedMesh()
        {
            WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                session.Viewport.Entities.Add(Mesh.CreateSphere(10, 32, 24));

                var cmd = new MeshReduce();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var sideControl = (SCMeshReduce)session.App.UIManager.GetActiveSideControl();
                session.Viewport.Click(0, 0);
                cmd.SelectionSequence.CurrentStep.Accept();
                int runs = 0;
                session.Viewport.WorkCompleted += (s, e) => runs++;
                var target = Find<MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit>(sideControl, "integerInputTargetTriangles");
                target.Value = 100;
                Find<SimpleButton>(sideControl, "buttonApply").PerformClick();
                Assert.True(UIThread.WaitFor(() => runs == 1, 120));
                target.Value = 400;
                Find<SimpleButton>(sideControl, "buttonApply").PerformClick();
                Assert.True(UIThread.WaitFor(() => runs == 2, 120));

                Assert.InRange(Assert.Single(session.Viewport.Entities.OfType<Mesh>(), m => m.Visible).Triangles.Length, 300, 400);
                cmd.Cancel();
            });
        }

        // Waits for the viewport's work unit to end (its end may also come through this thread's message loop).
        private static bool WaitPumping(ManualResetEventSlim done) => UIThread.WaitFor(() => done.IsSet, 120);

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T found && c.Name == name)
                    return found;
                var inner = Find<T>(c, name);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        internal static void WithoutSettingsFile(Action test)
        {
            string path = MiteVex.LaserTools.Settings.Settings.GetPath();
            string backup = System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : null;
            if (backup != null)
                System.IO.File.Delete(path);
            var settings = LaserToolsApp.Instance.Settings;
            var context = SynchronizationContext.Current;
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            // The viewport's work units report back through the synchronization context of the thread that starts them: here
            // a plain one (the thread pool), so their ends do not wait on a message loop of the test run.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            try
            {
                test();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                LaserToolsApp.Instance.Settings = settings;
                if (backup != null)
                    System.IO.File.WriteAllText(path, backup);
            }
        }

        // A model document active in the application, with one viewport and a main window.
        private sealed class Session
        {
            public Session()
            {
                App = LaserToolsApp.Instance;
                // The settings the program loads at its start (the defaults: no settings file).
                App.Settings = new MiteVex.LaserTools.Settings.Settings();
                Doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
                Viewport = new DocumentModel(false) { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = Doc };
                Doc.Definition = new Model(Doc, Viewport, false);
                Viewport.Visible = true;
                var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(App, Viewport);
                App.UIManager.MainWindow = window;
                App.MainWindow = window;
                App.Viewports.Add(Viewport);
                App.ActivateDocument(Doc);
            }

            public LaserToolsApp App { get; }
            public DocumentWrapper Doc { get; }
            public DocumentModel Viewport { get; }
        }
    }
}
