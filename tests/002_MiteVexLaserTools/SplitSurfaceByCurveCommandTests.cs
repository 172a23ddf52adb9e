using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Commands.Modification3D;
using Xunit;
using ModelSession = Tests.LaserTools.DeleteBodiesCommandTests.ModelSession;

namespace Tests.LaserTools
{
    // Split surface by curve as the program runs it: started through the command manager, the face picked, then the curve,
    // the command accepted; its work unit splits the face in the viewport.
    [Collection("Application object")]
    public class SplitSurfaceByCurveCommandTests
    {
        // A line across the top face of a 10-box, from edge to edge, splits that face in two: the box then has 7 faces.
        [Fact]
        public void ALineAcrossTheTopFaceSplitsItInTwo()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                session.App.Settings ??= new MiteVex.LaserTools.Settings.Settings();
                Brep box = session.Model.GetBrep(session.Import(Brep.CreateBox(10, 10, 10)));
                int top = Enumerable.Range(0, box.Faces.Length).Single(i => ((PlanarSurf)box.Faces[i].Surface).Plane.AxisZ.Z > 0.9);
                var line = new Line(new Point3D(5, 0, 10), new Point3D(5, 10, 10));
                session.Viewport.Entities.Add(line);

                var cmd = new SplitSurfaceByCurve();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedFace(new Stack<BlockReference>(), box, top));
                cmd.SelectionSequence.CurrentStep.Accept();
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), line));
                cmd.SelectionSequence.CurrentStep.Accept();
                using var done = new ManualResetEventSlim();
                session.Viewport.WorkCompleted += (s, e) => done.Set();
                session.Viewport.WorkFailed += (s, e) => done.Set();
                // A failed split reports in a message box: it is closed here so the run goes on.
                using var closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closer.Start();
                cmd.Accept();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (!done.IsSet && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

                Assert.True(done.IsSet);
                Assert.False(cmd.Active);
                Assert.Equal(7, box.Faces.Length);
            });
        }
    }
}
