using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.MachineSimulation
{
    // The laser environment's face-set commands as the program runs them: a CAM project with a part (a 10-box), the command's
    // side panel, its "add faces" button, a face clicked in the viewport (seen from above, a pixel a unit), Enter, the panel's
    // values and its OK.
    [Collection("Application object")]
    public class FaceSetCommandTests
    {
        // UV iso curves: the box top clicked is the operation's one face (not the part), and at stepover 2 its passes lie on
        // the top.
        [Fact]
        public void UVIsoCurvesOnTheClickedBoxTopGivesMovesOnIt()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                LaserToolsApp app = LaserToolsApp.Instance;
                app.Settings = new MiteVex.LaserTools.Settings.Settings();
                var doc = DocumentWrapper.CreateNewDocument(DocTypes.CAMProject, false);
                var viewport = new Tests.LaserTools.SurfaceCommandTests.MouseViewport { Doc = doc, Settings = app.Settings, Visible = true };
                using var project = new Project(viewport);
                using var updates = new Tests.CAM.ProjectUpdates(project);
                doc.Definition = project;
                project.Parts.Add(new Part("Box", project, "", new Frame(), new List<Entity> { Brep.CreateBox(10, 10, 10) }, new List<AFeature>()));
                updates.Wait();
                // As the view draws them: the part's entities regenerated.
                foreach (var block in viewport.Blocks)
                    block.Entities.Regen();
                var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
                app.UIManager.MainWindow = window;
                app.MainWindow = window;
                Tests.LaserTools.StartTests.Initialise(app);
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                try
                {
                    var cmd = new UVIsoCurvesCommand();
                    Assert.True(app.CmdManager.TryStartCommand(cmd, true));
                    var panel = app.UIManager.GetActiveSideControl();
                    // The panel's "add faces" (m_ButtonAddFace's click).
                    cmd.AddOrGetFaceSet("UVFaces", cmd.Operation.Part, true);
                    cmd.StartAddFaces();
                    viewport.Click(5, 5);
                    cmd.Accept();
                    var face = Assert.Single(cmd.CurrentFaceSet.Faces);
                    Assert.Equal(10, face.Body.Faces[face.FaceIndex].Tessellation.Vertices.Average(v => v.Z), 9);

                    Tests.LaserTools.MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>(panel, "m_DIOffsetWidth").Value = 2;
                    Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "m_SBOK").PerformClick();
                    updates.Wait();
                    Assert.False(cmd.Active);
                    var op = Assert.Single(project.CAMSetups.SelectMany(s => s.Features).OfType<UVIsoCurvesOperation>());
                    op.Compute();

                    var moves = op.CAMGroup.GetElements<ACAMMove>(true, false);
                    Assert.NotEmpty(moves);
                    Assert.All(moves, m => Assert.Equal(10, m.GlobalStartFrame.Root.Z, 6));
                }
                finally
                {
                    app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
                    app.Viewports.Remove(viewport);
                    app.ActivateDocument(null);
                }
            });
        }
    }
}
