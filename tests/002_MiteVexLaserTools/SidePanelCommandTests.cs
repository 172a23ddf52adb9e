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
