/*
 * Drives the pattern commands as a user would: the shared app object gets a main window and an
 * active document, a ribbon button starts the command, and the side panel's controls are found by
 * name, filled in and confirmed. LinearPattern builds its own project with a machine and a move
 * operation, while the other tests share TeachOnBoxWithBoss, a laser session with a box, a boss
 * and a taught toolpath. After OK the pattern operation is computed, by Compute or by the
 * session's update, and its moves are compared with the taught moves shifted or turned. Turned and
 * Rounded compute the expected points and make them comparable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using devDept.Geometry;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Operations.Patterns;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.MachineSimulation.Commands.Patterns;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI.Controls;
using System.Windows.Forms;
using Tests.CAM;
using Tests.LaserTools;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;
using Path = System.IO.Path;

namespace Tests.MachineSimulation
{
    // The laser environment's linear pattern button on a CAM project with a machine and an
    // operation of moves: the pattern's side panel takes the operation, the count and the axis, and
    // its OK adds the pattern, which repeats the operation's moves along the axis.
    [Collection("Application object")]
    public class PatternCommandTests : IDisposable
    {
        /// <summary>
        /// Each instance gets its own folder for the machine file, deleted in Dispose.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "PatternCommandTests" + Guid.NewGuid().ToString("N"));

        public PatternCommandTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void ALinearPatternAddsCopiesOfTheOperationAlongItsAxis()
        {
            CommandManagerTests.WithoutSettingsFile(LinearPattern);
        }

        private void LinearPattern()
        {
            LaserToolsApp app = LaserToolsApp.Instance;
            // Fresh settings on the shared app object; the viewport below uses the same settings.
            app.Settings = new MiteVex.LaserTools.Settings.Settings();
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAMProject, false);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = app.Settings, Visible = true };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            // Links the document to the project before the app activates it.
            doc.Definition = project;
            // The machine file is written into this test's folder and loaded into the project.
            project.LoadMachine(CollisionCheckTests.WriteMachine(m_Dir));
            // Two targets, the origin and (10, 0, 0), so each copy checked below spans 10 in X.
            var moves = new ManualMovesOperation("Moves", project) { MoveTargets = new List<Frame> { new Frame(), new Frame(new Point3D(10, 0, 0)) } };
            project.ActiveCAMSetup.Features.Add(moves);
            moves.Compute();

            // A main window from another test class, set on the app before initialisation.
            var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
            app.MainWindow = window;
            Tests.LaserTools.StartTests.Initialise(app);
            try
            {
                // Registered and activated here and undone in finally, since the app object
                // outlives this test.
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                // Finds the ribbon button by name across all merged pages and groups and clicks
                // it; First throws if it is missing.
                window.DevExpressRibbon.MergedPages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                    .Select(l => l.Item).First(i => i.Name == "m_BBILinearPattern").PerformClick();
                // The click leaves the linear pattern command active with its side panel shown.
                var cmd = Assert.IsType<LinearPatternCommand>(app.CmdManager.CommandStack.ActiveCommand);
                var panel = Assert.IsType<SCLinearPattern>(app.UIManager.GetActiveSideControl());

                // OK stays disabled until an operation is ticked, also after the panel is laid out again.
                var ok = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBOK");
                // Widening the button's parent lays the panel out again, and OK must stay disabled
                // through that.
                ok.Parent.Width += 20;
                Assert.False(ok.Enabled);
                // Ticking the first operation, the only one the project has, enables OK.
                Tests.LaserTools.MeshCommandTests.Find<TreeList>(panel, "m_TreeListOps").Nodes[0].Checked = true;
                Assert.True(ok.Enabled);
                Tests.LaserTools.MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit>(panel, "m_InputCount").Value = 3;
                ok.PerformClick();

                // OK ends the command and adds exactly one linear pattern operation to the active
                // setup.
                Assert.False(cmd.Active);
                var pattern = Assert.Single(project.ActiveCAMSetup.Features.GetFeatures<LinearPatternOperation>());
                pattern.Compute();
                var copies = pattern.CAMGroup.GetElements<LinearMove>(true);
                // Three copies of the one move, starting at X 1, 2 and 3 and each still 10 long;
                // rounding to 6 places and sorting make the check independent of floating noise
                // and element order.
                Assert.Equal(new[] { 1.0, 2.0, 3.0 }, copies.Select(m => Math.Round(m.GlobalStart.X, 6)).OrderBy(x => x));
                Assert.All(copies, m => Assert.Equal(10, m.GlobalEnd.X - m.GlobalStart.X, 6));
            }
            finally
            {
                // Cancels anything left running and resets the shared app object, so later tests
                // in the collection start with no document and no main window.
                app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                app.Viewports.Remove(viewport);
                app.ActivateDocument(null);
                app.MainWindow = null;
            }
        }

        // The box part (200 x 100 x 10) with a boss (cylinder r 15, 20 high at (250, 50)) and the taught toolpath "Teach",
        // three moves at z 15 round (125, 50).
        internal static LaserRibbonCommandTests.LaserSession TeachOnBoxWithBoss()
        {
            // A cylinder of radius 15 and height 20 at the origin, moved so its axis runs through
            // (250, 50); it stands beside the box, which spans x 0 to 200.
            var boss = devDept.Eyeshot.Entities.Brep.CreateCylinder(15, 20);
            boss.Translate(250, 50, 0);
            // The box is 200 x 100 x 10 from the origin.
            var session = new LaserRibbonCommandTests.LaserSession(devDept.Eyeshot.Entities.Brep.CreateBox(200, 100, 10), boss);
            // Four targets on the rectangle x 100 to 150, y 10 to 90 give three moves.
            session.Project.ActiveCAMSetup.Features.Add(new ManualMovesOperation("Teach", session.Project)
            {
                MoveTargets = new[] { (100, 10), (100, 90), (150, 90), (150, 10) }.Select(p => new Frame(new Point3D(p.Item1, p.Item2, 15))).ToList()
            });
            // Update computes the setup, so Teach has its moves before a pattern command starts.
            session.Update();
            return session;
        }

        // The pattern's side panel: Teach ticked, step and count typed.
        private static void TickTeachAndType(Control panel, double step, int count)
        {
            var ops = MeshCommandTests.Find<TreeList>(panel, "m_TreeListOps");
            // Nodes are matched by their Name column, so Teach is ticked wherever it sits; First
            // throws if it is missing.
            ops.Nodes.First(n => (string)n.GetValue("Name") == "Teach").Checked = true;
            MeshCommandTests.Find<DoubleInputSpinEdit>(panel, "m_DIStepSize").Value = step;
            MeshCommandTests.Find<IntegerInputSpinEdit>(panel, "m_InputCount").Value = count;
        }

        // Circular pattern: "Select", the box's top face clicked (no circle or line: not taken, no axis), the boss's top
        // circle clicked: the axis runs through (250, 50, 20) along Z; Teach ticked, interval per step 90, count 3, OK,
        // Update: Teach copied about the axis at 90, 180 and 270 degrees (9 moves).
        [Fact]
        public void ACircularPatternCopiesTheTeachRoundTheClickedCircle()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = TeachOnBoxWithBoss();
                // Start clicks the named ribbon button and returns the side panel it opens.
                var panel = session.Start("m_BBICircularPattern");
                var cmd = Assert.IsType<CircularPatternCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonSelect").PerformClick();
                // This click hits the box's top face, which is neither a circle nor a line.
                session.Viewport.Click(100, 50);
                // The selection stays empty and the axis root keeps its starting (0, 0, 0).
                Assert.Empty(cmd.SelectionSequence.First().Selection);
                Assert.Equal(new Point3D(0, 0, 0), cmd.Operation.AxesRoots[0]);
                // This click hits the boss's top circle at z 20.
                session.Viewport.Click(250, 65);
                // Rounded to 6 places so the picked centre compares exactly.
                Assert.Equal(new[] { 250.0, 50, 20 }, new[] { cmd.AxisRootSelection.X, cmd.AxisRootSelection.Y, cmd.AxisRootSelection.Z }.Select(c => Math.Round(c, 6)));
                // The axis direction is ±Z; only its size along Z is checked.
                Assert.Equal(1, Math.Abs(cmd.AxisDirSelection.Z), 6);
                TickTeachAndType(panel, 90, 3);
                // With interval per step ticked, 90 is the angle between copies, giving 90, 180
                // and 270 for count 3.
                MeshCommandTests.Find<CheckEdit>(panel, "m_CBIntervalPerStep").Checked = true;
                session.OK(panel);
                session.Update();

                var pattern = Assert.Single(session.Project.ActiveCAMSetup.Features.GetFeatures<CircularPatternOperation>());
                var teach = session.Project.ActiveCAMSetup.Features.GetFeatures<ManualMovesOperation>().Single().CAMGroup.GetElements<LinearMove>(true);
                // Each taught start turned by each angle: 3 angles × 3 moves = 9 expected points.
                var expected = new[] { 90, 180, 270 }.SelectMany(a => teach.Select(m => Rounded(Turned(m.GlobalStart, a))));
                // Both lists are sorted as strings, which orders them alike, though not
                // numerically.
                Assert.Equal(expected.OrderBy(p => p), pattern.CAMGroup.GetElements<LinearMove>(true).Select(m => Rounded(m.GlobalStart)).OrderBy(p => p));
            });
        }

        // Linear pattern: "Select", the box's left edge (along Y) clicked: the axis is Y; Teach ticked, step 120, count 2,
        // OK, Update: Teach copied 120 and 240 along the edge.
        [Fact]
        public void ALinearPatternCopiesTheTeachAlongTheClickedEdge()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = TeachOnBoxWithBoss();
                var panel = session.Start("m_BBILinearPattern");
                var cmd = Assert.IsType<LinearPatternCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonSelect").PerformClick();
                // The click lands on the box's left edge at x 0, which runs along Y.
                session.Viewport.Click(0, 50);
                Assert.Equal(1, Math.Abs(cmd.AxisSelection.Y), 6);
                TickTeachAndType(panel, 120, 2);
                session.OK(panel);
                session.Update();

                var pattern = Assert.Single(session.Project.ActiveCAMSetup.Features.GetFeatures<LinearPatternOperation>());
                var teach = session.Project.ActiveCAMSetup.Features.GetFeatures<ManualMovesOperation>().Single().CAMGroup.GetElements<LinearMove>(true);
                // The edge's direction can be +Y or -Y, and its sign sets which way the copies go:
                // (0, -1, 0) gives -120 and copies at y - 120 and y - 240.
                double dy = 120 * Math.Sign(cmd.AxisSelection.Y);
                // Copies k = 1 and 2 are shifted k × dy in Y.
                var expected = new[] { 1, 2 }.SelectMany(k => teach.Select(m => Rounded(m.GlobalStart + new Vector3D(0, k * dy, 0))));
                Assert.Equal(expected.OrderBy(p => p), pattern.CAMGroup.GetElements<LinearMove>(true).Select(m => Rounded(m.GlobalStart)).OrderBy(p => p));
            });
        }

        // The point turned by the angle (degrees) about the vertical axis through (250, 50).
        private static Point3D Turned(Point3D p, double degrees)
        {
            // Angle in radians and the point relative to the axis at (250, 50).
            double a = degrees * Math.PI / 180, x = p.X - 250, y = p.Y - 50;
            // Plane rotation with Z kept: (150, 50, 15) is (-100, 0) relative to the axis, and
            // turned 90 degrees it maps to (250, -50, 15).
            return new Point3D(250 + x * Math.Cos(a) - y * Math.Sin(a), 50 + x * Math.Sin(a) + y * Math.Cos(a), p.Z);
        }

        /// <summary>
        /// Rounds to 3 places and prints without trailing zeros, so points differing only by
        /// floating noise become the same string: 249.99999999 gives "250".
        /// </summary>
        private static string Rounded(Point3D p) => string.Join(" ", new[] { p.X, p.Y, p.Z }.Select(c => Math.Round(c, 3).ToString("0.###")));
    }
}
