using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI;
using Xunit;
using ModelSession = Tests.LaserTools.DeleteBodiesCommandTests.ModelSession;

namespace Tests.CADUI
{
    // The model environment's "Work axis" and "Auto align face normals" buttons as the program runs them: the command
    // started through the command manager on the active model, the faces or the body picked, the command accepted.
    [Collection("Application object")]
    public class WorkAxisAndNormalsCommandTests
    {
        // Work axis by geometry (the side control's dynamic tab): the top face and the x = 10 side of a 10-box give the axis
        // where the two planes meet, along Y at x = 10, z = 10.
        [Fact]
        public void TwoPickedFacesGiveTheAxisWhereTheirPlanesMeet()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                Brep box = session.Model.GetBrep(session.Import(Brep.CreateBox(10, 10, 10)));
                var cmd = new WorkAxisCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                cmd.Mode = WorkAxisCommand.WorkAxisCommandModes.Dynamic;
                foreach (var normal in new[] { Vector3D.AxisZ, Vector3D.AxisX })
                {
                    int face = Enumerable.Range(0, box.Faces.Length).Single(i => ((PlanarSurf)box.Faces[i].Surface).Plane.AxisZ * normal > 0.9);
                    session.Viewport.SelectionMgr.AddToSelection(new SelectedFace(new Stack<BlockReference>(), box, face));
                }
                cmd.Accept();
                session.Model.Update(true);

                Assert.False(cmd.Active);
                Line axis = session.Model.Features.OfType<WorkAxisFeature>().Last().Entities.OwnedEntities.OfType<Line>().Single();
                Assert.True(Vector3D.AreParallel(axis.Direction, Vector3D.AxisY, 1e-9));
                Assert.Equal(new[] { 10.0, 10.0 }, new[] { axis.StartPoint.X, axis.StartPoint.Z }.Select(c => System.Math.Round(c, 6)));
            });
        }

        // Two faces of a box turned inward (its top and a side) are turned out again: every face's normal then points away
        // from the box's centre.
        [Fact]
        public void AligningTheNormalsOfABoxTurnsItsInwardFacesOut()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                var box = Brep.CreateBox(10, 10, 10);
                box.FlipFace(1);
                box.FlipFace(3);
                Body body = session.Import(box);
                var cmd = new BrepAlignNormalsCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), session.Model.GetBrep(body)));
                cmd.Accept();
                session.Model.Update(true);

                Assert.True(string.IsNullOrEmpty(cmd.Feature.ErrorMessage));
                Brep aligned = session.Model.GetBrep(body);
                Assert.Equal(6, aligned.Faces.Length);
                Assert.All(aligned.Faces, f =>
                {
                    Plane plane = ((PlanarSurf)f.Surface).Plane;
                    Vector3D outward = f.Sense ? plane.AxisZ : -plane.AxisZ;
                    Assert.Equal(5, Vector3D.Dot(new Vector3D(new Point3D(5, 5, 5), plane.Origin), outward), 6);
                });
            });
        }

        // Work point, "Fixed point" chosen on the panel: 1, 2 and 3 typed in the X, Y and Z inputs, each left for the
        // next as a user tabs on, then the command accepted: the work point stands at (1, 2, 3).
        [Fact]
        public void TheTypedCoordinatesPlaceTheFixedWorkPoint()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                using var form = new System.Windows.Forms.Form();
                form.Controls.Add(((Tests.LaserTools.DeleteBodiesCommandTests.MainWindow)session.App.MainWindow).CommandDockPanel);
                form.Show();
                var cmd = new WorkPointCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var panel = Assert.IsType<WorkPointSC>(session.App.UIManager.GetActiveSideControl());
                var mode = Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.RadioGroup>(panel, "m_RadioGroupSelectionMode");
                mode.SelectedIndex = 0;
                var coords = Tests.LaserTools.MeshCommandTests.Find<MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ>(panel, "m_UCFixedPointCoords");
                var inputs = coords.Controls[0].Controls.OfType<MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit>().ToList();
                for (int i = 0; i < 3; i++)
                {
                    inputs[i].Focus();
                    inputs[i].Value = i + 1;
                }
                mode.Focus();
                cmd.Accept();

                var point = Assert.IsType<MiteVex.LaserTools.CAD.Components.FixedPointComponent>(cmd.Definition.Point);
                Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { point.Position.Value.X, point.Position.Value.Y, point.Position.Value.Z });
            });
        }
    }
}
