using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.MachineSimulation.Commands.Modifiers;
using MiteVex.LaserTools.Core.UI.Controls;
using Tests.LaserTools;
using Xunit;

namespace Tests.MachineSimulation
{
    // The toolpath panels of the CAM environment as a user runs them: a CAM project with a 200 x 100 x 10 box part and a toolpath
    // of six moves round a rectangle at z 10, the command started by its ribbon button, moves picked by hovering and clicking
    // them (the mouse at (x, Height - y) of WorldToScreen), the panel's grid rows clicked, OK.
    [Collection("Application object")]
    public class ToolpathPanelTests
    {
        // Toolpath manipulation on a machine with X, Y, Z slides and C, B hinges (a direct controller each). OK with no start or
        // end picked: no modifier, the toolpath unchanged (Cancel closes it). Then "Select start", the second move clicked, the fifth (end): 4 rows
        // (Mode, RX, RY); the first row clicked shows a ring per hinge in the viewport; seen from the front, angle step 25 typed,
        // the B ring's handle dragged once: B 25 on that row; OK: the range's normals tilt 25 degrees about y at its start and
        // come back up along its length (13.3 and 6.7 at the third and fourth moves' ends) to (0, 0, 1) at its end.
        [Fact]
        public void ToolpathManipulationTiltsTheRangeByTheDraggedRing()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserRibbonCommandTests.LaserSession(Brep.CreateBox(200, 100, 10));
                string machine = WriteMachine();
                try { session.Project.LoadMachine(machine); }
                finally { System.IO.File.Delete(machine); }
                var moves = Rectangle(session);

                var panel = session.Start("m_BBIToolpathManipulation");
                session.OK(panel);
                Assert.Empty(session.Project.CAMDefinition.Modificators);
                Assert.All(session.Project.ActiveCAMSetup.Job.GetElements<ACAMMove>(true, false), m => Assert.Equal(Vector3D.AxisZ, m.GlobalEndFrame.Z));
                MeshCommandTests.Find<SimpleButton>(panel, "m_SBCancel").PerformClick();

