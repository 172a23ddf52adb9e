/*
 * Chooses a turn for the first controlled joint, a rotation about its own Z axis, from the angle
 * between a target point and the tool center point as seen in that joint's XY plane. The public
 * overloads first carry the target point from an old frame into a new one. The private overload
 * then weighs the direct turn against candidates that let a single prismatic head axis cover the
 * remaining gap, which it builds only when MinimizeSingleAxis is set. It adds the cheapest turn to
 * the joint configuration and changes no other joint.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    public class PointToToolController : AxisControllerBase
    {
        List<Joint> m_HeadLinearAxes = new List<Joint>();

        public bool MinimizeSingleAxis { get; set; }
        public PointToToolController(MachineController controller)
            : base(controller)
        {
            IsNormalAlignmentController = false;
        }

        public void SetupSolver()
        {
        }

        public override void UpdateParameters(Frame oldFrame, Frame newFrame, Frame targetFrame, ref JointConfiguration jointParameters)
        {
            // The point is expressed in oldFrame's local coordinates and then placed in global
            // space through newFrame, so it follows the change from oldFrame to newFrame.
            var p = newFrame.ToGlobalPoint(oldFrame.ToLocalPoint(targetFrame.Root));
            UpdateParameters(p, ref jointParameters);
        }

        public override void UpdateParameters(Frame oldFrame, Frame newFrame, ACAMMove move, double progressAlongMove, ref JointConfiguration jointParameters)
        {
            var targetFrame = move.GetGlobalTargetFrame(progressAlongMove);
            var p = targetFrame.Root;
            p = newFrame.ToGlobalPoint(oldFrame.ToLocalPoint(p));
            UpdateParameters(p, ref jointParameters);
        }

        void UpdateParameters(Point3D globalPoint, ref JointConfiguration jointParameters)
        {
            // Without a value for the controlled joint there is nothing to adjust, and the
            // configuration is left as it is.
            if (!jointParameters.ContainsKey(Joints[0]))
                return;

            var parent = Controller.SolverToolAttachment.Parent;
            // Nothing is solved when the tool attachment has no parent or hangs below the
            // controlled joint, since turning the joint would then move the tool along with the
            // point.
            if (parent == null || parent.GetParentsRecursive().Contains(Joints[0]))
            {
                return;
            }

            var jointFrame = Joints[0].GlobalFrame;
            var tempParameters = JointConfiguration.ConvertedCopy(jointParameters, Controller);
            var tcpGlobal = Controller.GetGlobalTCP(tempParameters, false);
            var v1 = new Vector3D(jointFrame.Root, globalPoint);
            v1 = jointFrame.ToLocalVector(v1);
            // Zeroing Z projects both vectors into the joint's XY plane, because the rotation
            // cannot change their height along its axis.
            v1.Z = 0.0;
            Vector3D v2;
            var results = new List<(double param, double delta, Joint joint)>();
            // Each candidate's distance is multiplied by this rank. The first prismatic head axis
            // found weighs 1, the next weighs 2, and so on, and the direct turn gets the rank
            // after the last one, which is 1 when MinimizeSingleAxis is off.
            int optimizationRank = 1;

            if (MinimizeSingleAxis)
            {
                foreach (Joint headJoint in parent.GetParentsRecursive().OfType<Joint>().Where(j => j.Type == JointType.Prismatic))
                {
                    if (ComputeSingleAxisSolution(globalPoint, tcpGlobal.Root, headJoint, v1, jointParameters[Joints[0]], out var singleAxisResults))
                    {
                        foreach (var (param, delta, joint) in singleAxisResults)
                        {
                            results.Add((param, delta * optimizationRank, joint));
                        }
                    }
                    optimizationRank++;
                }
            }

            v2 = new Vector3D(jointFrame.Root, tcpGlobal.Root);
            v2 = jointFrame.ToLocalVector(v2);
            v2.Z = 0.0;
            double angle = ComputeAngle(v1, v2, new Vector3D(0, 0, 1));
            // Wraps the angle into the range -π to π so the shorter turn is taken; for example,
            // 3π/2 becomes -π/2.
            while (angle > Math.PI)
                angle -= 2 * Math.PI;
            while (angle < -Math.PI)
                angle += 2 * Math.PI;
            double rawNewTCPParam = jointParameters[Joints[0]] + angle;
            // The new joint value is clamped to the joint limits, and only the part of the turn
            // that fits is kept. For example, with a value of 1.0, an angle of 0.5 and a MaxParam
            // of 1.2, the delta becomes 0.2.
            if (rawNewTCPParam < Joints[0].MinParam)
                rawNewTCPParam = Joints[0].MinParam;
            else if (rawNewTCPParam > Joints[0].MaxParam)
                rawNewTCPParam = Joints[0].MaxParam;
            double deltaParam = rawNewTCPParam - jointParameters[Joints[0]];

            // The distance left between the turned point and the tool center point scores how far
            // a linear axis would still have to move after this turn.
            var jointToSource = jointFrame.ToLocalPoint(globalPoint);
            jointFrame.RotateAroundZ(deltaParam);
            var newTCPGlobal = jointFrame.ToGlobalPoint(jointToSource).DistanceTo(tcpGlobal.Root);
            results.Add((deltaParam, newTCPGlobal * optimizationRank, null));

            // Candidates are ranked by absolute turn plus weighted remaining distance, and the
            // smallest sum wins. Only its turn is applied; the joint in the tuple is not used
            // here.
            results.Sort((a, b) =>
            {
                double sumA = Math.Abs(a.Item1) + Math.Abs(a.Item2);
                double sumB = Math.Abs(b.Item1) + Math.Abs(b.Item2);
                return sumA.CompareTo(sumB);
            });

            jointParameters[Joints[0]] += results.First().param;
        }

        private bool ComputeSingleAxisSolution(Point3D globalP, Point3D globalTCP, Joint headAxis, Vector3D jointToPoint, double currentParam, out List<(double param, double delta, Joint joint)> results)
        {
            results = null;
            // A head axis nearly parallel to the rotation axis, with an absolute dot product above
            // 0.999, has no usable direction in the rotation plane.
            if (Math.Abs(headAxis.GlobalFrame.Z * Joints[0].GlobalFrame.Z) > 0.999)
                return false;
            // The head axis moves the tool center point along a line; in the joint's XY plane that
            // line starts at the projected tool center point and runs along the projected axis
            // direction.
            var localRayLoation = Joints[0].GlobalFrame.ToLocalPoint(globalTCP);
            localRayLoation.Z = 0;

            var localRayDirection = Joints[0].GlobalFrame.ToLocalVector(headAxis.GlobalFrame.Z);
            localRayDirection.Z = 0;
            localRayDirection.Normalize();

            var localP = Joints[0].GlobalFrame.ToLocalPoint(globalP);
            var localPV2 = new Vector2D(localP.X, localP.Y);
            // The point's distance from the rotation axis is the radius of the circle it travels
            // on, and below 0.001 turning the joint hardly moves it.
            double radius = localPV2.Length;
            if (radius < 0.001)
                return false;
            // Where the line meets the circle, the turned point lies on the head axis's path, so
            // that axis alone could reach it. A second intersection, when present, adds a second
            // candidate.
            if (!Utility.IntersectionLineCircle(new Line(localRayLoation, localRayLoation + localRayDirection),
                new Circle(new Point3D(), radius), new Plane(), true, out Point3D i1, out Point3D i2))
                return false;
            results = new List<(double param, double delta, Joint joint)>();

            var angle = ComputeAngle(jointToPoint, i1.AsVector, Vector3D.AxisZ);
            while (angle > Math.PI)
                angle -= 2 * Math.PI;
            while (angle < -Math.PI)
                angle += 2 * Math.PI;
            // This uses the same wrapping and clamping as the direct turn, and newParam holds the
            // clamped change rather than the absolute joint value.
            var newParam = Math.Max(Joints[0].MinParam, Math.Min(Joints[0].MaxParam, currentParam + angle)) - currentParam;
            var jframe = Joints[0].GlobalFrame.Copy();
            jframe.RotateAroundZ(newParam);

            // The distance from the turned point to the tool center point is the travel the head
            // axis would still need.
            Point3D newP = jframe.ToGlobalPoint(localP);
            results.Add((newParam, newP.DistanceTo(globalTCP), headAxis));

            if (i2 != null)
            {
                angle = ComputeAngle(jointToPoint, i2.AsVector, Vector3D.AxisZ);
                while (angle > Math.PI)
                    angle -= 2 * Math.PI;
                while (angle < -Math.PI)
                    angle += 2 * Math.PI;
                newParam = Math.Max(Joints[0].MinParam, Math.Min(Joints[0].MaxParam, currentParam + angle)) - currentParam;
                var jframe2 = Joints[0].GlobalFrame.Copy();
                jframe2.RotateAroundZ(newParam);

                newP = jframe2.ToGlobalPoint(localP);
                results.Add((newParam, newP.DistanceTo(globalTCP), headAxis));
            }

            return true;
        }
    }
}
