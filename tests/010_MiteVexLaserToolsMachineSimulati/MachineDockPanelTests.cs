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

        // Play runs the animation to the end of the toolpath (100 + 50 mm at 6000 mm/min: 1.5 s); Pause holds it where
        // it is and Play goes on from there; Previous and Next jump to the end of the move before / after the active
        // one, the time bar following; Reset goes back to 0.
        [Fact]
        public void SimulationControlPlaysTheSolvedToolpathAndStepsThroughItsMoves()
        {
            WithProject((project, moves) =>
            {
                var panel = new DockContainerSimulationControl();
                try
                {
                    panel.App = LaserToolsApp.Instance;
                    LaserToolsApp.Instance.ActivateDocument(project.Viewport.Doc);
                    Assert.Same(project, panel.Project);
                    MiteVex.LaserTools.CAM.Simulation.MachineAnimation animation = project.Animation;
                    Assert.Equal(1.5, animation.TotalAnimationLength, 2);

                    var play = Find<SimpleButton>(panel, "m_ButtonStart");
                    play.PerformClick();
                    Assert.True(animation.Running);
                    Assert.True(Pump(() => animation.CurrentAnimationTime > 0.3, 30), "the animation did not run");
                    Find<SimpleButton>(panel, "m_ButtonPause").PerformClick();
                    Assert.False(animation.Running);
                    Pump(() => false, 0.1);
                    double paused = animation.CurrentAnimationTime;
                    Assert.InRange(paused, 0.3, 1.4);
                    Pump(() => false, 0.2);
                    Assert.Equal(paused, animation.CurrentAnimationTime);
                    play.PerformClick();
                    Assert.True(Pump(() => !animation.Running, 30), "the animation did not end");
                    Assert.InRange(animation.CurrentAnimationTime, 1.4, 1.5);
                    Assert.Same(moves[1], animation.ActiveMove);

                    Find<SimpleButton>(panel, "m_ButtonPrevious").PerformClick();
                    Assert.Equal(1.0, animation.CurrentAnimationTime, 2);
                    Assert.Same(moves[0], animation.ActiveMove);
                    var timeBar = Find<ProgressBarControl>(panel, "m_ProgressBarTime");
                    Pump(() => false, 0.05);
                    Assert.Equal(150, timeBar.Properties.Maximum);
                    Assert.InRange(Convert.ToInt32(timeBar.EditValue), 99, 100);
                    Find<SimpleButton>(panel, "m_ButtonNext").PerformClick();
                    Assert.Equal(1.5, animation.CurrentAnimationTime, 2);
                    Find<SimpleButton>(panel, "m_ButtonReset").PerformClick();
                    Assert.Equal(0, animation.CurrentAnimationTime);
                }
                finally
                {
                    // Let go of the application (the main window's panels live as long as it), so that later tests'
                    // documents do not reach the panel.
                    LaserToolsApp.Instance.ActivateDocument(null);
                    panel.App = null;
                    panel.Dispose();
                }
            });
        }

        // The C turntable's flip limit row shows the project's 25 degrees (within the slider's 0..180); moving the X
        // slider of the joint rows, as a drag does, moves the X slide and its number box along.
        [Fact]
        public void MachineAxesControlJogsAnAxisAndShowsTheRotaryFlipLimit()
        {
            WithProject((project, moves) =>
            {
                var panel = new DockContainerMachineAxesControl();
                try
                {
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
                }
                finally
                {
                    // Let go of the application (the main window's panels live as long as it), so that later tests'
                    // documents do not reach the panel.
                    LaserToolsApp.Instance.ActivateDocument(null);
                    panel.App = null;
                    panel.Dispose();
                }
            });
        }

        // With no CAM project active, the options menu's "collision check" and the display menu's "highlight active move"
        // clicked: each item is ticked, nothing throws.
        [Fact]
        public void SimulationControlOptionsAreTickedWithNoProject()
        {
            using var panel = new DockContainerSimulationControl();
            Assert.Null(panel.Project);
            var bar = (DevExpress.XtraBars.BarManager)typeof(DockContainerSimulationControl)
                .GetField("m_BarManager", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(panel);
            foreach (string name in new[] { "m_BCICollisionCheck", "m_BCIHighlightActiveMove" })
            {
                var item = (DevExpress.XtraBars.BarCheckItem)bar.Items.Cast<DevExpress.XtraBars.BarItem>().First(i => i.Name == name);
                bool was = item.Checked;
                item.PerformClick();
                Assert.NotEqual(was, item.Checked);
            }
        }

        // A project with the gantry and a solved toolpath, active in the application with a main window.
        private void WithProject(Action<Project, ACAMMove[]> test)
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                var oldContext = SynchronizationContext.Current;
                bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
                // The viewport, the solver and the animation report through the UI thread's context; the test runs what they
                // post (Mono's controls would put a Windows Forms context in its place, whose loop may be another test's thread).
                WindowsFormsSynchronizationContext.AutoInstall = false;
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
                    WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                }
            });
        }

        private bool Pump(Func<bool> condition, double seconds) => m_UI.Pump(condition, seconds);

        // The UI thread's queue: work posted to it runs on the test thread when the test pumps.
        internal sealed class UIQueue : SynchronizationContext
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<Action> m_Posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            public override void Post(SendOrPostCallback d, object state) => m_Posted.Enqueue(() => d(state));

            private void RunPosted()
            {
                while (m_Posted.TryDequeue(out Action posted))
                    posted();
            }

            // Runs what is posted (and the thread's window messages) until the condition holds or the seconds are over.
            public bool Pump(Func<bool> condition, double seconds)
            {
                DateTime end = DateTime.Now.AddSeconds(seconds);
                do
                {
                    RunPosted();
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                while (!condition() && DateTime.Now < end);
                RunPosted();
                return condition();
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        internal static System.Collections.Generic.IEnumerable<T> All<T>(Control parent)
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
