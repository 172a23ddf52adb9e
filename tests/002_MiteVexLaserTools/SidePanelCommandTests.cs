using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.XtraBars;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Commands;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using Xunit;

namespace Tests.LaserTools
{
    // Commands with a side panel, each started by its ribbon button on the active model (its panel shown as the main
    // window shows it) and driven by clicks in the viewport (seen from above, a pixel a unit) and on the panel.
    [Collection("Application object")]
    public class SidePanelCommandTests
    {
        // Extrude: a 10 x 20 rectangle sketched on XY, its four lines clicked (the last three with Ctrl held), Enter,
        // 5 typed as the height on the panel, Enter: the new body is the 10 x 20 x 5 box.
        [Fact]
        public void ExtrudeTakesTheHeightTypedOnItsPanel()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(true);
                var sketch = new Sketch(session.Model, "Sketch", session.Model.XYPlane);
                session.Doc.Features.Add(sketch);
                var corners = new[] { new Point2D(0, 0), new Point2D(10, 0), new Point2D(10, 20), new Point2D(0, 20) };
                for (int i = 0; i < 4; i++)
                    sketch.SketchEntity.AddLine(corners[i], corners[(i + 1) % 4]);
                session.Model.Update(true);

                // The panel shown in a window, as the program's command panel is (Mono binds only editors that have handles).
                using var form = new Form();
                form.Controls.Add(((DeleteBodiesCommandTests.MainWindow)session.App.MainWindow).CommandDockPanel);
                form.Show();
                Press(session, "m_BBIExtrude");
                var cmd = Assert.IsType<MiteVex.LaserTools.CAD.UI.BrepExtrusionCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                var panel = Assert.IsType<MiteVex.LaserTools.CAD.UI.BrepExtrusionSC>(session.App.UIManager.GetActiveSideControl());
                session.Viewport.Click(0, 10);
                HoldControl(() =>
                {
                    session.Viewport.Click(5, 0);
                    session.Viewport.Click(10, 10);
                    session.Viewport.Click(5, 20);
                });
                cmd.Accept();
                MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "m_DIExtrusionExtentA").Value = 5;
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                var volume = new VolumeProperties();
                volume.Add(brep.ConvertToMesh(0.01));
                Assert.Equal(1000, volume.Volume, 6);
            });
        }

        // Fixture design: its panel opens with the model's box shown; clicking the box fills the panel's tree of
        // workplanes (an X and a Y root).
        [Fact]
        public void FixtureDesignFillsItsTreeForTheClickedBody()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                session.Import(Brep.CreateBox(10, 20, 5));

                // The panel shown in a window, as the program's command panel is (its Load hands the command its tree).
                using var form = new Form();
                form.Controls.Add(((DeleteBodiesCommandTests.MainWindow)session.App.MainWindow).CommandDockPanel);
                form.Show();
                Press(session, "m_BBIFixtureDesign");
                var panel = Assert.IsType<MiteVex.LaserTools.UserControls.SideControls.SCFixtureDesign>(session.App.UIManager.GetActiveSideControl());
                session.Viewport.Click(5, 10);

                var tree = MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(panel, "m_TLPlanes");
                Assert.Equal(2, tree.Nodes.Count);
            });
        }

        // Analyze: a click on the top face of a 10 x 20 x 5 box shows that plane face, of area 200, on the panel.
        [Fact]
        public void AnalyzeShowsTheClickedFace()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                session.Import(Brep.CreateBox(10, 20, 5));

                Press(session, "m_BBIMeasureAnalyze");
                var panel = Assert.IsType<AnalysisResultSC>(session.App.UIManager.GetActiveSideControl());
                session.Viewport.Click(5, 10);

                var grid = MeshCommandTests.Find<DevExpress.XtraVerticalGrid.PropertyGridControl>(panel, "m_PropGridResult");
                var face = Assert.IsType<EyeshotPlaneFaceProps>(grid.SelectedObject);
                Assert.Equal(200, face.Area, 6);
            });
        }

        // Measure: the top faces of a box 10 high and of one 20 high beside it, the second clicked with Ctrl held, are
        // parallel and 10 apart.
        [Fact]
        public void MeasureGivesTheDistanceOfTwoClickedParallelFaces()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                session.Import(Brep.CreateBox(10, 10, 10));
                var tall = Brep.CreateBox(10, 10, 20);
                tall.Translate(20, 0, 0);
                session.Import(tall);

                Press(session, "m_BBIMeasure");
                var panel = Assert.IsType<AnalysisResultSC>(session.App.UIManager.GetActiveSideControl());
                session.Viewport.Click(5, 5);
                HoldControl(() => session.Viewport.Click(25, 5));

                var grid = MeshCommandTests.Find<DevExpress.XtraVerticalGrid.PropertyGridControl>(panel, "m_PropGridResult");
                Assert.Equal(10, Assert.IsType<EyeshotParallelFaceObjectsProps>(grid.SelectedObject).Distance, 6);
            });
        }

        // Measure: the top of a 10 x 20 x 5 box clicked and a loose line from (40, 0) to (50, 0) with Ctrl held: 30 apart
        // (the box's corner (10, 0, 0) to the line's start).
        [Fact]
        public void MeasureGivesTheDistanceOfAClickedFaceToAClickedLine()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                session.Import(Brep.CreateBox(10, 20, 5));
                session.Viewport.Entities.Add(new Line(new Point3D(40, 0, 0), new Point3D(50, 0, 0)));

                Press(session, "m_BBIMeasure");
                var panel = Assert.IsType<AnalysisResultSC>(session.App.UIManager.GetActiveSideControl());
                session.Viewport.Click(5, 10);
                HoldControl(() => session.Viewport.Click(45, 0));

                var grid = MeshCommandTests.Find<DevExpress.XtraVerticalGrid.PropertyGridControl>(panel, "m_PropGridResult");
                Assert.Equal(30, Assert.IsType<EyeshotDistanceBetweenEntitiesObjectsProps>(grid.SelectedObject).Distance, 6);
            });
        }

        // Analyze: a click on a loose line from (40, 0) to (50, 0) beside a box shows the line, 10 long.
        [Fact]
        public void AnalyzeShowsTheClickedLine()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                session.Import(Brep.CreateBox(10, 20, 5));
                session.Viewport.Entities.Add(new Line(new Point3D(40, 0, 0), new Point3D(50, 0, 0)));

                Press(session, "m_BBIMeasureAnalyze");
                var panel = Assert.IsType<AnalysisResultSC>(session.App.UIManager.GetActiveSideControl());
                session.Viewport.Click(45, 0);

                var grid = MeshCommandTests.Find<DevExpress.XtraVerticalGrid.PropertyGridControl>(panel, "m_PropGridResult");
                Assert.Equal(10, Assert.IsType<EyeshotLineProps>(grid.SelectedObject).Length, 6);
            });
        }

        // Scale: a 10-box clicked, the step accepted with its own button on the panel, 2 typed as the factor, Enter: the box
        // is twice as large, of volume 8000.
        [Fact]
        public void ScaleTakesTheBodyOfTheStepAcceptedOnItsPanel()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                session.Import(Brep.CreateBox(10, 10, 10));

                Press(session, "m_BBIScale");
                var cmd = Assert.IsType<MiteVex.LaserTools.CAD.UI.BodyScaleCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                var panel = Assert.IsType<MiteVex.LaserTools.CAD.UI.BodyScaleSC>(session.App.UIManager.GetActiveSideControl());
                session.Viewport.Click(5, 5);
                MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_ButtonAcceptSelected").PerformClick();
                MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "numberInputControlGlobalScaleFactor").Value = 2;
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                var volume = new VolumeProperties();
                volume.Add(brep.ConvertToMesh(0.01));
                Assert.Equal(8000, volume.Volume, 6);
            });
        }

        // Scale edited from the model tree: the box scaled by 2 as above, the scale's row double-clicked, 3 typed as the
        // factor on the panel, the command cancelled: the scale keeps its factor and the box its volume of 8000.
        [Fact]
        public void ACancelledEditOfTheScaleLeavesItsFactor()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                session.Import(Brep.CreateBox(10, 10, 10));
                Press(session, "m_BBIScale");
                var cmd = session.App.CmdManager.CommandStack.ActiveCommand;
                session.Viewport.Click(5, 5);
                MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(session.App.UIManager.GetActiveSideControl(), "m_ButtonAcceptSelected").PerformClick();
                MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(session.App.UIManager.GetActiveSideControl(), "numberInputControlGlobalScaleFactor").Value = 2;
                cmd.Accept();
                session.Model.Update(true);

                var modelTree = new MiteVex.LaserTools.CAD.UI.Controls.FeatureTree.UCModelTree { Viewport = session.Viewport, CommandMgr = session.App.CmdManager };
                using var form = new Form();
                form.Controls.Add(modelTree);
                form.Show();
                try
                {
                    var tree = MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(modelTree, "m_FeatureTreeList");
                    var row = tree.NodesIterator.All.First(n => tree.GetDataRecordByNode(n) is MiteVex.LaserTools.CAD.UI.Controls.FeatureTree.FeatureNode f && f.Feature is BodyScaleFeature);
                    var at = Enumerable.Range(0, tree.Height).SelectMany(y => Enumerable.Range(0, tree.Width / 4).Select(x => new System.Drawing.Point(4 * x, y))).First(p => tree.GetNodeAt(p) == row);
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 2, at.X, at.Y, 0) });
                    var edit = Assert.IsType<MiteVex.LaserTools.CAD.UI.BodyScaleCommand>(session.App.CmdManager.CommandStack.ActiveCommand);
                    MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(session.App.UIManager.GetActiveSideControl(), "numberInputControlGlobalScaleFactor").Value = 3;
                    edit.Cancel(false);
                    session.Model.Update(true);

                    Assert.False(edit.Active);
                    var brep = Assert.Single(session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Where(b => b != null));
                    var volume = new VolumeProperties();
                    volume.Add(brep.ConvertToMesh(0.01));
                    Assert.Equal(8000, volume.Volume, 6);
                }
                finally
                {
                    // The tree leaves the selection steps' events (it hears every step while it lives).
                    foreach (var name in new[] { "SelectionStepStarted", "SelectionStepEnded" })
                    {
                        var field = typeof(MiteVex.LaserTools.Core.Selection.ASelectionStep).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
                        foreach (var handler in ((Delegate)field.GetValue(null)).GetInvocationList().Where(h => h.Target == modelTree))
                            field.SetValue(null, Delegate.Remove((Delegate)field.GetValue(null), handler));
                    }
                }
            });
        }

        // Align from the model tree: work planes "Source" (z 0) and "Target" (z 20) and a 10-box; the main window's model tree
        // the panel's first step started, the tree rows "Source", "Target" and the box's (under "Bodies") clicked, each with
        // Enter, then Enter: the box is moved to z 20..30.
        [Fact]
        public void AlignMovesTheBodyPickedByItsTreeRow()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                foreach (var (name, z) in new[] { ("Source", 0), ("Target", 20) })
                    session.Doc.Features.Add(new WorkPlaneFeature(name, session.Model, new WorkPlaneDefinition
                    {
                        Plane = new PlaneByPointAndAxesComponent
                        {
                            Root = new FixedPointComponent(0, 0, z),
                            XAxis = new FixedDirectionComponent(new Vector3D(1, 0, 0)),
                            YAxis = new FixedDirectionComponent(new Vector3D(0, 1, 0))
                        }
                    }));
                session.Import(Brep.CreateBox(10, 10, 10));
                var modelTree = new MiteVex.LaserTools.CAD.UI.Controls.FeatureTree.UCModelTree { Viewport = session.Viewport };
                using var form = new Form();
                form.Controls.Add(modelTree);
                form.Show();
                try
                {
                    Press(session, "m_BBIAlign");
                    var cmd = session.App.CmdManager.CommandStack.ActiveCommand;
                    var start = MeshCommandTests.Find<DevExpress.XtraEditors.CheckButton>(session.App.UIManager.GetActiveSideControl(), "m_ButtonStartSelection");
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, new object[] { EventArgs.Empty });
                    var tree = MeshCommandTests.Find<DevExpress.XtraTreeList.TreeList>(modelTree, "m_FeatureTreeList");
                    DevExpress.XtraTreeList.Nodes.TreeListNode Row(string text) => tree.NodesIterator.All.First(n =>
                        ((MiteVex.LaserTools.CAD.UI.Controls.FeatureTree.AModelNode)tree.GetDataRecordByNode(n)).Description == text);
                    foreach (var row in new[] { Row("Source"), Row("Target"), Row("Bodies").Nodes.First() })
                    {
                        tree.FocusedNode = row;
                        cmd.Accept();
                    }
                    cmd.Accept();
                    session.Model.Update(true);

                    Assert.False(cmd.Active);
                    Brep moved = session.Model.Bodies.Select(b => session.Model.GetBrep(b)).Single(b => b != null);
                    moved.Regen(0.1);
                    Assert.Equal(new[] { 20.0, 30.0 }, new[] { moved.BoxMin.Z, moved.BoxMax.Z }.Select(z => Math.Round(z, 6)));
                }
                finally
                {
                    // The tree leaves the selection steps' events (it hears every step while it lives).
                    foreach (var name in new[] { "SelectionStepStarted", "SelectionStepEnded" })
                    {
                        var field = typeof(MiteVex.LaserTools.Core.Selection.ASelectionStep).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
                        foreach (var handler in ((Delegate)field.GetValue(null)).GetInvocationList().Where(h => h.Target == modelTree))
                            field.SetValue(null, Delegate.Remove((Delegate)field.GetValue(null), handler));
                    }
                }
            });
        }

        // Point cloud filter: the cloud of an 11 x 11 grid of points clicked and Enter, 2 typed as the tolerance and Apply,
        // then 3 typed while that run works: once it has ended Apply is offered again and filters by 3.
        [Fact]
        public void PointCloudFilterKeepsAToleranceTypedWhileItRuns()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                using var form = new Form();
                var cmd = StartPointCloudFilter(session, form, out var panel);
                var tolerance = MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "m_DITolerance");
                var apply = MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBApply");
                tolerance.Value = 2;
                apply.PerformClick();
                tolerance.Value = 3;
                string Points() => string.Join(",", session.Viewport.Entities.OfType<FastPointCloud>().Select(c => c.PointArray.Length / 3));
                Assert.True(UIThread.WaitFor(() => Points() == "36", 60));

                Assert.True(apply.Enabled);
                apply.PerformClick();
                UIThread.WaitFor(() => Points() != "36" && Points() != "121", 60);
                Assert.Equal("16", Points());
            });
        }

        // Point cloud filter cancelled while its run works: the cloud of an 11 x 11 grid clicked and Enter, 2 typed and
        // Apply, then Escape; once the run has ended the document holds the one cloud of 121 points.
        [Fact]
        public void PointCloudFilterCancelledWhileItRunsKeepsTheCloud()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = Start(false);
                using var form = new Form();
                var cmd = StartPointCloudFilter(session, form, out var panel);
                bool ended = false;
                session.Viewport.WorkCompleted += (s, e) => ended = true;
                MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "m_DITolerance").Value = 2;
                MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBApply").PerformClick();
                cmd.Cancel();
                Assert.True(UIThread.WaitFor(() => ended, 60));

                Assert.Equal(121, Assert.Single(session.Viewport.Entities.OfType<FastPointCloud>()).PointArray.Length / 3);
            });
        }

        // The point cloud filter started by its command on the cloud of an 11 x 11 grid of points, with its panel in a
        // shown form; the cloud clicked and Enter.
        private static MiteVex.LaserTools.Commands.PointClouds.PointCloudDownsampling StartPointCloudFilter(SurfaceCommandTests.ClickSession session, Form form, out Control panel)
        {
            var coordinates = new System.Collections.Generic.List<float>();
            for (int i = 0; i <= 10; i++)
                for (int j = 0; j <= 10; j++)
                    coordinates.AddRange(new float[] { i, j, 0 });
            session.Viewport.Entities.Add(new FastPointCloud(coordinates.ToArray()));

            form.Controls.Add(((DeleteBodiesCommandTests.MainWindow)session.App.MainWindow).CommandDockPanel);
            form.Show();
            var cmd = new MiteVex.LaserTools.Commands.PointClouds.PointCloudDownsampling();
            Assert.True(session.App.CmdManager.TryStartCommand(cmd));
            panel = Assert.IsType<MiteVex.LaserTools.UserControls.SideControls.UserControlSidePointCloudSampling>(session.App.UIManager.GetActiveSideControl());
            session.Viewport.Click(5, 5);
            cmd.Accept();
            return cmd;
        }

        // A model document active with the program's ribbon: the session of the surface tests after AppInitialise.
        private static SurfaceCommandTests.ClickSession Start(bool baseFeatures)
        {
            var session = new SurfaceCommandTests.ClickSession(baseFeatures);
            StartTests.Initialise(session.App);
            session.App.ActivateDocument(null);
            session.App.ActivateDocument(session.Doc);
            return session;
        }

        // The button of the merged ribbons (the model's analyze button is one of its items, on none of its pages).
        internal static void Press(SurfaceCommandTests.ClickSession session, string button)
        {
            ((DeleteBodiesCommandTests.MainWindow)session.App.MainWindow).DevExpressRibbon.MergedPages.Select(p => p.Ribbon).Distinct()
                .SelectMany(r => r.Items).First(i => i.Name == button).PerformClick();
        }

        // The Ctrl key held down as Mono's X11 keyboard records it (its key state table, which Control.ModifierKeys reads).
        internal static void HoldControl(Action act)
        {
            object keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var keys = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
            keys[(int)Keys.ControlKey] = 0x80;
            try
            {
                act();
            }
            finally
            {
                keys[(int)Keys.ControlKey] = 0;
            }
        }
    }
}
