using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Tests.CAM;
using Xunit;
using Path = System.IO.Path;

namespace Tests.MachineSimulation
{
    // The machine simulation's toolpath commands on the active CAM project, started through the
    // application's command manager: the reachability envelope, update connections and split operation.
    [Collection("Application object")]
    public class ToolpathCommandTests : IDisposable
    {
        private static readonly Vector3D Up = new Vector3D(0, 0, 1);

        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ToolpathCommandTests" + Guid.NewGuid().ToString("N"));
        private readonly DocumentModel m_Viewport;
        private readonly Project m_Project;

        public ToolpathCommandTests()
        {
            Directory.CreateDirectory(m_Dir);
            var doc = new DocumentWrapper();
            m_Viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings(), Size = new System.Drawing.Size(400, 300) };
            m_Project = new Project(m_Viewport);
            doc.Definition = m_Project;
            LaserToolsApp app = LaserToolsApp.Instance;
            var window = new Tests.LaserTools.DeleteBodiesCommandTests.MainWindow(app, m_Viewport);
            app.UIManager.MainWindow = window;
            app.MainWindow = window;
            app.Viewports.Add(m_Viewport);
            app.ActivateDocument(doc);
        }

        public void Dispose()
        {
            LaserToolsApp app = LaserToolsApp.Instance;
            app.CmdManager.CommandStack.ActiveCommand?.Cancel(true);
            app.Viewports.Remove(m_Viewport);
            app.ActivateDocument(null);
            new ProjectUpdates(m_Project).Dispose();
            m_Project.Dispose();
            Directory.Delete(m_Dir, true);
        }

        // A lift (Z slide, 0 to 100) carrying an arm turning about Z (-180 to 180 degrees) with the tool
        // 100 mm out: its envelope is the hull of a cylinder of radius 100 from z 0 to 100.
        [Fact]
        public void EnvelopeOfATwoAxisMachineSpansItsReach()
        {
            var chain = new KinematicChainInfo { Name = "Arm", Root = new JointInfo { Name = "Base" } };
            chain.Joints.Add(new JointInfo { Name = "Z", Type = JointType.Prismatic, Axis = new VectorInfo(0, 0, 1), Min = 0, Max = 100 });
            chain.Joints.Add(new JointInfo { Name = "C", Type = JointType.Hinge, Axis = new VectorInfo(0, 0, 1), Min = -180, Max = 180 });
            chain.Joints.Add(new JointInfo { Name = "TCP", Type = JointType.Fixed, Pos = new VectorInfo(100, 0, 0), AttachTool = true });
            string path = Path.Combine(m_Dir, "Arm.ltm");
            new MachineDefinition { Kinematics = new List<KinematicChainInfo> { chain }, Controllers = new List<AxisControllerDefinition>() }.SaveAs(path);
            m_Project.LoadMachine(path);

            var cmd = new ComputeReachabilityEnvelopeCommand();
            string shown = CloseMessageBoxes(() => LaserToolsApp.Instance.CmdManager.StartCommand(cmd, false));

            Assert.Null(shown);
            var envelope = Assert.Single(m_Viewport.Entities.OfType<Mesh>(), m => "ReachabilityEnvelope".Equals(m.EntityData));
            // Its corners lie on the cylinder at the sampled angles, from z 0 to z 100.
            Assert.All(envelope.Vertices, v => Assert.Equal(100, Math.Sqrt(v.X * v.X + v.Y * v.Y), 6));
            Assert.Equal(0, envelope.Vertices.Min(v => v.Z), 6);
            Assert.Equal(100, envelope.Vertices.Max(v => v.Z), 6);
            Assert.InRange(envelope.Vertices.Max(v => v.X) - envelope.Vertices.Min(v => v.X), 190, 200);
            Assert.InRange(envelope.Vertices.Max(v => v.Y) - envelope.Vertices.Min(v => v.Y), 190, 200);
        }

        // A rectangle cut at z 0 and a second operation's cut from (150, 0, 10): one connection (retract,
        // traverse, plunge), all rapid, runs from the rectangle's last move to the second cut.
        [Fact]
        public void UpdateConnectionsJoinsTheTwoOperationsOnce()
        {
            var rectangle = Group("Rectangle", new Point3D(0, 0, 0), new Point3D(100, 0, 0), new Point3D(100, 50, 0), new Point3D(0, 50, 0), new Point3D(0, 0, 0));
            var second = Group("Second", new Point3D(150, 0, 10), new Point3D(200, 0, 10));

            LaserToolsApp.Instance.CmdManager.StartCommand(new UpdateConnectionsCommand(), false);

            var moves = m_Project.CAMDefinition.GetElements<ACAMMove>(true);
            for (int i = 1; i < moves.Count; i++)
                Assert.True(moves[i - 1].GlobalEnd.DistanceTo(moves[i].GlobalStart) < 1e-6, "gap before move " + i);
            var connection = moves.Skip(4).Take(3).ToList();
            Assert.All(connection, m => Assert.True(m.Rapid));
            Assert.All(connection, m => Assert.Same(rectangle, m.ParentGroup));
            Assert.Equal(rectangle.GetElements<ACAMMove>(true).Take(4).Concat(connection).Concat(second.GetElements<ACAMMove>(true)), moves);
        }

