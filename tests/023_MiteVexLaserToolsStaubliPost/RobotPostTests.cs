using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.IKSolver.Jacobian;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.RobotPost;
using MiteVex.LaserTools.StaubliPost;
using MiteVex.LaserTools.StaubliPostJointMoves;
using Tests.CAM;
using Xunit;
using Path = System.IO.Path;

namespace Tests.RobotPosts
{
    // The robot posts as the program hands them a CAM definition: a project with a small robot loaded from its
    // machine definition (base hinge about Z, shoulder and elbow about Y, a wrist about Z, the tool on the wrist),
    // one job holding a rapid and two feed moves over three points, and the post's Process writing to a path.
    // The posts ask for their parameters in a modal window: run in one collection with the tests that answer modal
    // windows, so those do not answer (and cancel) the posts' windows.
    [Collection("Modal dialogs")]
    public class RobotPostTests : IDisposable
    {
        private static readonly Point3D[] s_Points = { new Point3D(500, -100, 300), new Point3D(500, 100, 300), new Point3D(600, 100, 300) };
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "RobotPostTests" + Guid.NewGuid().ToString("N"));
        private readonly XNamespace m_Val3Data = "http://www.staubli.com/robotics/VAL3/Data/2";
        private Project m_Project;
        private CAMDefinition m_Definition;

        public RobotPostTests()
        {
            Directory.CreateDirectory(m_Dir);
            var chain = new KinematicChainInfo { Name = "Robot", Root = new JointInfo { Name = "Base" } };
            chain.Joints.Add(Hinge("J1", 0, new VectorInfo(0, 0, 1)));
            chain.Joints.Add(Hinge("J2", 400, new VectorInfo(0, 1, 0)));
            chain.Joints.Add(Hinge("J3", 800, new VectorInfo(0, 1, 0)));
            chain.Joints.Add(Hinge("J4", 1200, new VectorInfo(0, 0, 1)));
            chain.Joints.Add(new JointInfo { Name = "TCP", Type = JointType.Fixed, Pos = new VectorInfo(0, 0, 1200), AttachTool = true });
            var machineFile = Path.Combine(m_Dir, "Robot.ltm");
            new MachineDefinition { Kinematics = new List<KinematicChainInfo> { chain } }.SaveAs(machineFile);

            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            m_Project = new Project(viewport);
            m_Project.LoadMachine(machineFile);
            m_Definition = m_Project.CAMDefinition;

            var job = new JobBase("Job", m_Project);
            var group = new CAMGroup("Contour", m_Project);
            var up = new Vector3D(0, 0, 1);
            group.Add(new LinearMove(m_Project, s_Points[0] + new Vector3D(0, 0, 50), s_Points[0], up, up) { Rapid = true });
            group.Add(new LinearMove(m_Project, s_Points[0], s_Points[1], up, up) { FeedRate = 600 });
            group.Add(new LinearMove(m_Project, s_Points[1], s_Points[2], up, up) { FeedRate = 600 });
            job.Add(group);
            m_Definition.Add(job);
        }

        public void Dispose()
        {
            new ProjectUpdates(m_Project).Dispose();
            m_Project.Dispose();
            Directory.Delete(m_Dir, true);
        }

        private static JointInfo Hinge(string name, double height, VectorInfo axis)
        {
            return new JointInfo { Name = name, Type = JointType.Hinge, Pos = new VectorInfo(0, 0, height), Axis = axis, Min = -170, Max = 170 };
        }

        // Shoulder 30 and elbow 60 degrees: the arm leans forward over the points, away from the straight pose.
        private JointConfiguration InitialConfiguration()
        {
            var joints = m_Project.Machine.KinematicModel.Joints.ToList();
            joints.Single(j => j.Name == "Robot.J2").Param = Math.PI / 6;
            joints.Single(j => j.Name == "Robot.J3").Param = Math.PI / 3;
            return new JointConfiguration(m_Project.Machine);
        }

        private Point3D ToolPointAt(IList<double> anglesDeg)
        {
            var cfg = new JointConfiguration(m_Project.Machine);
            var hinges = m_Project.Machine.KinematicModel.Joints.Where(j => j.Type == JointType.Hinge).ToList();
            for (int i = 0; i < hinges.Count; i++)
                cfg[hinges[i]] = anglesDeg[i] / 180.0 * Math.PI;
            return m_Project.Machine.ActiveController.GetGlobalTCP(cfg, false).Root;
        }

        private static double Attr(XElement e, string name) => double.Parse((string)e.Attribute(name), System.Globalization.CultureInfo.InvariantCulture);

        // The Staubli post asks for its laser commands (answered here as a user would), then writes the project, the
        // data with one pPoint per toolpath point (frame fReference of the job) and the start program that parks,
        // moves linearly through those points with the laser on between the rapid and the end, and parks again.
        [Fact]
        public void StaubliPost_WritesTheToolpathPointsAsALinearMoveProgram()
        {
            var post = new StaubliPost { InitialJointConfiguration = InitialConfiguration(), RapidRate = 5000 };
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = System.Windows.Forms.Application.OpenForms.OfType<PostParamForm>().FirstOrDefault();
                    if (form == null) return;
                    form.LaserOnCmd = "laserOn()";
                    form.LaserOffCmd = "laserOff()";
                    form.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                timer.Start();
                post.Process(m_Definition, Path.Combine(m_Dir, "part.pjx"));
            }

