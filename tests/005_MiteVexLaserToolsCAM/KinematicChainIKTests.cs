using System;
using System.Linq;
using MiteVex.LaserTools.CAM.IKSolver.Jacobian;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using Xunit;

namespace Tests.CAM
{
    // A planar arm built the way 005 builds machine kinematics (a KinematicModel from its info): two hinges about Z,
    // 100 mm apart, and a fixed tool point 80 mm beyond the second. A pose the arm reaches is solved by the damped
    // least-squares solver from another pose, and the forward kinematics of the solution lands on that pose.
    public class KinematicChainIKTests
    {
        private static KinematicModel PlanarArm()
        {
            var info = new KinematicModelInfo { Name = "Arm", RootLinkName = "Base" };
            foreach (var link in new[] { "Base", "Upper", "Fore", "Tool" })
                info.Links.Add(new ModelLinkInfo { Name = link });
            info.Joints.Add(new ModelJointInfo { Name = "J1", Type = JointType.Hinge, ParentLink = "Base", ChildLink = "Upper", Pos = new VectorInfo(0, 0, 0), Min = -170, Max = 170 });
            info.Joints.Add(new ModelJointInfo { Name = "J2", Type = JointType.Hinge, ParentLink = "Upper", ChildLink = "Fore", Pos = new VectorInfo(100, 0, 0), Min = -170, Max = 170 });
            info.Joints.Add(new ModelJointInfo { Name = "TCP", Type = JointType.Fixed, ParentLink = "Fore", ChildLink = "Tool", Pos = new VectorInfo(180, 0, 0) });
            return new KinematicModel(info);
        }

        [Fact]
        public void SolvedConfigurationReachesThePoseItWasSolvedFor()
        {
            var model = PlanarArm();
            var chain = model.Joints.ToList();
            Joint j1 = chain.Single(j => j.Name == "J1"), j2 = chain.Single(j => j.Name == "J2"), tcp = chain.Single(j => j.Name == "TCP");
            var ordered = new[] { j1, j2, tcp };

            // The pose: J1 at 30 degrees, J2 at 45 degrees; the tool point then lies at
            // 100 (cos 30, sin 30) + 80 (cos 75, sin 75) = (107.3, 127.3).
            j1.Param = 30.0 / 180.0 * Math.PI;
            j2.Param = 45.0 / 180.0 * Math.PI;
            Frame target = tcp.GlobalFrame.Copy();
            Assert.Equal(100 * Math.Cos(Math.PI / 6) + 80 * Math.Cos(75.0 / 180.0 * Math.PI), target.Root.X, 6);
            Assert.Equal(100 * Math.Sin(Math.PI / 6) + 80 * Math.Sin(75.0 / 180.0 * Math.PI), target.Root.Y, 6);

            // Solved from another pose.
            j1.Param = -20.0 / 180.0 * Math.PI;
            j2.Param = 10.0 / 180.0 * Math.PI;
            var solver = new DampedLeastSquaresSolver
            {
                SolutionMode = SolutionMode.Position,
                MaxDistanceFromTarget = 0.01,
                MaxIterations = 500
            };
            solver.Initialise(ordered, target);
            var solutions = solver.Solve();

            Assert.NotEmpty(solutions);
            double[] q = solutions[0].JointParameters;

            j1.Param = q[0];
            j2.Param = q[1];
            Assert.True(tcp.GlobalFrame.Root.DistanceTo(target.Root) < 0.05,
                $"tool point {tcp.GlobalFrame.Root} is off the pose {target.Root}");
        }
    }
}
