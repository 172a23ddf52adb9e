using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Tests.CAM;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;
using Path = System.IO.Path;

namespace Tests.MachineSimulation
{
    // The collision check as the machine simulation runs it: a gantry (X, Y, Z slides solved by the TRAORI
    // controller) carrying a box tool (10 x 10 mm, 100 mm up from its TCP), a clamp block standing in the
    // way, a toolpath in the setup's job; the collision check command steps the machine along the toolpath
    // and reports where the tool meets the clamp.
    [Collection("Application object")]
    public class CollisionCheckTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "CollisionCheckTests" + Guid.NewGuid().ToString("N"));

        public CollisionCheckTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        // The tool passes the clamp (x 90..110, z up to 60) at z = 30: the tool box (x +-5 around the TCP)
        // overlaps it from x = 85 to 115, one collision section there; at z = 70 it passes above.
        [Fact]
        public void ToolRunningThroughTheClampIsReportedWhereTheyMeet()
        {
            List<CollisionError> low = null, high = null;
            CommandManagerTests.WithoutSettingsFile(() => { low = CheckPath(30); high = CheckPath(70); });
            CollisionError section = Assert.Single(low);
            Assert.InRange(section.Section.StartLengthOnPath, 83, 87.5);
            Assert.InRange(section.Section.EndLengthOnPath, 112.5, 117);
            Assert.All(section.CollisionInfos, c => Assert.InRange(c.Config["Gantry.X"], 80, 120));

            Assert.Empty(high);
        }

        // Resolve collisions (machine simulation ribbon) with the tool inserted after the machine: the gantry with a B tilt at
        // its TCP loaded, "Insert tool" clicked and the box tool's file typed in the dialog, a clamp block (x 104..120,
        // y 40..60, z 45..80) beside a pass taught at z 15 along y, (100, 10) to (100, 90), and the setup updated. "Apply"
        // before any check changes nothing (no collision to resolve); "Collision check": one row where the tool passes the
        // clamp; range 10 and step 5 typed, "Apply": the pass is split and tilted there by a B step (5 degrees).
        [Fact]
        public void ToolInsertedAfterTheMachineIsCheckedAndResolved()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserRibbonCommandTests.LaserSession();
                var project = session.Project;
                project.LoadMachine(WriteMachine(m_Dir, tiltB: true));
                string toolFile = WriteTool();
                Assert.Empty(Tests.LaserTools.DocumentSaveOpenTests.AnsweringFileDialog(toolFile, () => LaserRibbonCommandTests.LaserSession.Click(session.App, "m_BBIInsertTool")));
                var clamp = new Clamp("Clamp", project, WriteBox("clamp.stl", new Point3D(104, 40, 45), new Point3D(120, 60, 80)), new Frame());
                clamp.Reload(null, false, session.Viewport, () => project.Clamps.Add(clamp));
                project.ActiveCAMSetup.Features.Add(new ManualMovesOperation("Pass", project) { MoveTargets = new List<Frame> { new Frame(new Point3D(100, 10, 15)), new Frame(new Point3D(100, 90, 15)) } });
                session.Update();
                Assert.True(UIThread.WaitFor(() => project.MoveSolutions.State == MiteVex.LaserTools.CAM.Simulation.SolverState.Completed, 60), "the pass was not solved");

                var panel = session.Start("m_BBIIResolveCollisions");
                var cmd = (AutoCollisionResolutionCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                Func<string, DevExpress.XtraEditors.SimpleButton> button = name => Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, name);
                var checking = typeof(AutoCollisionResolutionCommand).GetField("m_CollisionCheckWorkUnit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Func<List<CollisionError>> check = () =>
                {
                    button("m_SBCollisionCheck").PerformClick();
                    Assert.True(UIThread.WaitFor(() => checking.GetValue(cmd) == null, 120), "the check did not finish");
                    return project.Doc.CurrentErrors.OfType<CollisionError>().ToList();
                };
                Func<List<ACAMMove>> moves = () => project.ActiveCAMSetup.Job.GetElements<ACAMMove>(true, false);

                button("buttonApply").PerformClick();
                int taught = moves().Count;
                var row = Assert.Single(check());
                Assert.InRange(row.Section.StartLengthOnPath, 20, 40);
                Assert.InRange(row.Section.EndLengthOnPath, 40, 60);
                Tests.LaserTools.MeshCommandTests.Find<DoubleInputSpinEdit>(panel, "numberInputAxis1AngleRange").Value = 10;
                Tests.LaserTools.MeshCommandTests.Find<DoubleInputSpinEdit>(panel, "numberInputAxis1AngleStep").Value = 5;
                button("buttonApply").PerformClick();
                var shown = new List<string>();
                Assert.True(UIThread.WaitFor(() =>
                {
                    foreach (var box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(Tests.LaserTools.DocumentSaveOpenTests.Text(box));
                        box.BeginInvoke(new Action(box.Close));
                    }
                    return !session.Viewport.IsBusy && button("buttonApply").Enabled;
                }, 120), "the resolution did not finish");
                Assert.True(shown.Count == 0, string.Join("\n", shown));

                var up = new Vector3D(0, 0, 1);
                var tilts = moves().Select(m => Vector3D.AngleBetween(up, m.GlobalEndFrame.Z) * 180 / Math.PI).ToList();
                Assert.True(tilts.Count > taught);
                Assert.InRange(tilts.Max(), 4, 10.5);
                session.OK(panel);
            });
        }

        // Resolve collisions on the gantry with a pass taught at z 15 along y: while the "Collision check" clicked runs,
        // "Collision check", "Apply" and "Undo" are disabled; when it ends they are enabled again.
        [Fact]
        public void ButtonsAreDisabledWhileTheCollisionCheckRuns()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = new LaserRibbonCommandTests.LaserSession();
                var project = session.Project;
                project.LoadMachine(WriteMachine(m_Dir));
                project.ActiveCAMSetup.Features.Add(new ManualMovesOperation("Pass", project) { MoveTargets = new List<Frame> { new Frame(new Point3D(100, 10, 15)), new Frame(new Point3D(100, 90, 15)) } });
                session.Update();
                Assert.True(UIThread.WaitFor(() => project.MoveSolutions.State == MiteVex.LaserTools.CAM.Simulation.SolverState.Completed, 60), "the pass was not solved");

                var panel = session.Start("m_BBIIResolveCollisions");
                var cmd = (AutoCollisionResolutionCommand)session.App.CmdManager.CommandStack.ActiveCommand;
                Func<string, DevExpress.XtraEditors.SimpleButton> button = name => Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, name);
                var checking = typeof(AutoCollisionResolutionCommand).GetField("m_CollisionCheckWorkUnit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                button("m_SBCollisionCheck").PerformClick();
                Assert.False(button("m_SBCollisionCheck").Enabled);
                Assert.False(button("buttonApply").Enabled);
                Assert.False(button("buttonUndo").Enabled);
                Assert.True(UIThread.WaitFor(() => checking.GetValue(cmd) == null, 120), "the check did not finish");
                Assert.True(button("m_SBCollisionCheck").Enabled);
                Assert.True(button("buttonApply").Enabled);
                session.OK(panel);
            });
        }

        private List<CollisionError> CheckPath(double height)
        {
            string machineFile = WriteMachine(m_Dir);
            string toolFile = WriteTool();
            string clampFile = WriteBox("clamp.stl", new Point3D(90, -20, 0), new Point3D(110, 20, 60));

            var doc = new DocumentWrapper();
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            doc.Definition = project;
            project.LoadMachine(machineFile);
            project.Tools.AddNew(toolFile, true);
            var clamp = new Clamp("Clamp", project, clampFile, new Frame());
            clamp.Reload(null, false, viewport, () => project.Clamps.Add(clamp));

            var up = new Vector3D(0, 0, 1);
            var group = new CAMGroup("Pass", project);
            group.Add(new LinearMove(project, new Point3D(0, 0, height), new Point3D(200, 0, height), up, up) { FeedRate = 1000 });
            project.ActiveCAMSetup.Job.Add(group);
            project.BuildCollisionData();

            LaserToolsApp app = LaserToolsApp.Instance;
            var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, viewport);
            app.UIManager.MainWindow = window;
            app.MainWindow = window;
            app.Viewports.Add(viewport);
            app.ActivateDocument(doc);
            var oldContext = SynchronizationContext.Current;
            var cmd = new CollisionCheckCommand();
            using var done = new ManualResetEventSlim();
            try
            {
                app.CmdManager.StartCommand(cmd, false);
                cmd.WorkDone += (s, e) => done.Set();
                cmd.WorkFailed += (s, e) => done.Set();
                // The check runs on a worker and reports its end through this thread's synchronization
                // context. The test runs no message loop: the report goes to the thread pool, and the
                // test waits for it.
                SynchronizationContext.SetSynchronizationContext(new ThreadPoolContext());
                cmd.StartWork();
                Assert.True(done.Wait(TimeSpan.FromSeconds(120)), "the check did not finish");
                Assert.Null(cmd.Exception);
                cmd.Accept();
                Assert.Equal(cmd.Collisions.Count, doc.CurrentErrors.OfType<CollisionError>().Count());
                return cmd.Collisions;
            }
            finally
            {
                if (cmd.Active)
                    cmd.Cancel(true);
                SynchronizationContext.SetSynchronizationContext(oldContext);
                app.Viewports.Remove(viewport);
                app.ActivateDocument(null);
            }
        }

        // Posts to the thread pool (a context of its own type, so the Windows Forms controls the command
        // makes do not replace it with theirs).
        private sealed class ThreadPoolContext : SynchronizationContext
        {
        }

        // X, Y and Z slides in a row (with rotaryC a C turntable joint after them, -180..180 degrees; with tiltB a B joint
        // about Y, -30..30 degrees), the tool attach point (TCP) at the end; one TRAORI controller moves them.
        internal static string WriteMachine(string dir, bool rotaryC = false, bool tiltB = false)
        {
            var chain = new KinematicChainInfo { Name = "Gantry", Root = new JointInfo { Name = "Base" } };
            chain.Joints.Add(Slide("X", new VectorInfo(1, 0, 0)));
            chain.Joints[0].RefDir = new VectorInfo(0, 1, 0); // a reference direction across the slide's axis
            chain.Joints.Add(Slide("Y", new VectorInfo(0, 1, 0)));
            chain.Joints.Add(Slide("Z", new VectorInfo(0, 0, 1)));
            if (rotaryC)
                chain.Joints.Add(new JointInfo { Name = "C", Type = JointType.Hinge, Pos = new VectorInfo(0, 0, 0), Axis = new VectorInfo(0, 0, 1), Min = -180, Max = 180 });
            if (tiltB)
                chain.Joints.Add(new JointInfo { Name = "B", Type = JointType.Hinge, Pos = new VectorInfo(0, 0, 0), Axis = new VectorInfo(0, 1, 0), Min = -30, Max = 30 });
            chain.Joints.Add(new JointInfo { Name = "TCP", Type = JointType.Fixed, Pos = new VectorInfo(0, 0, 0), AttachTool = true });
            var controller = new SolverAxisControllerDefinition { Name = "XYZ", SolverName = "TRAORISolver", Joints = chain.Joints.Where(j => j.Type != JointType.Fixed).Select(j => "Gantry." + j.Name).ToArray() };
            var path = Path.Combine(dir, "Gantry.ltm");
            new MachineDefinition { Kinematics = new List<KinematicChainInfo> { chain }, Controllers = new List<AxisControllerDefinition> { controller } }.SaveAs(path);
            return path;
        }

        private static JointInfo Slide(string name, VectorInfo axis)
        {
            return new JointInfo { Name = name, Type = JointType.Prismatic, Pos = new VectorInfo(0, 0, 0), Axis = axis, Min = -1000, Max = 1000 };
        }

        // A tool file naming its model (the box) and its TCP at the model's origin.
        private string WriteTool()
        {
            var info = new ToolInfo
            {
                Name = "Box tool",
                Model = new ModelInfo { FilePath = WriteBox("tool.stl", new Point3D(-5, -5, 0), new Point3D(5, 5, 100)), Origin = new FrameInfo() },
                TCP = new FrameInfo(),
            };
            var path = Path.Combine(m_Dir, "box.lttool");
            using (var stream = File.Create(path))
                new XmlSerializer(typeof(ToolInfo)).Serialize(stream, info);
            return path;
        }

        // An ASCII STL of the box between two corners, triangles wound outward.
        private string WriteBox(string name, Point3D min, Point3D max)
        {
            var c = new Point3D[8];
            for (int i = 0; i < 8; i++)
                c[i] = new Point3D((i & 1) == 0 ? min.X : max.X, (i & 2) == 0 ? min.Y : max.Y, (i & 4) == 0 ? min.Z : max.Z);
            int[] t = { 0, 2, 1, 1, 2, 3, 4, 5, 6, 5, 7, 6, 0, 1, 4, 1, 5, 4, 2, 6, 3, 3, 6, 7, 0, 4, 2, 2, 4, 6, 1, 3, 5, 3, 7, 5 };
            var text = new StringBuilder("solid box\n");
            for (int i = 0; i < t.Length; i += 3)
            {
                text.Append("facet normal 0 0 0\nouter loop\n");
                for (int k = 0; k < 3; k++)
                    text.AppendFormat(CultureInfo.InvariantCulture, "vertex {0} {1} {2}\n", c[t[i + k]].X, c[t[i + k]].Y, c[t[i + k]].Z);
                text.Append("endloop\nendfacet\n");
            }
            text.Append("endsolid box\n");
            var path = Path.Combine(m_Dir, name);
            File.WriteAllText(path, text.ToString());
            return path;
        }
    }
}
