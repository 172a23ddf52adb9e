using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers;
using Xunit;
using Path = System.IO.Path;

namespace Tests.MachineSimulation
{
    // The main window's machine panels as frmMainApp sets them up: the panel made with its designer code, given
    // the application, then the CAM project document made active; a gantry (X, Y, Z slides and a C turntable, see
    // CollisionCheckTests) with a toolpath of two moves solved for it.
    [Collection("Application object")]
    public class MachineDockPanelTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "MachineDockPanelTests" + Guid.NewGuid().ToString("N"));
        private readonly UIQueue m_UI = new UIQueue();

        public MachineDockPanelTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        // The C turntable's flip limit row shows the project's 25 degrees (within the slider's 0..180); moving the X
        // slider of the joint rows, as a drag does, moves the X slide and its number box along.
        [Fact]
        public void MachineAxesControlJogsAnAxisAndShowsTheRotaryFlipLimit()
        {
            WithProject((project, moves) =>
            {
                var panel = new DockContainerMachineAxesControl();
                panel.App = LaserToolsApp.Instance;
                LaserToolsApp.Instance.ActivateDocument(project.Viewport.Doc);
                Assert.Same(project, panel.Project);
                var limit = Assert.Single(All<ZoomTrackBarControl>(panel), t => t.Tag is string);
                Assert.Equal("Gantry.C", limit.Tag);
                Assert.Equal(25, limit.Value);

                UCJointControl x = All<UCJointControl>(panel).Single(j => j.Joint.Name == "Gantry.X");
                Find<ZoomTrackBarControl>(x, "m_TrackBar").Value = 2550;
                Assert.Equal(25.5, x.Joint.Param, 6);
                Assert.Equal(25.5m, Find<CalcEdit>(x, "m_DoubleInput").Value);
                panel.Dispose();
            });
        }

        // A project with the gantry and a solved toolpath, active in the application with a main window.
        private void WithProject(Action<Project, ACAMMove[]> test)
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var oldContext = SynchronizationContext.Current;
                // The viewport, the solver and the animation report through the UI thread's context; the test runs what they post.
                SynchronizationContext.SetSynchronizationContext(m_UI);
                LaserToolsApp app = LaserToolsApp.Instance;
                var doc = new DocumentWrapper();
                var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
                try
                {
                    using var project = new Project(viewport);
                    doc.Definition = project;
                    project.LoadMachine(CollisionCheckTests.WriteMachine(m_Dir, true));
                    var up = new Vector3D(0, 0, 1);
                    var group = new CAMGroup("Pass", project);
                    ACAMMove[] moves =
                    {
                        new LinearMove(project, new Point3D(0, 0, 10), new Point3D(100, 0, 10), up, up) { FeedRate = 6000 },
                        new LinearMove(project, new Point3D(100, 0, 10), new Point3D(100, 50, 10), up, up) { FeedRate = 6000 },
                    };
                    foreach (var move in moves)
                        group.Add(move);
                    project.ActiveCAMSetup.Job.Add(group);
                    project.UpdateSimulation();
                    Assert.True(Pump(() => project.MoveSolutions.State == MiteVex.LaserTools.CAM.Simulation.SolverState.Completed, 60), "the toolpath was not solved");

                    app.Settings = viewport.Settings;
                    var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
                    app.UIManager.MainWindow = window;
                    app.MainWindow = window;
                    app.Viewports.Add(viewport);
                    test(project, moves);
                }
                finally
                {
                    app.Viewports.Remove(viewport);
                    app.ActivateDocument(null);
                    SynchronizationContext.SetSynchronizationContext(oldContext);
                }
            });
        }

        // Runs what is posted to the UI thread until the condition holds or the seconds are over.
        private bool Pump(Func<bool> condition, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            do
            {
                m_UI.RunPosted();
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (!condition() && DateTime.Now < end);
            m_UI.RunPosted();
            return condition();
        }

        // The UI thread's queue: work posted to it runs on the test thread when the test pumps (a context of its own
        // type, so Windows Forms does not put its own in its place).
        private sealed class UIQueue : SynchronizationContext
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<Action> m_Posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            public override void Post(SendOrPostCallback d, object state) => m_Posted.Enqueue(() => d(state));

            public void RunPosted()
            {
                while (m_Posted.TryDequeue(out Action posted))
                    posted();
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        private static System.Collections.Generic.IEnumerable<T> All<T>(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T found)
                    yield return found;
                foreach (T inner in All<T>(c))
                    yield return inner;
            }
        }
    }
}
