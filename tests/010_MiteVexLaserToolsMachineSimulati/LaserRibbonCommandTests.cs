using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Licensing;
using MiteVex.LaserTools.MachineSimulation.Commands.Simulation;
using OCC.BRepPrimAPI;
using OCC.STEPControl;
using Tests.CAM;
using Tests.LaserTools;
using Xunit;
using CAMPath = MiteVex.LaserTools.CAM.CAMElements.Path;
using Path = System.IO.Path;

namespace Tests.MachineSimulation
{
    // The laser ribbon's commands as a user runs them: a CAM project (a new one holds EmptyMachine) with a 20 x 10 x 5 box
    // part opened from STEP, the command started by its ribbon button, its side panel in the main window's command panel,
    // the part clicked in the viewport (seen from above, a pixel a unit), OK, then the setup's Update as the project
    // tree's menu runs it; the moves that come back are read.
    [Collection("Application object")]
    public class LaserRibbonCommandTests
    {
        // Laser cutting 2D: "Add", the top face clicked (its outline), Enter, tool radius 0.5, OK, Update: one path, its cut (all
        // but the leads) a closed loop 0.5 round the top outline at z 5; nothing runs on the edge itself.
        [Fact]
        public void LaserCutting2DCutsTheTopOutlineOnceAtTheToolRadius()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBILaserCutting2D");
                Button(panel, "Add").PerformClick();
                session.Viewport.Click(10, 5);
                session.App.CmdManager.CommandStack.ActiveCommand.Accept();
                Editor(panel, "m_SpinEditRadius").Value = 0.5;
                session.OK(panel);
                session.Update();

