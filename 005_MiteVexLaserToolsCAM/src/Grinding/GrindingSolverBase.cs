using System;
using System.Collections.Generic;
using MiteVex.LaserTools.Grinding.Eyeshot;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// What both contour grinding solvers share: the stations along the contour, the side the tool stands on,
    /// the contour-normal angle per station, and the placing of the tool so that its crown apex touches the
    /// contour (plus the safety clearance). Outer corners may be rolled around, stations in inner corners the
    /// tool cannot reach may be bridged. The solvers differ in how they choose the tool angle.
    /// </summary>
    public abstract class GrindingSolverBase
    {
        protected GrindingSolverBase(EyeshotGeometryEngine geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            Geometry = geometry;
        }

        protected EyeshotGeometryEngine Geometry { get; }

        public GrindingResult Solve(GrindingParameters parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            GrindingResult result = new GrindingResult();
            if (parameters.Contour == null || parameters.Tool == null)
            {
                return result;
            }
            IList<Vec2> points = Geometry.Stations(parameters.Contour, parameters.SampleStep);
            bool closed = parameters.Contour.IsClosed;
            int n = points.Count;
            if (n < 2)
            {
                return result;
            }

            // Side the tool stands on: +1 right of the travel, -1 left.
            double side = ToolSide(parameters);
            Vec2[] tangents = new Vec2[n];
            double[] normalAngles = new double[n];
            double[] spacing = new double[n];
            for (int i = 0; i < n; i++)
            {
                Vec2 prev = i > 0 ? points[i - 1] : (closed ? points[n - 1] : points[i]);
                Vec2 next = i < n - 1 ? points[i + 1] : (closed ? points[0] : points[i]);
                tangents[i] = (next - prev).Normalized();
                Vec2 normal = Away(tangents[i], side);
                double angle = Math.Atan2(-normal.X, normal.Y);
                normalAngles[i] = i == 0 ? angle : Unwrap(angle, normalAngles[i - 1]);
                spacing[i] = i == 0 ? 0.0 : (points[i] - points[i - 1]).Length;
            }

            double[] angles = ChooseAngles(parameters, normalAngles, spacing);
            OrientationConfig orientation = parameters.Orientation ?? new OrientationConfig();
            for (int i = 0; i < n; i++)
            {
                Vec2 incoming = i > 0 ? (points[i] - points[i - 1]).Normalized() : (closed ? (points[0] - points[n - 1]).Normalized() : tangents[i]);
                Vec2 outgoing = i < n - 1 ? (points[i + 1] - points[i]).Normalized() : (closed ? (points[0] - points[i]).Normalized() : tangents[i]);
                double turn = Math.Atan2(incoming.X * outgoing.Y - incoming.Y * outgoing.X, incoming.Dot(outgoing));
                bool corner = Math.Abs(turn) > orientation.CornerAngleThreshold && Math.Abs(turn) > 1e-9;
                // Turning away from the tool side is an outer corner, towards it an inner one.
                bool outer = corner && turn * side > 0.0;
                if (corner && !outer && parameters.BridgeConcavities)
                {
                    continue;
                }
                if (parameters.BridgeConcavities && InInnerCornerReach(points, i, closed, side, orientation, parameters.Tool))
                {
                    continue;
                }
                if (outer && orientation.CornerRounding == CornerRounding.OuterJudder && orientation.CornerRollStep > 1e-9)
                {
                    double from = angles[i] - turn * 0.5;
                    double to = angles[i] + turn * 0.5;
                    int steps = Math.Max(1, (int)Math.Ceiling(Math.Abs(to - from) / orientation.CornerRollStep));
                    for (int k = 0; k <= steps; k++)
                    {
                        Add(result, parameters, points[i], from + (to - from) * k / steps);
                    }
                    continue;
                }
                Add(result, parameters, points[i], angles[i]);
            }
            return result;
        }

        /// <summary>The tool angle per station, given the contour-normal angles and the spacing to the previous station.</summary>
        protected abstract double[] ChooseAngles(GrindingParameters parameters, double[] normalAngles, double[] spacing);

        /// <summary>Predefined mode: the normal angle turned by the fixed and lead angles.</summary>
        protected static double[] FixedAngles(GrindingParameters parameters, double[] normalAngles)
        {
            OrientationConfig o = parameters.Orientation ?? new OrientationConfig();
            double[] angles = new double[normalAngles.Length];
            for (int i = 0; i < angles.Length; i++)
            {
                angles[i] = normalAngles[i] + o.FixedAngle + o.LeadAngle;
            }
            return angles;
        }

        private static void Add(GrindingResult result, GrindingParameters parameters, Vec2 contact, double theta)
        {
            ToolSilhouette tool = parameters.Tool;
            // The crown apex lies opposite the profile's +Y (towards the axis), so the clearance moves the tool
            // along its own +Y direction.
            Vec2 up = new Vec2(0.0, 1.0).Rotate(theta);
            Vec2 position = contact + up * Math.Max(0.0, parameters.SafetyClearance) - tool.CrownApex.Rotate(theta);
            Vec2 offset = parameters.Measurement != null ? parameters.Measurement.Offset : new Vec2();
            result.CenterPath.Add(new Pose2(position, theta));
            result.ProbePath.Add(new Pose2(position + offset.Rotate(theta), theta));
        }

        /// <summary>+1 when the tool stands right of the travel direction, -1 when left.</summary>
        private static double ToolSide(GrindingParameters parameters)
        {
            switch (parameters.Concavity)
            {
                case ConcavityMode.Left:
                    return -1.0;
                case ConcavityMode.Right:
                    return 1.0;
                default:
                    return parameters.MaterialSide == MaterialSide.Left ? 1.0 : -1.0;
            }
        }

        private static Vec2 Away(Vec2 tangent, double side)
        {
            return side > 0.0 ? tangent.Perp : tangent.Perp * -1.0;
        }

        /// <summary>
        /// Whether a station lies so close to a sharp inner corner that the wheel, whose width runs along the
        /// tangent, would cut into the other wall: closer than HalfX·tan(turn/2).
        /// </summary>
        private bool InInnerCornerReach(IList<Vec2> points, int index, bool closed, double side, OrientationConfig o, ToolSilhouette tool)
        {
            int n = points.Count;
            double reachLimit = tool.HalfX;
            double walked = 0.0;
            for (int dir = -1; dir <= 1; dir += 2)
            {
                walked = 0.0;
                int j = index;
                while (walked < reachLimit)
                {
                    int next = j + dir;
                    if (!closed && (next < 0 || next >= n))
                    {
                        break;
                    }
                    next = (next + n) % n;
                    if (next == index)
                    {
                        break;
                    }
                    walked += (points[next] - points[j]).Length;
                    j = next;
                    int a = (j - 1 + n) % n;
                    int b = (j + 1) % n;
                    if (!closed && (j - 1 < 0 || j + 1 >= n))
                    {
                        continue;
                    }
                    Vec2 incoming = (points[j] - points[a]).Normalized();
                    Vec2 outgoing = (points[b] - points[j]).Normalized();
                    double turn = Math.Atan2(incoming.X * outgoing.Y - incoming.Y * outgoing.X, incoming.Dot(outgoing));
                    if (Math.Abs(turn) > o.CornerAngleThreshold && turn * side < 0.0 && walked < reachLimit * Math.Tan(Math.Min(Math.Abs(turn), 3.0) * 0.5))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        protected static double Unwrap(double angle, double reference)
        {
            while (angle - reference > Math.PI)
            {
                angle -= 2.0 * Math.PI;
            }
            while (angle - reference < -Math.PI)
            {
                angle += 2.0 * Math.PI;
            }
            return angle;
        }
    }
}