                panel = session.Start("m_BBIToolpathManipulation");
                var cmd = (NormalRotationModifierCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(MeshCommandTests.Find<CheckButton>(panel, "m_CheckButtonSelectStart"), new object[] { EventArgs.Empty });
                Click(session, Mid(moves[1]));
                Click(session, Mid(moves[4]));
                var grid = MeshCommandTests.Find<DevExpress.XtraGrid.GridControl>(panel, "m_GCControlPoints");
                Assert.Equal(new[] { "Mode", "RX", "RY" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(4, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                var rings = session.Viewport.Viewports[0].OriginSymbols.OfType<MiteVex.LaserTools.CAM.Manipulators.JointManipulator>().ToList();
                Assert.Equal(new[] { "Head.C", "Head.B" }, rings.Select(r => r.Joint.Name));

                session.Viewport.SetView(devDept.Eyeshot.viewType.Front);
                MeshCommandTests.Find<DoubleInputSpinEdit>(panel, "m_DIRotationStep").Value = 25;
                var o = session.Viewport.WorldToScreen(rings[1].Frame.Root);
                int x = (int)Math.Round(o.X) + 10, y = session.Viewport.Height - (int)Math.Round(o.Y);
                session.Viewport.Drag(x, y, x - 5, y - 10);
                Assert.Equal("25.0", grid.Rows[0].Cells[2].FormattedValue);
                session.OK(panel);

                Assert.Single(session.Project.CAMDefinition.Modificators);
                var tilt = session.Project.ActiveCAMSetup.Job.GetElements<ACAMMove>(true, false).Select(m => m.GlobalEndFrame.Z).ToList();
                var expected = new[] { 25, 25, 25 * 160 / 300.0, 25 * 80 / 300.0, 0, 0 };
                for (int i = 0; i < 6; i++)
                {
                    double angle = expected[i] * Math.PI / 180;
                    Assert.True((tilt[i] - new Vector3D(Math.Sin(angle), 0, Math.Cos(angle))).Length < 1e-6, "move " + i + ": " + tilt[i]);
                }
            });
        }

        // Toolpath manipulation with the angle grid snap switched off (after angle step 25 typed): the B ring's handle dragged
        // once, as above, from 10 px right of its centre to 5 right and 10 up: B follows the drag, atan(10 / 5) = 63.4 on that
        // row, not one 25-degree step.
        [Fact]
        public void ToolpathManipulationWithoutSnapTiltsByTheDraggedAngle()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserRibbonCommandTests.LaserSession(Brep.CreateBox(200, 100, 10));
                string machine = WriteMachine();
                try { session.Project.LoadMachine(machine); }
                finally { System.IO.File.Delete(machine); }
                var moves = Rectangle(session);

                var panel = session.Start("m_BBIToolpathManipulation");
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(MeshCommandTests.Find<CheckButton>(panel, "m_CheckButtonSelectStart"), new object[] { EventArgs.Empty });
                Click(session, Mid(moves[1]));
                Click(session, Mid(moves[4]));
                var grid = MeshCommandTests.Find<DevExpress.XtraGrid.GridControl>(panel, "m_GCControlPoints");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                var ring = session.Viewport.Viewports[0].OriginSymbols.OfType<MiteVex.LaserTools.CAM.Manipulators.JointManipulator>().Single(r => r.Joint.Name == "Head.B");

                session.Viewport.SetView(devDept.Eyeshot.viewType.Front);
                MeshCommandTests.Find<DoubleInputSpinEdit>(panel, "m_DIRotationStep").Value = 25;
                MeshCommandTests.Find<CheckEdit>(panel, "m_CBIAngleGridSnap").Checked = false;
                var o = session.Viewport.WorldToScreen(ring.Frame.Root);
                int x = (int)Math.Round(o.X) + 10, y = session.Viewport.Height - (int)Math.Round(o.Y);
                session.Viewport.Drag(x, y, x - 5, y - 10);
                Assert.Equal(Math.Atan2(10, 5) * 180 / Math.PI, Cell(grid, 0, 2), 0);
                MeshCommandTests.Find<SimpleButton>(panel, "m_SBCancel").PerformClick();
            });
        }

        // Toolpath replacement: the three modes named apart; "Replace with linear steps", the second and fifth moves clicked
        // (start and end), two points Alt-clicked on the preview line from the start's start to the end's end: 2 rows X/Y/Z, the
        // first row clicked makes its point current (the manipulator there); OK: the second to fifth moves give way to steps
        // through the points.
        [Fact]
        public void ToolpathReplacementReplacesThePickedRangeBySteps()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserRibbonCommandTests.LaserSession(Brep.CreateBox(200, 100, 10));
                var moves = Rectangle(session);
                var panel = session.Start("m_BBIToolpathReplacment");
                var cmd = (DrawToolpathReplacementCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                var mode = MeshCommandTests.Find<ComboBoxEdit>(panel, "m_CBManipulatorMode");
                Assert.Equal(new[] { "Modify position", "Replace with linear steps", "Replace with arcs" }, mode.Properties.Items.Cast<object>().Select(i => i.ToString()));
                mode.SelectedIndex = 1;

                Click(session, Mid(moves[1]));
                Click(session, Mid(moves[4]));
                Point3D a = moves[1].GlobalStart, b = moves[4].GlobalEnd;
                SurfaceCommandTests.MouseViewport.Hold(Keys.Menu, true);
                try
                {
                    Click(session, Lerp(a, b, 1.0 / 3));
                    Click(session, Lerp(a, b, 2.0 / 3));
                }
                finally { SurfaceCommandTests.MouseViewport.Hold(Keys.Menu, false); }
                var grid = MeshCommandTests.Find<DevExpress.XtraGrid.GridControl>(panel, "m_GCControlPoints");
                Assert.Equal(new[] { "X", "Y", "Z" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                var points = new[] { Lerp(a, b, 1.0 / 3), Lerp(a, b, 2.0 / 3) };
                Assert.Equal(2, grid.Rows.Count);
                for (int i = 0; i < 2; i++)
                    Assert.True(new Point3D(Cell(grid, i, 0), Cell(grid, i, 1), Cell(grid, i, 2)).DistanceTo(points[i]) < 1, "row " + i);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Assert.Equal(0, cmd.CurrentPointIndex);
                var current = session.Viewport.ObjectManipulator.Transformation;
                Assert.True(new Point3D(current[0, 3], current[1, 3], current[2, 3]).DistanceTo(points[0]) < 1);
                session.OK(panel);

                var after = session.Project.ActiveCAMSetup.Job.GetElements<ACAMMove>(true, false).Select(m => m.GlobalEnd).ToList();
                Assert.Equal(5, after.Count);
                Assert.Equal(0, after[0].DistanceTo(moves[0].GlobalEnd), 6);
                Assert.True(after[1].DistanceTo(points[0]) < 1 && after[2].DistanceTo(points[1]) < 1);
                Assert.Equal(0, after[3].DistanceTo(b), 6);
                Assert.Equal(0, after[4].DistanceTo(moves[5].GlobalEnd), 6);
            });
        }

        // Six moves round the rectangle (20, 20) to (180, 80) at z 10, normals up, in the active setup's job; shown as the
        // project shows a computed toolpath.
        private static List<ACAMMove> Rectangle(LaserRibbonCommandTests.LaserSession session)
        {
            var p = new[] { new Point3D(20, 20, 10), new Point3D(100, 20, 10), new Point3D(180, 20, 10), new Point3D(180, 80, 10), new Point3D(100, 80, 10), new Point3D(20, 80, 10), new Point3D(20, 20, 10) };
            var group = new CAMGroup("Rectangle", session.Project);
            for (int i = 1; i < p.Length; i++)
                group.Add(new LinearMove(session.Project, p[i - 1], p[i], Vector3D.AxisZ, Vector3D.AxisZ) { FeedRate = 1000 });
            session.Project.ActiveCAMSetup.Job.Add(group);
            session.Viewport.Size = new System.Drawing.Size(400, 300);
            session.Project.UpdateSimulation();
            return group.GetElements<ACAMMove>(true);
        }

        // X, Y and Z slides, then a C hinge about z and a B hinge about y, the tool at the end; a solver moves the slides, a
        // direct controller each hinge.
        private static string WriteMachine()
        {
            var chain = new KinematicChainInfo { Name = "Head", Root = new JointInfo { Name = "Base" } };
            foreach (var (name, axis) in new[] { ("X", new VectorInfo(1, 0, 0)), ("Y", new VectorInfo(0, 1, 0)), ("Z", new VectorInfo(0, 0, 1)) })
                chain.Joints.Add(new JointInfo { Name = name, Type = JointType.Prismatic, Pos = new VectorInfo(0, 0, 0), Axis = axis, Min = -1000, Max = 1000 });
            chain.Joints[0].RefDir = new VectorInfo(0, 1, 0);
            chain.Joints.Add(new JointInfo { Name = "C", NCAxisName = "C", Type = JointType.Hinge, Pos = new VectorInfo(0, 0, 0), Axis = new VectorInfo(0, 0, 1), Min = -180, Max = 180 });
            chain.Joints.Add(new JointInfo { Name = "B", NCAxisName = "B", Type = JointType.Hinge, Pos = new VectorInfo(0, 0, 0), Axis = new VectorInfo(0, 1, 0), Min = -90, Max = 90 });
            chain.Joints.Add(new JointInfo { Name = "TCP", Type = JointType.Fixed, Pos = new VectorInfo(0, 0, 0), AttachTool = true });
            var controllers = new List<AxisControllerDefinition>
            {
                new SolverAxisControllerDefinition { Name = "XYZ", SolverName = "TRAORISolver", Joints = new[] { "Head.X", "Head.Y", "Head.Z" } },
                new DirectAxisControllerDefinition { Name = "C", NCAxisName = "C", Joints = new[] { "Head.C" } },
                new DirectAxisControllerDefinition { Name = "B", NCAxisName = "B", Joints = new[] { "Head.B" } },
            };
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Head" + Guid.NewGuid().ToString("N") + ".ltm");
            new MachineDefinition { Kinematics = new List<KinematicChainInfo> { chain }, Controllers = controllers }.SaveAs(path);
            return path;
        }

        private static double Cell(DataGridView grid, int row, int column) => double.Parse((string)grid.Rows[row].Cells[column].FormattedValue, System.Globalization.CultureInfo.CurrentCulture);

        private static Point3D Mid(ACAMMove move) => Point3D.MidPoint(move.GlobalStart, move.GlobalEnd);

        private static Point3D Lerp(Point3D a, Point3D b, double t) => a + (b - a) * t;

        // A click on the viewport where the point shows.
        private static void Click(LaserRibbonCommandTests.LaserSession session, Point3D p)
        {
            var s = session.Viewport.WorldToScreen(p);
            session.Viewport.Click((int)Math.Round(s.X), session.Viewport.Height - (int)Math.Round(s.Y));
        }
    }
}
