using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Commands.Workplane;
using MiteVex.LaserTools.Core;
using Xunit;

namespace Tests.LaserTools
{
    // Work plane on mesh as the program runs it: started through the command manager on the active model, the mesh body picked,
    // the pick accepted, then three clicks on the mesh in the viewport, each snapped to the vertex under the cursor, and the command accepted.
    [Collection("Application object")]
    public class WorkplaneOnMeshCommandTests
    {
        // Three corners of a 10-box's top face clicked from above give a work plane through them: at z = 10, normal +Z.
        [Fact]
        public void ThreeClickedVerticesGiveTheWorkPlaneThroughThem()
        {
            OnTheBoxTop((cmd, viewport) =>
            {
                viewport.Click(1, 1);
                viewport.Click(9, 1);
                viewport.Click(1, 9);
                Assert.Equal(3, cmd.SelectedPointsCount);
            });
        }

        // A vertex clicked twice is dropped as the third point (the three would span no plane); picking goes on, and a third
        // corner then gives the work plane through the three distinct corners.
        [Fact]
        public void AVertexClickedTwiceIsDroppedAndPickingGoesOn()
        {
            OnTheBoxTop((cmd, viewport) =>
            {
                viewport.Click(1, 1);
                viewport.Click(9, 1);
                viewport.Click(9, 1);
                Assert.Equal(2, cmd.SelectedPointsCount);
                viewport.Click(1, 9);
                Assert.Equal(3, cmd.SelectedPointsCount);
            });
        }

        // A 10-box mesh imported into the active model, the command started, the mesh picked and the pick accepted; then the
        // vertex clicks, and the command accepted: the work plane is the box's top, at z = 10, normal +Z. Only the vertex picks
        // are clicks: the mesh is handed to the selection manager past the step (the stand-in viewport picks no mesh under the
        // step's face filter, so a click on it selects nothing).
        private static void OnTheBoxTop(System.Action<WorkplaneOnMesh, MouseViewport> clicks)
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var app = LaserToolsApp.Instance;
                app.Settings ??= new MiteVex.LaserTools.Settings.Settings();
                var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
                var viewport = new MouseViewport { Settings = new MiteVex.LaserTools.Settings.Settings(), Doc = doc, Visible = true };
                var model = new Model(doc, viewport, false);
                doc.Definition = model;
                var window = new DeleteBodiesCommandTests.MainWindow(app, viewport);
                app.UIManager.MainWindow = window;
                app.MainWindow = window;
                app.Viewports.Add(viewport);
                app.ActivateDocument(doc);
                var definition = new ModelImportDefinition("", new MiteVex.LaserTools.Core.Geometry.Frame());
                definition.SuppressLink.Value = true;
                model.Features.Add(new ModelImportFeature("Import", model, definition, new Entity[] { Mesh.CreateBox(10, 10, 10) }, new Block[0]));
                model.Update(true);

                var cmd = new WorkplaneOnMesh();
                Assert.True(app.CmdManager.TryStartCommand(cmd, true));
                viewport.SelectionMgr.AddToSelection(new SelectedItem(new System.Collections.Generic.Stack<BlockReference>(), model.GetMesh(model.Bodies.Last())), true, true);
                cmd.SelectionSequence.CurrentStep.Accept();
                clicks(cmd, viewport);
                cmd.Accept();

                Assert.False(cmd.Active);
                var frame = doc.Features.OfType<MiteVex.LaserTools.Core.Features.WorkPlane>().Last().PlaneFrame;
                Assert.Equal(new[] { 0.0, 0.0, 10.0, 0.0, 0.0, 1.0 }, new[] { frame.Root.X, frame.Root.Y, frame.Root.Z, frame.Z.X, frame.Z.Y, frame.Z.Z }.Select(c => System.Math.Round(c, 6)));
            });
        }

        // The viewport as the mouse drives it: a move over the point (20 ms after the last: closer moves are dropped) (the command snaps there), then press, release and click.
        private sealed class MouseViewport : DocumentModel
        {
            public MouseViewport() : base(false) { }

            public void Click(int x, int y)
            {
                var click = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                System.Threading.Thread.Sleep(20);
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                OnMouseDown(click);
                OnMouseUp(click);
                OnMouseClick(click);
            }
        }
    }
}
