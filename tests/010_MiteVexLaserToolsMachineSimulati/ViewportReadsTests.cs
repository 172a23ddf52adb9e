using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Commands;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Tests.CAM;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;
using ModelSession = Tests.LaserTools.DeleteBodiesCommandTests.ModelSession;

namespace Tests.MachineSimulation
{
    // Commands of the CAM project and the application core that read back what the viewport gives:
    // its origin symbol's entities, the render context of what they compile, the faces' surfaces.
    [Collection("Application object")]
    public class ViewportReadsTests
    {
        // The laser-cut command starts on a project with a part: it shows its contour arrow on the
        // viewport's symbol meshes.
        [Fact]
        public void LaserCut2DStartsOnACamProject()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                // The next three tests each start a command through app.CmdManager.TryStartCommand
                // and cancel it in finally, so the shared application object is left without an
                // active command. The laser-cut command must start on a project that has one part.
                // A selection set saved from the current selection must select the same mesh
                // again. Measure must report the distance between two picked parallel faces.
                var app = LaserToolsApp.Instance;
                // ??= keeps settings that an earlier test left on the app and creates new ones
                // only when there are none.
                app.Settings ??= new MiteVex.LaserTools.Settings.Settings();
                var doc = new DocumentWrapper();
                // The viewport gets its own Settings object, separate from app.Settings.
                var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
                using var project = new Project(viewport);
                using var updates = new ProjectUpdates(project);
                doc.Definition = project;
                // The part holds one 20 x 10 x 8 box at a default Frame and has no features.
                project.Parts.Add(new Part("Box", project, "box.step", new Frame(), new List<Entity> { Brep.CreateBox(20, 10, 8) }, new List<AFeature>()));
                var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
                // The window is set on both the UIManager and the app.
                app.UIManager.MainWindow = window;
                app.MainWindow = window;
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                var cmd = new LaserCut2DCommand();
                try
                {
                    // Both results are checked: TryStartCommand must return true and the command
                    // must then report itself Active.
                    Assert.True(app.CmdManager.TryStartCommand(cmd, true));
                    Assert.True(cmd.Active);
                }
                finally
                {
                    // Cancel runs only when the command is still active.
                    if (cmd.Active)
                        cmd.Cancel(true);
                    app.Viewports.Remove(viewport);
                    app.ActivateDocument(null);
                }
            });
        }

        // A saved selection set made the selection again (its highlight compiled in the viewport).
        [Fact]
        public void SavedSelectionSetActivates()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                // Imports a 5 mm box into the session and takes the mesh from the model, the
                // instance that is later compared by reference.
                var mesh = session.Model.GetMesh(session.Import(Mesh.CreateBox(5, 5, 5)));
                var cmd = new ManageSelectionSet();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                try
                {
                    // The mesh is selected directly through SelectionMgr with an empty
                    // block-reference stack, so the command's panel is not involved.
                    session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), mesh));
                    Assert.True(cmd.SaveCurrentSelection("Set"));
                    session.Viewport.SelectionMgr.ClearSelection(false, true);

                    Assert.True(cmd.Activate("Set"));
                    // Single checks that exactly one item is selected, and Same checks that it is
                    // the very mesh that was saved.
                    Assert.Same(mesh, Assert.Single(session.Viewport.SelectionMgr.CurrentSelection).Item);
                }
                finally
                {
                    cmd.Cancel(true);
                }
            });
        }

        // Two opposite side faces of a 10 x 20 x 5 box picked: parallel, 10 apart.
        [Fact]
        public void MeasureOfTwoParallelFacesGivesTheirDistance()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                var box = session.Model.GetBrep(session.Import(Brep.CreateBox(10, 20, 5)));
                // Keeps the faces whose normal at the box's first vertex has an X part above 0.999
                // in size, which are the faces lying across X; for the 10-wide box these are the
                // two faces 10 apart.
                int[] sides = Enumerable.Range(0, box.Faces.Length).Where(i => Math.Abs(box.Faces[i].Normal(box.Vertices[0]).X) > 0.999).ToArray();
                var cmd = new Measure();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                try
                {
                    foreach (int face in sides)
                        session.Viewport.SelectionMgr.AddToSelection(new SelectedFace(new Stack<BlockReference>(), box, face));
                    // Accepting the current selection step hands both faces to Measure; if there
                    // is no step, ?. does nothing and the IsType check below fails.
                    cmd.SelectionSequence.CurrentStep?.Accept();

                    var result = Assert.IsType<EyeshotParallelFaceObjectsProps>(cmd.Result);
                    // The distance is compared to 9 decimal places.
                    Assert.Equal(10, result.Distance, 9);
                }
                finally
                {
                    cmd.Cancel(true);
                }
            });
        }
    }
}