                var path = Assert.Single(session.Project.ActiveCAMSetup.Job.GetElements<CAMPath>(true, false));
                var cut = path.GetElements<ACAMMove>(true, false).Where(m => m.ParentGroup == path).ToList();
                Assert.Equal(0, cut.First().GlobalStart.DistanceTo(cut.Last().GlobalEnd), 3);
                Assert.All(cut.Select(m => m.GlobalStart), p => Assert.Equal(0.5, FromOutline(p), 2));
            });
        }

        // Laser cutting 2D: "Add", the top face clicked, Enter, lead-in feed 250 and lead-out feed 350 typed in the feeds group,
        // OK: the operation's lead settings carry the typed feeds.
        [Fact]
        public void LaserCutting2DKeepsTheTypedLeadFeeds()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBILaserCutting2D");
                Button(panel, "Add").PerformClick();
                session.Viewport.Click(10, 5);
                session.App.CmdManager.CommandStack.ActiveCommand.Accept();
                Editor(panel, "m_DILeadInFeed").Value = 250;
                Editor(panel, "m_DILeadOutFeed").Value = 350;
                session.OK(panel);

                var op = Assert.Single(session.Project.ActiveCAMSetup.Features.OfType<MiteVex.LaserTools.CAM.Operations.LaserCut2DOperation>());
                Assert.Equal(new[] { 250.0, 350.0 }, new[] { op.LeadInOutSettings.LeadInSettings.Feed, op.LeadInOutSettings.LeadOutSettings.Feed });
            });
        }

        // Laser welding 2D: its panel opens; "Add", the four top edges clicked, Enter, the top face clicked, Enter; offset 0,
        // lead-in feed 250 and lead-out feed 350 typed on its tabs; OK, Update: the weld runs on the outline at z 5, its
        // lead-in at 250, its lead-out at 350.
        [Fact]
        public void LaserWelding2DWeldsThePickedOutlineWithTheTypedLeadFeeds()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBILaserWelding2D");
                Button(panel, "Add").PerformClick();
                session.PickTopEdgesAndFace();
                session.Tab(panel, "m_TabParameters");
                Editor(panel, "m_DIContourOffset").Value = 0;
                session.Tab(panel, "m_TabTechnology");
                Editor(panel, "m_DILeadInFeed").Value = 250;
                Editor(panel, "m_DILeadOutFeed").Value = 350;
                session.OK(panel);
                session.Update();

                var path = Assert.Single(session.Project.ActiveCAMSetup.Job.GetElements<CAMPath>(true, false));
                Assert.All(path.GetElements<ACAMMove>(true, false).Where(m => m.ParentGroup == path).Select(m => m.GlobalStart), p => Assert.Equal(0, FromOutline(p), 3));
                Assert.Equal(250, Assert.Single(path.GetElements<LeadIn>(true, false)).GetElements<ACAMMove>(true, false).Single().FeedRate);
                Assert.Equal(350, Assert.Single(path.GetElements<LeadOut>(true, false)).GetElements<ACAMMove>(true, false).Single().FeedRate);
            });
        }

        // Offset slots: "Add", the four top edges and the top face picked, contour feed 1234, lead-in feed 250 and safe retract
        // distance 7 typed, OK: the operation the setup gets carries the typed values.
        [Fact]
        public void OffsetSlotsKeepsTheTypedFeedsAndRetractDistance()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBIOffsetSlot");
                Button(panel, "Add").PerformClick();
                session.PickTopEdgesAndFace();
                Editor(panel, "m_DIContourFeed").Value = 1234;
                Editor(panel, "m_DILeadInFeed").Value = 250;
                Editor(panel, "m_DISafeRetractDistance").Value = 7;
                session.OK(panel);

                var op = Assert.Single(session.Project.ActiveCAMSetup.Features.OfType<MiteVex.LaserTools.CAM.Operations.LaserWeldOffsetSlots2DOperation>());
                Assert.Equal(new[] { 1234.0, 250.0, 7.0 }, new[] { op.ContourFeed, op.LeadInFeed, op.SafeRetractDistance });
            });
        }

        // Rotation parallel / spiral build: OK pressed before an axis was picked: the "Definition incomplete" message, the
        // command stays; "Select axis" then clicked and the front top edge picked: the operation gets that axis.
        [Theory]
        [InlineData("m_BBIRotationParallelBuild")]
        [InlineData("m_BBIRotationSpiralBuild")]
        public void RotationBuildOKWithoutAxisLeavesTheAxisPickable(string button)
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                // Behind the licence check, with the five-axis module the commands ask for.
                session.App.License = new AppLicense(LicenseModules.LaserFiveAxisPremium);
                var panel = session.Start(button);
                var cmd = session.App.CmdManager.CommandStack.ActiveCommand;
                Assert.Contains("Definition incomplete", ToolpathCommandTests.CloseMessageBoxes(() => session.OK(panel)));
                Assert.Same(cmd, session.App.CmdManager.CommandStack.ActiveCommand);
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonSelectAxis").PerformClick();
                session.Viewport.Click(10, 0);

                var axis = cmd switch
                {
                    MiteVex.LaserTools.MachineSimulation.Commands.RotationSymmetricOffsetsOnSurfaceCommand c => c.Operation.ReferenceGeometryAxis,
                    MiteVex.LaserTools.MachineSimulation.Commands.SymmetricSpiralCommand c => c.Operation.ReferenceGeometryAxis,
                    _ => null,
                };
                Assert.NotNull(axis);
            });
        }

        // Laser welding 2D offset from the outline: the four top edges and the top face picked, the offset typed (0.3, its
        // default, outside; -0.3 inside), OK, Update: the weld is one closed loop round the outline at that distance, z 5,
        // each move along a side of the offset rectangle and its four square corners reached.
        [Theory]
        [InlineData(0.3)]
        [InlineData(-0.3)]
        public void LaserWelding2DWeldsOneLoopAtTheTypedOffset(double offset)
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBILaserWelding2D");
                Button(panel, "Add").PerformClick();
                session.PickTopEdgesAndFace();
                session.Tab(panel, "m_TabParameters");
                Editor(panel, "m_DIContourOffset").Value = offset;
                session.OK(panel);
                session.Update();

                var path = Assert.Single(session.Project.ActiveCAMSetup.Job.GetElements<CAMPath>(true, false));
                var weld = path.GetElements<ACAMMove>(true, false).Where(m => m.ParentGroup == path).ToList();
                Assert.Equal(0, weld.First().GlobalStart.DistanceTo(weld.Last().GlobalEnd), 3);
                double lo = -offset, hx = 20 + offset, hy = 10 + offset;
                Assert.All(weld.Select(m => Point3D.MidPoint(m.GlobalStart, m.GlobalEnd)), p =>
                    Assert.Equal(0, Math.Abs(p.Z - 5) + Math.Min(Math.Min(Math.Abs(p.X - lo), Math.Abs(p.X - hx)), Math.Min(Math.Abs(p.Y - lo), Math.Abs(p.Y - hy))), 3));
                foreach (var corner in new[] { new Point3D(lo, lo, 5), new Point3D(hx, lo, 5), new Point3D(hx, hy, 5), new Point3D(lo, hy, 5) })
                    Assert.Contains(weld, m => m.GlobalStart.DistanceTo(corner) < 1e-3);
            });
        }

        // Constant offset: "Add contour", the four top edges clicked, Enter, the top face clicked (the step its contour
        // sequence shares with the assign-faces sequence), Enter; on the Parameters tab offset mode "number of offsets",
        // count 3, width 2 typed; OK, Update: the pass round the top outline at z 5 and the passes inside the face 2 and
        // 4 from it (a third, 6 from it, would lie beyond the middle of the 10 wide face).
        [Fact]
        public void ConstantOffsetRunsTheTypedOffsetsInsideTheTopFace()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBIMultiAxisCoating");
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonAddContour").PerformClick();
                session.PickTopEdgesAndFace();
                session.Tab(panel, "m_TabParameters");
                MeshCommandTests.Find<ComboBoxEdit>(panel, "m_CBEOffsetMode").SelectedIndex = 1;
                MeshCommandTests.Find<IntegerInputSpinEdit>(panel, "m_IIOffsetCount").Value = 3;
                Editor(panel, "m_DIOffsetWidth").Value = 2;
                session.OK(panel);
                session.Update();

                // A level line on the mesh runs at its distance from the outline; only where it cuts a kink of the distance
                // (two sides as near within an element, 2) between its triangles' corners, up to an element further in.
                var levels = session.Project.ActiveCAMSetup.Job.GetElements<CAMPath>(true, false).Select(path =>
                {
                    var starts = path.GetElements<ACAMMove>(true, false).Select(m => m.GlobalStart).ToList();
                    double level = Math.Round(starts.Min(FromOutline));
                    Assert.All(starts, p => Assert.InRange(FromOutline(p), level - 0.01,
                        new[] { p.X, 20 - p.X, p.Y, 10 - p.Y }.OrderBy(d => d).Take(2).Aggregate((a, b) => b - a) < 2 ? level + 1 : level + 0.01));
                    return level;
                });
                Assert.Equal(new[] { 0.0, 2, 4 }, levels.OrderBy(l => l));
            });
        }

        // Constant offset with its sides flipped (the flip box ticked): the first side's order set to "shortest" (choice 2),
        // then back to the first choice: the operation runs right then left again, as before "shortest", and its right side
        // is no longer discarded.
        [Fact]
        public void ConstantOffsetFlippedFirstSideBackFromShortestRunsRightThenLeftAgain()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBIMultiAxisCoating");
                var op = ((MiteVex.LaserTools.MachineSimulation.Commands.LaserConstantOffsetOperationCommand)session.App.CmdManager.CommandStack.ActiveCommand).Operation;
                MeshCommandTests.Find<CheckEdit>(panel, "m_CEFlipMachiningSides").Checked = true;
                Assert.True(op.OverallSortingMode.HasFlag(ToolPathSortingMode.RightThenLeft));
                var order = MeshCommandTests.Find<ComboBoxEdit>(panel, "m_CBEFirstSideMachiningOrder");
                order.SelectedIndex = 2;
                order.SelectedIndex = 0;

                Assert.True(op.OverallSortingMode.HasFlag(ToolPathSortingMode.RightThenLeft), op.OverallSortingMode.ToString());
                Assert.False(op.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight), op.OverallSortingMode.ToString());
            });
        }

        // Normal deviation check on a 300 x 300 x 10 box part: eight moves of 10 along the middle of the top, the third and fourth
        // with their tool normals tilted 30 degrees, the last two 40 degrees; its ribbon button, no face picked (all parts), the
        // panel's start button: the grid lists two runs of two moves, at 30 and 40 degrees; the untilted moves are in none.
        [Fact]
        public void NormalDeviationCheckListsTheTiltedRunsOfABrepPart()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession(Brep.CreateBox(300, 300, 10));
                var group = new CAMGroup("Pass", session.Project);
                foreach (var (tilt, i) in new[] { 0, 0, 30, 30, 0, 0, 40, 40 }.Select((t, i) => (t * Math.PI / 180, i)))
                {
                    var normal = new Vector3D(0, Math.Sin(tilt), Math.Cos(tilt));
                    group.Add(new LinearMove(session.Project, new Point3D(110 + 10 * i, 150, 10), new Point3D(120 + 10 * i, 150, 10), normal, normal) { FeedRate = 1000 });
                }
                session.Project.ActiveCAMSetup.Job.Add(group);
                var panel = session.Start("m_BBINormalDeviationCheck");
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonStartWork").PerformClick();
                // The end of the check shows a message box: it is answered.
                bool answered = false;
                Assert.True(UIThread.WaitFor(() =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        box.BeginInvoke(new Action(box.Close));
                        answered = true;
                    }
                    return answered;
                }, 120), "the check did not end");

                // The grid's rows: their moves and angles as its columns read them; the grid shows them under its three columns.
                var grid = MeshCommandTests.Find<DevExpress.XtraGrid.GridControl>(panel, "m_GridProblemList");
                var rows = ((System.Collections.IList)grid.DataSource).Cast<object>()
                    .Select(row => (moves: Cell(row, "MoveCount"), angle: (double)Cell(row, "AngleDeviation"))).ToList();
                Assert.Equal(2, rows.Count);
                Assert.Equal(new[] { "Moves", "Deviation angle", "Path length" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(2, grid.Rows.Count);
                Assert.All(rows, row => Assert.Equal(2, row.moves));
                Assert.Equal(30, rows[0].angle, 1);
                Assert.Equal(40, rows[1].angle, 1);
            });

            static object Cell(object row, string column) => System.ComponentModel.TypeDescriptor.GetProperties(row)[column].GetValue(row);
        }

        // Constant offset: a contour added as above, its first edge's row clicked, "Add face" and the top face clicked (the
        // assign-faces sequence runs the face step it shares with the contour sequence to its end), then a second contour added
        // the same way: its face pick stays the contour sequence's, the second contour holds the top face; OK, Update: the first
        // contour kept its face, the pass on the outline and the default offsets (1 apart) inside the top come back.
        [Fact]
        public void ConstantOffsetAddsASecondContourAfterAFaceWasAssigned()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBIMultiAxisCoating");
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonAddContour").PerformClick();
                session.PickTopEdgesAndFace();
                var edges = MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(panel, "m_TreeContourEdges");
                edges.FocusedNode = edges.Nodes.First();
                MeshCommandTests.Find<SimpleButton>(panel, "m_BIAddContourFace").PerformClick();
                session.Viewport.Click(10, 5);
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonAddContour").PerformClick();
                session.PickTopEdgesAndFace();

                var cmd = (MiteVex.LaserTools.MachineSimulation.Commands.LaserConstantOffsetOperationCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                var contours = ((MiteVex.LaserTools.CAM.Operations.ContourOperation)cmd.Operation).Contours;
                Assert.Equal(2, contours.Count);
                Assert.Single(contours[1].Faces);
                session.OK(panel);
                session.Update();
                Assert.Equal(new[] { 0.0, 1, 2, 3, 4 }, session.Project.ActiveCAMSetup.Job.GetElements<CAMPath>(true, false)
                    .Select(p => Math.Round(p.GetElements<ACAMMove>(true, false).Min(m => FromOutline(m.GlobalStart)))).OrderBy(l => l));
            });
        }

        // UV iso curves: "Add face", the top face clicked, Enter, "Along U" checked, stepover 2 typed (the panel's default mode
        // fills the face at the stepover), OK, Update: ten passes across the top 2 apart, x 0 to 18, on the top.
        [Fact]
        public void UVIsoCurvesFillTheTopFaceAtTheTypedStepover()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBIUVIsoCurves");
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonAddFace").PerformClick();
                session.Viewport.Click(10, 5);
                session.App.CmdManager.CommandStack.ActiveCommand.Accept();
                session.Tab(panel, "m_TabParameters");
                MeshCommandTests.Find<CheckEdit>(panel, "m_CEAlongU").Checked = true;
                Editor(panel, "m_DIOffsetWidth").Value = 2;
                session.OK(panel);
                session.Update();

                var passes = session.Project.ActiveCAMSetup.Job.GetElements<CAMPath>(true, false)
                    .Select(p => p.GetElements<ACAMMove>(true, false).Select(m => m.GlobalStart).ToList()).ToList();
                Assert.Equal(Enumerable.Range(0, 10).Select(i => 2.0 * i), passes.Select(p => Math.Round(p.Average(q => q.X), 3)));
                Assert.All(passes.SelectMany(p => p), q => Assert.Equal(5, q.Z, 3));
            });
        }

        // Centreline: "Add", the four top edges and the top face clicked, defaults, OK, Update: the centre line of the top,
        // at y 5 from about x 2.5 to 17.5, z 5.
        [Fact]
        public void CenterlineRunsAlongTheMiddleOfTheTop()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                // Behind the licence check, with the cutting module the command asks for.
                session.App.License = new AppLicense(LicenseModules.Laser_Cutting);
                var panel = session.Start("m_BBICenterline");
                Button(panel, "Add").PerformClick();
                session.PickTopEdgesAndFace();
                session.OK(panel);
                session.Update();

                var points = session.Project.ActiveCAMSetup.Job.GetElements<ACAMMove>(true, false).SelectMany(m => new[] { m.GlobalStart, m.GlobalEnd }).ToList();
                Assert.NotEmpty(points);
                Assert.All(points, q => { Assert.Equal(5, q.Y, 1); Assert.Equal(5, q.Z, 3); });
                Assert.InRange(points.Min(q => q.X), 1.5, 3.5);
                Assert.InRange(points.Max(q => q.X), 16.5, 18.5);
            });
        }

        // Slicer (with the deposition module): beside the box part a mesh box part from x 30 to 40; the mesh clicked is not
        // taken (only a solid is sliced), the box clicked is: its body is the step's pick.
        [Fact]
        public void SlicerTakesTheClickedSolidNotTheMesh()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                session.App.License = new AppLicense(LicenseModules.Mill);
                var mesh = devDept.Eyeshot.Entities.Mesh.CreateBox(10, 10, 5);
                mesh.Translate(30, 0, 0);
                session.Project.Parts.Add(new MiteVex.LaserTools.CAM.Features.Part("Mesh", session.Project, "Mesh.stl", new MiteVex.LaserTools.Core.Geometry.Frame(),
                    new System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> { mesh }, new System.Collections.Generic.List<MiteVex.LaserTools.Core.Features.AFeature>()));
                session.Update();

                session.Start("m_BBISlicer");
                session.Viewport.Click(35, 5);
                Assert.Empty(session.Viewport.SelectionMgr.CurrentSelection);
                session.Viewport.Click(10, 5);

                var picked = Assert.Single(session.Viewport.SelectionMgr.CurrentSelection);
                Assert.Same(session.Project.Parts.First().Entities.OwnedEntities[0], picked.Item);
            });
        }

        // BuildBLISK (additive ribbon) on a STEP part of two bodies, a hub (cylinder r 5 h 20 on Z) and a blade (box x -1..1,
        // y 0..12, z 5..15), in the panel's order: in the Front view the axis button and the hub's side face clicked, "Add" of the
        // base set and the hub's side face, Enter; in the Top view "Add" of the build set and the blade's top face, Enter;
        // defaults, OK, Update: the layers lie on the blade from r 5 outward.
        [Fact]
        public void BuildBLISKLayersTheBladeOutwardFromTheHubAboutTheClickedAxis()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var blade = Brep.CreateBox(2, 12, 10);
                blade.Translate(-1, 0, 5);
                using var session = new LaserSession(Brep.CreateCylinder(5, 20), blade);
                // Behind the licence check, with the five axis module the command asks for.
                session.App.License = new AppLicense(LicenseModules.LaserFiveAxisPremium);
                var panel = session.Start("m_BBIBuildBLISK");
                var cmd = session.App.CmdManager.CommandStack.ActiveCommand;
                session.Viewport.SetView(viewType.Front);
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonSelectAxis").PerformClick();
                session.Viewport.Click(2, 10);
                AddFaces(panel, "m_UCBaseBodyFacesSelection");
                session.Viewport.Click(2, 10);
                cmd.Accept();
                session.Viewport.SetView(viewType.Top);
                AddFaces(panel, "m_UCBuildBodyFaceSelection");
                session.Viewport.Click(0, 10);
                cmd.Accept();
                session.OK(panel);
                session.Update();

                var points = session.Project.ActiveCAMSetup.Job.GetElements<ACAMMove>(true, false).Select(m => m.GlobalEnd).ToList();
                Assert.NotEmpty(points);
                Assert.All(points, p => { Assert.InRange(p.X, -1.1, 1.1); Assert.InRange(p.Z, 4.9, 15.1); });
                Assert.InRange(points.Min(p => p.Y), 4.5, 5.5);
                Assert.InRange(points.Max(p => p.Y), 9.5, 12);
            });
        }

        // BuildBLISK as above, with connection feed 1234 typed on the parameters tab before OK: the operation keeps 1234.
        [Fact]
        public void BuildBLISKKeepsTheTypedConnectionFeed()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var blade = Brep.CreateBox(2, 12, 10);
                blade.Translate(-1, 0, 5);
                using var session = new LaserSession(Brep.CreateCylinder(5, 20), blade);
                session.App.License = new AppLicense(LicenseModules.LaserFiveAxisPremium);
                var panel = session.Start("m_BBIBuildBLISK");
                var cmd = (MiteVex.LaserTools.MachineSimulation.Commands.BuildBLISKCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                session.Viewport.SetView(viewType.Front);
                MeshCommandTests.Find<SimpleButton>(panel, "m_ButtonSelectAxis").PerformClick();
                session.Viewport.Click(2, 10);
                AddFaces(panel, "m_UCBaseBodyFacesSelection");
                session.Viewport.Click(2, 10);
                cmd.Accept();
                session.Viewport.SetView(viewType.Top);
                AddFaces(panel, "m_UCBuildBodyFaceSelection");
                session.Viewport.Click(0, 10);
                cmd.Accept();
                session.Tab(panel, "m_TabParameters");
                Editor(panel, "m_DIConnectionFeed").Value = 1234;
                session.OK(panel);

                Assert.Equal(1234, cmd.Operation.ConnectionFeed);
            });
        }

        // Material deposition (verification ribbon) on a pass taught along the top, (0, 5, 5) to (20, 5, 5): Rectangle, width 2
        // and height 1 typed, "Update profile"; OK while the bead is built is refused; "Build result mesh": the bead and the
        // result mesh are 2 across and 1 high along the pass. OK, the button again: the panel shows Rectangle 2 x 1.
        [Fact]
        public void MaterialDepositionBuildsTheTypedBeadAndShowsItAgain()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var up = new Vector3D(0, 0, 1);
                var group = new CAMGroup("Pass", session.Project);
                group.Add(new LinearMove(session.Project, new Point3D(0, 5, 5), new Point3D(20, 5, 5), up, up) { FeedRate = 1000 });
                session.Project.ActiveCAMSetup.Job.Add(group);
                var panel = session.Start("m_BBIDeposition");
                var cmd = (MaterialDepositionConfig)session.App.CmdManager.CommandStack.ActiveCommand;
                MeshCommandTests.Find<ComboBoxEdit>(panel, "m_CBProfileType").SelectedItem = ProfileType.Rectangle;
                MeshCommandTests.Find<SpinEdit>(panel, "m_SEWidth").Value = 2;
                MeshCommandTests.Find<SpinEdit>(panel, "m_SEHeight").Value = 1;
                MeshCommandTests.Find<SimpleButton>(panel, "m_SBUpdateProfile").PerformClick();
                session.OK(panel);
                Assert.Same(cmd, session.App.CmdManager.CommandStack.ActiveCommand);
                Assert.True(UIThread.WaitFor(() => !cmd.Working, 120), "the bead was not built");
                var bead = Assert.Single(cmd.Feature.Sweeps).GetCompleteMesh();
                bead.Regen(0.01);
                var before = session.Viewport.Entities.ToList();
                MeshCommandTests.Find<SimpleButton>(panel, "m_SBBuildResultMesh").PerformClick();
                var result = Assert.IsType<Mesh>(Assert.Single(session.Viewport.Entities.Except(before)));
                result.Regen(0.01);
                foreach (var mesh in new[] { bead, result })
                {
                    Assert.InRange(mesh.BoxSize.X, 19, 21);
                    Assert.InRange(mesh.BoxSize.Y, 1.8, 2.2);
                    Assert.InRange(mesh.BoxSize.Z, 0.8, 1.2);
                }
                session.OK(panel);

                panel = session.Start("m_BBIDeposition");
                Assert.Equal(ProfileType.Rectangle, MeshCommandTests.Find<ComboBoxEdit>(panel, "m_CBProfileType").SelectedItem);
                Assert.Equal(new[] { 2m, 1m }, new[] { MeshCommandTests.Find<SpinEdit>(panel, "m_SEWidth").Value, MeshCommandTests.Find<SpinEdit>(panel, "m_SEHeight").Value });
            });
        }

        // The "Add" button of the panel's face set list of that name.
        private static void AddFaces(Control panel, string faceSet) =>
            MeshCommandTests.Find<SimpleButton>(MeshCommandTests.Find<Control>(panel, faceSet), "m_ButtonAddFace").PerformClick();

        // Set origin: the manipulator shows at the active origin, the world origin; its X arrow pressed 40 pixels right of it and
        // dragged 20 pixels further, OK: the setup's new origin step moves the origin 20 along x from where it is defined.
        [Fact]
        public void SetOriginMovesTheOriginByTheDraggedArrow()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                var panel = session.Start("m_BBISetOrigin");
                session.Viewport.Drag(40, 0, 60, 0);
                session.OK(panel);

                var step = Assert.Single(session.Project.ActiveCAMSetup.Features.OfType<MiteVex.LaserTools.CAM.Operations.ChangeOriginOperation>());
                Assert.Equal(new[] { 20.0, 0.0, 0.0 }, new[] { step.NewTransformation.Root.X, step.NewTransformation.Root.Y, step.NewTransformation.Root.Z }.Select(c => Math.Round(c, 6)));
            });
        }

        // How far the point lies from the top outline of the box, (0, 0, 5) to (20, 10, 5).
        private static double FromOutline(Point3D p)
        {
            double dx = Math.Max(Math.Max(-p.X, p.X - 20), 0), dy = Math.Max(Math.Max(-p.Y, p.Y - 10), 0);
            double outside = Math.Sqrt(dx * dx + dy * dy), inside = Math.Min(Math.Min(p.X, 20 - p.X), Math.Min(p.Y, 10 - p.Y));
            return Math.Abs(p.Z - 5) + (outside > 0 ? outside : inside);
        }

        private static DoubleInputSpinEdit Editor(Control panel, string name) => MeshCommandTests.Find<DoubleInputSpinEdit>(panel, name);

        // The panel's button with that text.
        private static Button Button(Control parent, string text) =>
            parent.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text) ?? parent.Controls.Cast<Control>().Select(c => Button(c, text)).FirstOrDefault(b => b != null);

        // Teach on the new project's EmptyMachine: it starts with no message and no ring (the machine has no hinge), and is ended.
        // Load machine, the gantry with a C hinge typed in its dialog:
        // the machine loads with no message, and Teach then starts with the C ring; Teach ended, the same file loads again.
        [Fact]
        public void LoadMachineAfterTeachOnTheEmptyMachineLoadsAndTeachTurnsItsHinge()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Teach" + Guid.NewGuid().ToString("N"))).FullName;
                try
                {
                    string machine = GantryProgramTests.WriteGantry(dir, rotaryC: true);
                    Assert.Null(ToolpathCommandTests.CloseMessageBoxes(() => session.Start("m_BBITeachLinearMoves")));
                    var empty = Assert.IsType<MiteVex.LaserTools.MachineSimulation.Commands.ManualMovesCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                    Assert.Empty(session.Viewport.ActiveViewport.OriginSymbols.OfType<MiteVex.LaserTools.CAM.Manipulators.JointManipulator>());
                    empty.Cancel(true);
                    Assert.Empty(DocumentSaveOpenTests.AnsweringFileDialog(machine, () => LaserSession.Click(session.App, "m_BBILoadMachine")));
                    Assert.Equal("Gantry", session.Project.Machine.Name);

                    session.Start("m_BBITeachLinearMoves");
                    var teach = Assert.IsType<MiteVex.LaserTools.MachineSimulation.Commands.ManualMovesCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                    var ring = Assert.Single(session.Viewport.ActiveViewport.OriginSymbols.OfType<MiteVex.LaserTools.CAM.Manipulators.JointManipulator>());
                    Assert.Equal("Gantry.C", ring.Joint.Name);
                    teach.Cancel(true);
                    Assert.Empty(DocumentSaveOpenTests.AnsweringFileDialog(machine, () => LaserSession.Click(session.App, "m_BBILoadMachine")));
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            });
        }

        // Scan (the laser ribbon's button) started and cancelled: the move handle's rotation rings, hidden while the scan's tool
        // tip handle is up, are shown again.
        [Fact]
        public void ScanCancelledShowsTheMoveHandlesRotationRingsAgain()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserSession();
                // Behind the licence check, with the modules the command asks for.
                session.App.License = new AppLicense(LicenseModules.CapLasPerc | LicenseModules.CapLas51Ax);
                var manipulator = session.Viewport.ObjectManipulator;
                var panel = session.Start("m_BBIScanOperation");
                Assert.False(manipulator.RotateZ.Visible);
                MeshCommandTests.Find<SimpleButton>(panel, "m_SBCancel").PerformClick();
                Assert.True(manipulator.RotateX.Visible && manipulator.RotateY.Visible && manipulator.RotateZ.Visible);
            });
        }

        // The CAM project made active in the application, as the program opens a new one, with the box part loaded.
        internal sealed class LaserSession : IDisposable
        {
            private readonly ProjectUpdates m_Updates;
            // The main window's command panel on the screen.
            private readonly Form m_Form = new Form();
            private readonly string m_Step = Path.ChangeExtension(Path.GetTempFileName(), ".step");

            // The part: the 20 x 10 x 5 box, or the bodies given.
            public LaserSession(params Brep[] bodies)
            {
                App = LaserToolsApp.Instance;
                App.Settings = new MiteVex.LaserTools.Settings.Settings();
                var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAMProject, false);
                Viewport = new SurfaceCommandTests.MouseViewport { Settings = App.Settings, Doc = doc, Visible = true };
                Project = new Project(Viewport);
                m_Updates = new ProjectUpdates(Project);
                doc.Definition = Project;
                var window = new DeleteBodiesCommandTests.MainWindow(App, Viewport);
                App.UIManager.MainWindow = window;
                App.MainWindow = window;
                m_Form.Controls.Add(window.CommandDockPanel);
                StartTests.Initialise(App);
                App.Viewports.Add(Viewport);
                App.ActivateDocument(doc);

                if (bodies.Length > 0)
                    new WriteSTEP(new WriteParamsWithUnits(bodies, null, null, linearUnitsType.Millimeters, false), m_Step).DoWork(null, null);
                else
                    using (var writer = new STEPControl_Writer())
                    {
                        writer.Transfer(new BRepPrimAPI_MakeBox(20, 10, 5).Shape(), STEPControl_StepModelType.STEPControl_AsIs);
                        writer.Write(m_Step);
                    }
                Project.Parts.AddNew(m_Step, true);
                Assert.True(UIThread.WaitFor(() => Project.Parts.Count == 1, 60), "The part did not load.");
                m_Updates.Wait();
            }

            public LaserToolsApp App { get; }
            public SurfaceCommandTests.MouseViewport Viewport { get; }
            public Project Project { get; }

            // Clicks the laser ribbon's button; gives the side panel the command shows.
            public Control Start(string button)
            {
                Click(App, button);
                m_Form.Show();
                return (Control)App.UIManager.GetActiveSideControl();
            }

            // Clicks the button of the active document's ribbon.
            internal static void Click(LaserToolsApp app, string button) =>
                ((DeleteBodiesCommandTests.MainWindow)app.MainWindow).DevExpressRibbon.MergedPages.SelectMany(p => p.Groups)
                    .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Item).First(i => i.Name == button).PerformClick();

            // The top outline's four edges clicked (the last three with Ctrl held), Enter, the top face clicked, Enter.
            public void PickTopEdgesAndFace()
            {
                Viewport.Click(10, 0);
                SidePanelCommandTests.HoldControl(() =>
                {
                    Viewport.Click(20, 5);
                    Viewport.Click(10, 10);
                    Viewport.Click(0, 5);
                });
                var cmd = App.CmdManager.CommandStack.ActiveCommand;
                cmd.Accept();
                Viewport.Click(10, 5);
                cmd.Accept();
            }

            // The panel's tab clicked: that page shown.
            public void Tab(Control panel, string page)
            {
                var tabs = MeshCommandTests.Find<DevExpress.XtraTab.XtraTabControl>(panel, "m_TabControl");
                tabs.SelectedTabPage = tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single(p => p.Name == page);
            }

            public void OK(Control panel) => MeshCommandTests.Find<SimpleButton>(panel, "m_SBOK").PerformClick();

            // The setup node's "Update": the animation reset and the setup's toolpath recomputed.
            public void Update()
            {
                Project.Animation.Reset();
                Project.UpdateService.RequestUpdate(Project.ActiveCAMSetup);
                m_Updates.Wait();
            }

            public void Dispose()
            {
                App.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                App.Viewports.Remove(Viewport);
                App.ActivateDocument(null);
                App.MainWindow = null;
                App.License = null;
                m_Updates.Dispose();
                Project.Dispose();
                File.Delete(m_Step);
                m_Form.Controls.Clear();
                m_Form.Close();
            }
        }
    }
}
