using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.Core;
using Xunit;
using Path = System.IO.Path;

namespace Tests.CAM
{
    // NC programs loaded into a project on an XYZ gantry (X, Y, Z slides solved by the TRAORI controller)
    // whose G54 lies at (100, 50, 0): Project.LoadProgram and the import operation's update parse them into
    // moves in G54, and the simulation plays them.
    public class GantryProgramTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "GantryProgramTests" + Guid.NewGuid().ToString("N"));

        public GantryProgramTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        // The Siemens and the Fanuc program give the same four moves, their points shifted by G54.
        [Theory]
        [InlineData("square.lst")]
        [InlineData("square.nc")]
        public void ProgramParsesIntoMovesInTheMachinesG54(string name)
        {
            using var project = NewProject();
            using var updates = new ProjectUpdates(project);
            var moves = Import(project, updates, name).GetElements<ACAMMove>(true);

            Assert.Empty(project.ActiveCAMSetup.Job.GetElements<ErrorElement>(true));
            Assert.Equal(new[] { new[] { 100.0, 50, 10 }, new[] { 100.0, 50, 0 }, new[] { 120.0, 50, 0 }, new[] { 120.0, 60, 0 } },
                moves.Select(m => new[] { Math.Round(m.GlobalEnd.X, 6), Math.Round(m.GlobalEnd.Y, 6), Math.Round(m.GlobalEnd.Z, 6) }));
        }

        // The gantry has no hinge: the simulation solves the program and plays it, the X slide halfway
        // along the 20 mm cut at half its time.
        [Fact]
        public void GantryPlaysItsToolpath()
        {
            using var project = NewProject();
            using var updates = new ProjectUpdates(project);
            var cut = Import(project, updates, "square.lst").GetElements<ACAMMove>(true)[2];

            project.UpdateSimulation();
            Assert.True(SpinWait.SpinUntil(() => project.MoveSolutions.State != SolverState.Running, TimeSpan.FromSeconds(60)));
            Assert.Equal(SolverState.Completed, project.MoveSolutions.State);
            Assert.True(project.Animation.TotalAnimationLength > 0);

            var keyframes = project.Animation.Keyframes;
            project.Animation.CurrentAnimationTime = (keyframes.GetStartTime(cut) + keyframes.GetEndTime(cut)) / 2;
            Assert.Equal(110, project.Machine.ActiveController.JointDictionary["Gantry.X"].Param, 3);
        }

        // A modal code before the motion code on the same line ("G90 G1", "G17 G1") still gives a feed move.
        [Theory]
        [InlineData("modal.lst")]
        [InlineData("modal.nc")]
        public void ModalCodeBeforeTheMotionCodeGivesAFeedMove(string name)
        {
            using var project = NewProject();
            using var updates = new ProjectUpdates(project);
            var moves = Import(project, updates, name, "G54", "G0 X0 Y0 Z10", "G90 G1 Z0 F1000", "G17 G1 X20").GetElements<ACAMMove>(true);

            Assert.Equal(new[] { true, false, false }, moves.Select(m => m.Rapid));
            Assert.Equal(120, moves.Last().GlobalEnd.X, 6);
        }

        // Under TRAORI in G91 each move goes on from the tool's point in G54, which lies at (100, 50, 0).
        [Fact]
        public void IncrementalTraoriMovesGoOnFromTheTool()
        {
            using var project = NewProject();
            using var updates = new ProjectUpdates(project);
            var moves = Import(project, updates, "incremental.lst", "G54", "TRAORI", "G0 X0 Y0 Z10", "G91", "G1 X5 F1000", "Y2").GetElements<ACAMMove>(true);

            Assert.Equal(new[] { new[] { 100.0, 50, 10 }, new[] { 105.0, 50, 10 }, new[] { 105.0, 52, 10 } },
                moves.Select(m => new[] { Math.Round(m.GlobalEnd.X, 6), Math.Round(m.GlobalEnd.Y, 6), Math.Round(m.GlobalEnd.Z, 6) }));
        }

        private Project NewProject()
        {
            var doc = new DocumentWrapper();
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            var project = new Project(viewport);
            doc.Definition = project;
            project.LoadMachine(WriteGantry(m_Dir));
            return project;
        }

        // The program file (G54 selected, a rapid, a plunge, two cuts) through the import operation, computed by the setup
        // update the import requests.
        private CAMGroup Import(Project project, ProjectUpdates updates, string name)
        {
            string path = Path.Combine(m_Dir, name);
            File.WriteAllLines(path, new[] { "G54", "G0 X0 Y0 Z10", "G1 Z0 F1000", "G1 X20", "G1 Y10" });
            var op = project.LoadProgram(path, false);
            updates.Wait();
            return op.CAMGroup;
        }

        private CAMGroup Import(Project project, ProjectUpdates updates, string name, params string[] lines)
        {
            string path = Path.Combine(m_Dir, name);
            File.WriteAllLines(path, lines);
            var op = project.LoadProgram(path, false);
            updates.Wait();
            return op.CAMGroup;
        }

        // X, Y and Z slides in a row (with a C hinge about Z when asked), the tool at the end; G54 under G53 under the machine
        // zero MKS.
        internal static string WriteGantry(string dir, bool rotaryC = false)
        {
            var chain = new KinematicChainInfo { Name = "Gantry", Root = new JointInfo { Name = "Base" } };
            chain.Joints.Add(Slide("X", new VectorInfo(1, 0, 0)));
            chain.Joints[0].RefDir = new VectorInfo(0, 1, 0);
            chain.Joints.Add(Slide("Y", new VectorInfo(0, 1, 0)));
            chain.Joints.Add(Slide("Z", new VectorInfo(0, 0, 1)));
            if (rotaryC)
                chain.Joints.Add(new JointInfo { Name = "C", Type = JointType.Hinge, Pos = new VectorInfo(0, 0, 0), Axis = new VectorInfo(0, 0, 1), Min = -180, Max = 180 });
            chain.Joints.Add(new JointInfo { Name = "TCP", Type = JointType.Fixed, Pos = new VectorInfo(0, 0, 0), AttachTool = true });
            var controller = new MachineControllerDefinition
            {
                Name = "Default",
                ToolAttachJoint = "Gantry.TCP",
                DefaultOrigin = "G54",
                Controllers = new List<AxisControllerDefinition> { new SolverAxisControllerDefinition { Name = "XYZ", SolverName = "TRAORISolver", Joints = new[] { "Gantry.X", "Gantry.Y", "Gantry.Z" } } },
                Origins = new List<OriginInfo>
                {
                    new OriginInfo { Name = "MKS", AllowRedefine = false, AllowTransform = false },
                    new OriginInfo { Name = "G53", ParentOrigin = "MKS", AllowRedefine = false, AllowTransform = false, Index = 1 },
                    new OriginInfo { Name = "G54", ParentOrigin = "G53", Index = 2, DefinitionFrame = new FrameInfo(new Point3D(100, 50, 0), Vector3D.AxisZ) },
                },
            };
            var path = Path.Combine(dir, "Gantry.ltm");
            new MachineDefinition { Kinematics = new List<KinematicChainInfo> { chain }, ControllerDefinitions = new List<MachineControllerDefinition> { controller } }.SaveAs(path);
            return path;
        }

        private static JointInfo Slide(string name, VectorInfo axis)
        {
            return new JointInfo { Name = name, Type = JointType.Prismatic, Pos = new VectorInfo(0, 0, 0), Axis = axis, Min = -1000, Max = 1000 };
        }
    }
}