            Assert.True(File.Exists(Path.Combine(m_Dir, "part.pjx")));
            Assert.Contains("disablePower()", File.ReadAllText(Path.Combine(m_Dir, "part_stop.pgx")));
            string code = XDocument.Load(Path.Combine(m_Dir, "part_start.pgx")).Descendants().Single(e => e.Name.LocalName == "Code").Value;
            var lines = code.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToList();

            var data = XDocument.Load(Path.Combine(m_Dir, "part.dtx"));
            var points = data.Descendants(m_Val3Data + "Data").Single(d => (string)d.Attribute("name") == "pPoint").Elements(m_Val3Data + "Value").ToList();
            var moves = lines.Where(l => l.StartsWith("movel(")).Select(l => int.Parse(Regex.Match(l, @"pPoint\[(\d+)\]").Groups[1].Value)).ToList();
            var expected = new[] { s_Points[0] + new Vector3D(0, 0, 50) }.Concat(s_Points).ToList();
            Assert.Equal(expected.Count, moves.Count);
            for (int i = 0; i < expected.Count; i++)
            {
                var p = points.Single(v => (int)v.Attribute("key") == moves[i]);
                Assert.Equal(expected[i].X, Attr(p, "x"), 3);
                Assert.Equal(expected[i].Y, Attr(p, "y"), 3);
                Assert.Equal(expected[i].Z, Attr(p, "z"), 3);
                Assert.Equal("fReference[0]", (string)p.Attribute("fatherId"));
            }

            Assert.StartsWith("movej(jPark[0]", lines[1]);
            Assert.Equal("laserOn()", lines[4]);
            Assert.Equal("laserOff()", lines[7]);
            Assert.StartsWith("movej(jPark[0]", lines[8]);
        }

        // The joint-moves post solves every move on the robot and writes one joint move per solution; the joints
        // written (degrees, jJoints) put the tool on the toolpath points.
        [Fact]
        public void StaubliPostJointMoves_WritesJointMovesThatReachTheToolpathPoints()
        {
            var post = new StaubliPostJointMoves { InitialJointConfiguration = InitialConfiguration(), Solver = new DampedLeastSquaresSolver { SolutionMode = SolutionMode.Position } };
            post.Process(m_Definition, Path.Combine(m_Dir, "part.pjx"));

            string code = XDocument.Load(Path.Combine(m_Dir, "part_start.pgx")).Descendants().Single(e => e.Name.LocalName == "Code").Value;
            var keys = Regex.Matches(code, @"movej\(jJoints\[(\d+)\]").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToList();
            Assert.True(keys.Count >= 6, code);

            var data = XDocument.Load(Path.Combine(m_Dir, "part.dtx"));
            var joints = data.Descendants(m_Val3Data + "Data").Single(d => (string)d.Attribute("name") == "jJoints").Elements(m_Val3Data + "Value").ToList();
            Func<int, Point3D> reached = k =>
            {
                var v = joints.Single(j => (int)j.Attribute("key") == k);
                return ToolPointAt(new[] { Attr(v, "j0"), Attr(v, "j1"), Attr(v, "j2"), Attr(v, "j3") });
            };
            // Solutions of one move: start first, end last; the feed moves end on the second and third points.
            var targets = new[] { s_Points[0] + new Vector3D(0, 0, 50) }.Concat(s_Points).ToList();
            Assert.True(reached(keys.First()).DistanceTo(targets[0]) < 0.05, reached(keys.First()).ToString());
            Assert.True(reached(keys.Last()).DistanceTo(targets[3]) < 0.05, reached(keys.Last()).ToString());
            foreach (var k in keys)
                Assert.True(targets.Zip(targets.Skip(1), (a, b) => DistanceToSegment(reached(k), a, b)).Min() < 0.05);
        }

        // The robot post lists every job and operation and, per move, the joint angles of each solution in degrees.
        [Fact]
        public void RobotPostProcessorIKTest_ListsTheJointAnglesOfEachMove()
        {
            var post = new RobotPostProcessorIKTest { InitialJointConfiguration = InitialConfiguration(), Solver = new DampedLeastSquaresSolver { SolutionMode = SolutionMode.Position } };
            var path = Path.Combine(m_Dir, "part.txt");
            post.Process(m_Definition, path);

            var lines = File.ReadAllLines(path);
            Assert.Contains("// Start Job Job", lines);
            Assert.Contains("// Start Operation Contour", lines);
            var solutions = lines.Where(l => l.StartsWith("J0=")).ToList();
            Assert.True(solutions.Count >= 6);
            var angles = solutions.Select(l => Regex.Matches(l, @"J\d=(-?[\d.]+);").Cast<Match>()
                .Select(m => double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture)).ToList()).ToList();
            // J0 is the fixed base joint; the hinges follow.
            Assert.True(ToolPointAt(angles.Last().Skip(1).ToList()).DistanceTo(s_Points[2]) < 0.05);
        }

        private static double DistanceToSegment(Point3D p, Point3D a, Point3D b)
        {
            var ab = b - a;
            double t = Math.Max(0, Math.Min(1, Vector3D.Dot(p - a, ab) / Vector3D.Dot(ab, ab)));
            return p.DistanceTo(a + ab * t);
        }
    }
}
