using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Commands.Curves3D;
using MiteVex.LaserTools.Commands.Modification2D;
using MiteVex.LaserTools.UserControls.SideControls;
using Xunit;
using ModelSession = Tests.LaserTools.DeleteBodiesCommandTests.ModelSession;

namespace Tests.LaserTools
{
    // The curve commands as the program runs them: started through the command manager, the
    // side control made from the command's side control type, the curves picked, the side control used.
    [Collection("Application object")]
    public class CurveCommandTests
    {
        // Two picked lines that touch end to end become one curve of their joint length through the
        // side control's Apply; the command's OK keeps it.
        [Fact]
        public void MergeCurvesJoinsTwoPickedTouchingLines()
        {
            string path = MiteVex.LaserTools.Settings.Settings.GetPath();
            string backup = System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path) : null;
            if (backup != null)
                System.IO.File.Delete(path);
            try
            {
                var session = new ModelSession();
                var first = new Line(new Point3D(0, 0, 0), new Point3D(10, 0, 0));
                var second = new Line(new Point3D(20, 0, 0), new Point3D(10, 0, 0));
                session.Viewport.Entities.Add(first);
                session.Viewport.Entities.Add(second);

                var cmd = new MergeCurves();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var sideControl = (SCMergeCurves)Activator.CreateInstance(cmd.UIProvider.SideControlType);
                sideControl.SetCommand(cmd);
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), first));
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), second));
                MeshCommandTests.Find<SimpleButton>(sideControl, "buttonApply").PerformClick();
                cmd.Accept();

                var curve = Assert.Single(session.Viewport.Entities.OfType<ICurve>());
                Assert.Equal(20, curve.Length(), 6);
            }
            finally
            {
                if (backup != null)
                    System.IO.File.WriteAllText(path, backup);
            }
        }

        // Merge curves with a curve picked and then let go: three lines end to end, the third clicked, then the first
        // clicked (a plain click replaces the pick) and the second with Ctrl; the panel's Apply merges the two picked (20
        // long) and leaves the third in place.
        [Fact]
        public void MergeCurvesLeavesACurveLetGoBeforeApply()
        {
            MeshCommandTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                var third = new Line(new Point3D(20, 10, 0), new Point3D(30, 10, 0));
                session.Viewport.Entities.Add(new Line(new Point3D(0, 10, 0), new Point3D(10, 10, 0)));
                session.Viewport.Entities.Add(new Line(new Point3D(10, 10, 0), new Point3D(20, 10, 0)));
                session.Viewport.Entities.Add(third);

                var cmd = new MergeCurves();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(25, 10);
                session.Viewport.Click(5, 10);
                SurfaceCommandTests.MouseViewport.HoldCtrl(true);
                try { session.Viewport.Click(15, 10); }
                finally { SurfaceCommandTests.MouseViewport.HoldCtrl(false); }
                MeshCommandTests.Find<SimpleButton>(session.App.UIManager.GetActiveSideControl(), "buttonApply").PerformClick();
                cmd.Accept();

                Assert.Contains(third, session.Viewport.Entities);
                Assert.Equal(new[] { 10.0, 20.0 }, session.Viewport.Entities.OfType<ICurve>().Select(c => Math.Round(c.Length(), 6)).OrderBy(l => l));
            });
        }

        // Reverse curve with picks replaced: the first of two lines clicked, then the second, then the first again (each
        // plain click replaces the pick); Enter reverses only the first, once.
        [Fact]
        public void ReverseCurveReversesOnlyTheCurveStillPickedOnce()
        {
            MeshCommandTests.WithoutSettingsFile(() =>
            {
                var session = new SurfaceCommandTests.ClickSession();
                var first = new Line(new Point3D(0, 10, 0), new Point3D(10, 10, 0));
                var second = new Line(new Point3D(0, 20, 0), new Point3D(10, 20, 0));
                session.Viewport.Entities.Add(first);
                session.Viewport.Entities.Add(second);

                var cmd = new ReverseCurve();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                session.Viewport.Click(5, 10);
                session.Viewport.Click(5, 20);
                session.Viewport.Click(5, 10);
                cmd.Accept();

                Assert.False(cmd.Active);
                Assert.Equal(new Point3D(10, 10, 0), first.StartPoint);
                Assert.Equal(new Point3D(0, 20, 0), second.StartPoint);
            });
        }

        // Simplifying a picked polyline whose inner points lie within the tolerance of the straight
        // line through its ends: the side control's Simplify runs it, OK puts the simplified
        // polyline (its two ends) in place of the picked one.
        [Fact]
        public void SimplifyPolylineThroughItsSideControl()
        {
            MeshCommandTests.WithoutSettingsFile(() =>
            {
                var session = new ModelSession();
                var points = Enumerable.Range(0, 11).Select(i => new Point3D(i, i % 2 == 0 ? 0 : 0.001, 0)).ToArray();
                var polyline = new LinearPath(points);
                session.Viewport.Entities.Add(polyline);

                var cmd = new SimplifyPolyline { SimplifyTolerance = 0.1 };
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var sideControl = (UserControlSideSimplifyPolyline)Activator.CreateInstance(cmd.UIProvider.SideControlType);
                sideControl.SetCommand(cmd);
                session.Viewport.SelectionMgr.AddToSelection(new SelectedItem(new Stack<BlockReference>(), polyline));
                cmd.SelectionSequence.CurrentStep.Accept();
                MeshCommandTests.Find<SimpleButton>(sideControl, "buttonSimplify").PerformClick();
                // The run's end, on a thread of the pool here, releases the work unit last; OK commits only then.
                var unit = typeof(SimplifyPolyline).GetField("m_WorkUnit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                UIThread.WaitFor(() => unit.GetValue(cmd) == null, 60);
                cmd.Accept();

                Assert.DoesNotContain(polyline, session.Viewport.Entities);
                var simplified = Assert.Single(session.Viewport.Entities.OfType<LinearPath>());
                Assert.Equal(2, simplified.Vertices.Length);
            });
        }
    }
}