        // Transform: positioning step A at the origin moved 10 along x (as the manipulator's drag
        // moves it), then merged with step B at (50, 0, 0): A lands on B's pose.
        [Fact]
        public void TransformMergeAfterADragPutsTheFeatureOnTheSource()
        {
            var a = new MiteVex.LaserTools.CAM.Operations.PositioningOperation("A", m_Project);
            var b = new MiteVex.LaserTools.CAM.Operations.PositioningOperation("B", m_Project);
            m_Project.ActiveCAMSetup.Features.Add(a);
            m_Project.ActiveCAMSetup.Features.Add(b);
            b.GlobalFrame = new MiteVex.LaserTools.Core.Geometry.Frame(new Point3D(50, 0, 0));
            m_Viewport.Visible = true;

            var settings = LaserToolsApp.Instance.Settings;
            LaserToolsApp.Instance.Settings = m_Viewport.Settings;
            try
            {
                var cmd = new TransformCAMFeatureCommand();
                LaserToolsApp.Instance.CmdManager.StartCommand(cmd, false);
                cmd.SetActiveFeature(a);
                a.GlobalFrame = new MiteVex.LaserTools.Core.Geometry.Frame(new Point3D(10, 0, 0));
                cmd.MergeTransform(cmd.Features.FindIndex(f => f.Feature == b));
            }
            finally
            {
                LaserToolsApp.Instance.Settings = settings;
            }

            Assert.Equal(new[] { 50.0, 0, 0 }, new[] { a.GlobalFrame.Root.X, a.GlobalFrame.Root.Y, a.GlobalFrame.Root.Z }.Select(c => Math.Round(c, 6)));
        }

        // The rectangle split at its third move, hovered near its start: "Rectangle_1" (two moves and the
        // retract) and "Rectangle_2" (the plunge and two moves) stand in the job where it stood.
        [Fact]
        public void GroupSplitAtTheHoveredMoveGivesTwoGroupsInTheJob()
        {
            var before = Group("Before", new Point3D(-20, 0, 0), new Point3D(-10, 0, 0));
            var rectangle = Group("Rectangle", new Point3D(0, 0, 0), new Point3D(100, 0, 0), new Point3D(100, 50, 0), new Point3D(0, 50, 0), new Point3D(0, 0, 0));
            var moves = rectangle.GetElements<ACAMMove>(true);
            var job = m_Project.ActiveCAMSetup.Job;

            var cmd = new SplitCAMGroupCommand();
            LaserToolsApp.Instance.CmdManager.StartCommand(cmd, false);
            m_Project.Animation.HoverMove = moves[2];
            // The viewport's mouse moves pick the hovered move (the animation's picking is not part of
            // the command); the click is the viewport's own.
            typeof(SplitCAMGroupCommand).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(cmd, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0) });
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(m_Viewport, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });

            var groups = job.OfType<CAMGroup>().ToList();
            Assert.Equal(new[] { "Before", "Rectangle_1", "Rectangle_2" }, groups.Select(g => g.Name));
            Assert.Equal(new[] { moves[0], moves[1] }, groups[1].GetElements<ACAMMove>(true).Take(2));
            Assert.Equal(new[] { moves[2], moves[3] }, groups[2].GetElements<ACAMMove>(true).Skip(1));
            Assert.All(moves, m => Assert.Same(job, m.ParentJob));
            Assert.True(groups[1].GetElements<ACAMMove>(true).Last().Rapid);
        }

        // A positioning operation opened for editing and accepted: the setup still holds one
        // positioning operation, the edited copy in the original's place.
        [Fact]
        public void EditingAPositioningOperationReplacesIt()
        {
            var original = new PositioningOperation("Positioning1", m_Project);
            m_Project.ActiveCAMSetup.Features.Add(original);

            var cmd = new PositioningOpCommand(original);
            LaserToolsApp.Instance.CmdManager.StartCommand(cmd, false);
            cmd.Accept();

            var edited = Assert.Single(m_Project.ActiveCAMSetup.Features.GetFeatures<PositioningOperation>(true));
            Assert.Same(cmd.Operation, edited);
            Assert.Equal("Positioning1", edited.Name);
        }

        // A group of linear moves through the points, normals up, in the active setup's job.
        private CAMGroup Group(string name, params Point3D[] points)
        {
            var group = new CAMGroup(name, m_Project);
            for (int i = 1; i < points.Length; i++)
                group.Add(new LinearMove(m_Project, points[i - 1], points[i], Up, Up) { FeedRate = 1000 });
            m_Project.ActiveCAMSetup.Job.Add(group);
            return group;
        }

        // Runs the action, closing any message box it shows; returns the box's text (null if none).
        internal static string CloseMessageBoxes(Action action)
        {
            string shown = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                shown = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.Text;
                box.Close();
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }
    }
}
