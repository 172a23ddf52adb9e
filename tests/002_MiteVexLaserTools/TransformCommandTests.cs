using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Commands.Transform;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using ModelSession = Tests.LaserTools.DeleteBodiesCommandTests.ModelSession;

namespace Tests.LaserTools
{
    // The model environment's scale command as the program runs it: started through the command manager on the active model,
    // a body picked and the pick accepted (Enter), the factors and centre set on the command (the properties its side panel's
    // property grid edits), the command accepted.
    [Collection("Application object")]
    public class TransformCommandTests
    {
        // The picked body is scaled about the centre by each axis' factor; the other body stays as it was.
        [Fact]
        public void ScaleObjectsScalesThePickedBodyAboutTheCentre()
        {
            string path = MiteVex.LaserTools.Settings.Settings.GetPath();
            string backup = System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : null;
            if (backup != null)
                System.IO.File.Delete(path);
            try
            {
                var session = new ModelSession();
                Body kept = session.Import(Mesh.CreateBox(10, 10, 10));
                Body picked = session.Import(Mesh.CreateBox(5, 5, 5));
                Mesh pickedMesh = session.Model.GetMesh(picked);
                Mesh keptMesh = session.Model.GetMesh(kept);
                var keptBefore = keptMesh.Vertices.Select(v => (v.X, v.Y, v.Z)).ToList();

                var cmd = new ScaleObjects();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), pickedMesh));
                cmd.SelectionSequence.CurrentStep.Accept();
                Assert.Equal(new Entity[] { pickedMesh }, cmd.SelectedEntities);

                ScaleAboutTheCentreAndAccept(cmd, pickedMesh);
                Assert.Equal(0, pickedMesh.Vertices.Min(v => v.Y), 6);
                Assert.Equal(5, pickedMesh.Vertices.Max(v => v.Y), 6);
                Assert.Equal(keptBefore, keptMesh.Vertices.Select(v => (v.X, v.Y, v.Z)).ToList());
            }
            finally
            {
                if (backup != null)
                    System.IO.File.WriteAllText(path, backup);
            }
        }

        // With a draft active and no point clicked in it (the body picked by a box dragged over it from above: a click would
        // fix the draft point the command scales about), the centre given to the command is the one scaled about. The command
        // has no ribbon button: it is started through the command manager; its centre and factors are set on the command (its
        // panel's property grid has no typing helper here).
        [Fact]
        public void ScaleObjectsScalesAboutTheCentreWhileADraftIsActive()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                Mesh pickedMesh = session.Import(Mesh.CreateBox(5, 5, 5));
                var draft = new Draft("Draft", new WorkPlane("Plane", session.Doc, devDept.Geometry.Plane.XY));
                session.Doc.Features.Add(draft);
                session.Doc.ActiveDraft = draft;

                var cmd = new ScaleObjects();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Drag(1, 1, 4, 4);
                cmd.SelectionSequence.CurrentStep.Accept();
                Assert.Equal(new Entity[] { pickedMesh }, cmd.SelectedEntities);
                ScaleAboutTheCentreAndAccept(cmd, pickedMesh);
            });
        }

        // The centre (5, 5, 0) and the factors 2, 1, 3 set on the command, which is accepted: the 5 x 5 x 5 box from the origin
        // has x about 5 doubled (-5..5) and z from 0 tripled (0..15).
        private static void ScaleAboutTheCentreAndAccept(ScaleObjects cmd, Mesh box)
        {
            cmd.ScaleCenter = new devDept.Geometry.Point3D(5, 5, 0);
            cmd.ScaleFactorX = 2;
            cmd.ScaleFactorY = 1;
            cmd.ScaleFactorZ = 3;
            cmd.Accept();

            Assert.False(cmd.Active);
            Assert.Equal(-5, box.Vertices.Min(v => v.X), 6);
            Assert.Equal(5, box.Vertices.Max(v => v.X), 6);
            Assert.Equal(15, box.Vertices.Max(v => v.Z), 6);
        }
    }
}
