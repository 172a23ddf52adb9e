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
using Tests.CAM;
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
            app.Settings = new MiteVex.LaserTools.Settings.Settings();
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAMProject, false);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = app.Settings, Visible = true };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            doc.Definition = project;
            project.LoadMachine(CollisionCheckTests.WriteMachine(m_Dir));
            var moves = new ManualMovesOperation("Moves", project) { MoveTargets = new List<Frame> { new Frame(), new Frame(new Point3D(10, 0, 0)) } };
            project.ActiveCAMSetup.Features.Add(moves);
            moves.Compute();

            var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
            app.MainWindow = window;
            Tests.LaserTools.StartTests.Initialise(app);
            try
            {
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                window.DevExpressRibbon.MergedPages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks.Cast<BarItemLink>())
                    .Select(l => l.Item).First(i => i.Name == "m_BBILinearPattern").PerformClick();
                var cmd = Assert.IsType<LinearPatternCommand>(app.CmdManager.CommandStack.ActiveCommand);
                var panel = Assert.IsType<SCLinearPattern>(app.UIManager.GetActiveSideControl());

                // OK stays disabled until an operation is ticked, also after the panel is laid out again.
                var ok = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBOK");
                ok.Parent.Width += 20;
                Assert.False(ok.Enabled);
                Tests.LaserTools.MeshCommandTests.Find<TreeList>(panel, "m_TreeListOps").Nodes[0].Checked = true;
                Assert.True(ok.Enabled);
                Tests.LaserTools.MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit>(panel, "m_InputCount").Value = 3;
                ok.PerformClick();

                Assert.False(cmd.Active);
                var pattern = Assert.Single(project.ActiveCAMSetup.Features.GetFeatures<LinearPatternOperation>());
                pattern.Compute();
                var copies = pattern.CAMGroup.GetElements<LinearMove>(true);
                Assert.Equal(new[] { 1.0, 2.0, 3.0 }, copies.Select(m => Math.Round(m.GlobalStart.X, 6)).OrderBy(x => x));
                Assert.All(copies, m => Assert.Equal(10, m.GlobalEnd.X - m.GlobalStart.X, 6));
            }
            finally
            {
                app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                app.Viewports.Remove(viewport);
                app.ActivateDocument(null);
                app.MainWindow = null;
            }
        }
    }
}
