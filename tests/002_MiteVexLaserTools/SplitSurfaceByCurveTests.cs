using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace Tests.LaserTools
{
    // Split surface by curve on the active model, started as its ribbon button does, faces and curves picked by clicks
    // in the viewport (seen from above, a pixel a unit; further picks with Ctrl held), steps and command accepted as
    // with Enter.
    [Collection("Application object")]
    public class SplitSurfaceByCurveTests
    {
        // Both tops of one stepped body (x 0..10 at z 10, x 10..20 at z 5) clicked, then a line across each: the work
        // ends without an error shown and each top is split in two.
        [Fact]
        public void TwoClickedFacesOfOneBodyAreEachSplitByTheirCurve()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                var low = Brep.CreateBox(10, 10, 5);
                low.Translate(10, 0, 0);
                Brep body = session.Import(Brep.Union(Brep.CreateBox(10, 10, 10), low)[0]);
                session.Viewport.Entities.Add(new Line(new Point3D(5, 0, 10), new Point3D(5, 10, 10)));
                session.Viewport.Entities.Add(new Line(new Point3D(15, 0, 5), new Point3D(15, 10, 5)));

                var cmd = new MiteVex.LaserTools.Commands.Modification3D.SplitSurfaceByCurve();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(7, 5);
                SidePanelCommandTests.HoldControl(() => session.Viewport.Click(17, 5));
                cmd.SelectionSequence.CurrentStep.Accept();
                session.Viewport.Click(5, 2);
                SidePanelCommandTests.HoldControl(() => session.Viewport.Click(15, 2));
                cmd.SelectionSequence.CurrentStep.Accept();
                session.AcceptAndWaitForItsWork(cmd);

                var tops = body.Faces.Where(f => f.Surface is PlanarSurf p && Vector3D.AreParallel(p.Plane.AxisZ, Vector3D.AxisZ, 1e-9) && p.Plane.Origin.Z > 1)
                    .Select(f => ((PlanarSurf)f.Surface).Plane.Origin.Z).OrderBy(z => z);
                Assert.Equal(new double[] { 5, 5, 10, 10 }, tops);
            });
        }
    }
}
