using System;
using System.Collections.Generic;
using System.IO;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;
using Xunit;
using Path = System.IO.Path;

namespace Tests.CAM
{
    // A head with a C hinge about Z carrying a B hinge about Y, the tool pointing down, both turned by the
    // B/C head controller with the axis speed limit on; C turns at most 10 degrees a second.
    public class HeadBCControllerTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "HeadBCControllerTests" + Guid.NewGuid().ToString("N"));

        public HeadBCControllerTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        // A 1 mm feed move at 600 mm/min takes 0.1 s, so C may turn by 1 degree on it; the normal at its end,
        // tilted 45 degrees from down towards Y, is reached only by turning C a quarter turn, which it is not.
        [Fact]
        public void SpeedLimitKeepsTheOuterAxisStepWithinItsRate()
        {
            var chain = new KinematicChainInfo { Name = "Head", Root = new JointInfo { Name = "Base" } };
            chain.Joints.Add(new JointInfo { Name = "C", Type = JointType.Hinge, Pos = new VectorInfo(0, 0, 0), Axis = new VectorInfo(0, 0, 1), Min = -360, Max = 360, MaxRate = 10 });
            chain.Joints.Add(new JointInfo { Name = "B", Type = JointType.Hinge, Pos = new VectorInfo(0, 0, 0), Axis = new VectorInfo(0, 1, 0), Min = -90, Max = 90, MaxRate = 10 });
            chain.Joints.Add(new JointInfo { Name = "TCP", Type = JointType.Fixed, Pos = new VectorInfo(0, 0, 0), Axis = new VectorInfo(0, 0, 1), AttachTool = true });
            var controller = new MachineControllerDefinition
            {
                Name = "Default",
                ToolAttachJoint = "Head.TCP",
                Controllers = new List<AxisControllerDefinition> { new HeadBCControllerDefinition { Name = "BC", Joints = new[] { "Head.C", "Head.B" }, UseAxisSpeedLimit = true } },
            };
            var path = Path.Combine(m_Dir, "Head.ltm");
            new MachineDefinition { Kinematics = new List<KinematicChainInfo> { chain }, ControllerDefinitions = new List<MachineControllerDefinition> { controller } }.SaveAs(path);

            var doc = new DocumentWrapper();
            using var project = new Project(new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() });
            doc.Definition = project;
            project.LoadMachine(path);
            var mc = project.Machine.ActiveController;

            var tilted = new Vector3D(0, 1, -1);
            tilted.Normalize();
            var move = new LinearMove(project, new Point3D(0, 0, 0), new Point3D(1, 0, 0), Vector3D.AxisMinusZ, tilted) { FeedRate = 600 };
            var cfg = mc.GetSolution(move, 1.0, mc.GetCurrentConfiguration());

            Assert.InRange(Math.Abs(cfg[mc.JointDictionary["Head.C"]]), 0.0, 1.0 / 180.0 * Math.PI + 1e-9);
        }
    }
}
