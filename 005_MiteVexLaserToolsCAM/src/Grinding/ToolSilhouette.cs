using System;
using System.Collections.Generic;
using System.Globalization;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Cross-section of a grinding wheel's working rim in its profile frame: X runs along the wheel axis
    /// (-HalfX..HalfX over the wheel width LS), Y runs radially and grows towards the axis, the periphery
    /// (radius R) at Y = -HalfY and the inner edge of the rim (radius R - D) at Y = HalfY; the axis lies at
    /// Y = AxisY. The periphery is a crown arc of radius RA (crowned wheel) or a straight line, joined to the
    /// side faces by corner arcs of radius RR; the inner corners are rounded by the shoulder radius.
    /// </summary>
    public sealed class ToolSilhouette
    {
        private ToolSilhouette()
        {
        }

        public WheelType WheelType { get; private set; }

        /// <summary>Wheel width LS.</summary>
        public double Length { get; private set; }

        /// <summary>Usable depth D of the rim.</summary>
        public double Height { get; private set; }

        public double HalfX
        {
            get { return 0.5 * Length; }
        }

        public double HalfY
        {
            get { return 0.5 * Height; }
        }

        /// <summary>Outer radius R.</summary>
        public double OuterRadius { get; private set; }

        /// <summary>Crown radius RA; 0 for a straight periphery.</summary>
        public double CrownRadius { get; private set; }

        /// <summary>Corner radius RR.</summary>
        public double CornerRadius { get; private set; }

        public double ShoulderRadius { get; private set; }

        /// <summary>Profile Y of the wheel axis.</summary>
        public double AxisY
        {
            get { return OuterRadius - HalfY; }
        }

        /// <summary>
        /// Radius of the rim's inner edge, R - D: how far the body beside the rim (carrier, flange) may reach out
        /// from the axis; 0 when the rim reaches the axis.
        /// </summary>
        public double CollisionSideExtension
        {
            get { return Math.Max(0.0, OuterRadius - Height); }
        }

        /// <summary>The outermost point of the periphery, in the middle of the width.</summary>
        public Vec2 CrownApex
        {
            get { return new Vec2(0.0, -HalfY); }
        }

        /// <summary>
        /// Builds and checks the silhouette; throws an ArgumentException naming the dimension that does not fit.
        /// </summary>
        public static ToolSilhouette Build(WheelType type, double thicknessLS, double usableDepthD, double cornerRR,
            double crownRA, double outerRadiusR, double shoulderRadius)
        {
            if (!(thicknessLS > 0.0))
            {
                throw new ArgumentException(Message("LS must be positive (LS={0})", thicknessLS));
            }
            if (!(usableDepthD > 0.0))
            {
                throw new ArgumentException(Message("D must be positive (D={0})", usableDepthD));
            }
            if (!(outerRadiusR >= usableDepthD))
            {
                throw new ArgumentException(Message("R must be at least D (R={0}, D={1})", outerRadiusR, usableDepthD));
            }
            double corner = Math.Max(0.0, cornerRR);
            if (corner > 0.5 * thicknessLS || corner > usableDepthD)
            {
                throw new ArgumentException(Message("RR must fit into LS/2 and D (RR={0})", cornerRR));
            }
            double crown = type == WheelType.Crowned ? crownRA : 0.0;
            if (type == WheelType.Crowned && !(crown >= 0.5 * thicknessLS))
            {
                throw new ArgumentException(Message("RA must be at least LS/2 (RA={0}, LS={1})", crownRA, thicknessLS));
            }
            ToolSilhouette tool = new ToolSilhouette
            {
                WheelType = type,
                Length = thicknessLS,
                Height = usableDepthD,
                OuterRadius = outerRadiusR,
                CrownRadius = crown,
                CornerRadius = corner,
                ShoulderRadius = Math.Max(0.0, Math.Min(shoulderRadius, 0.5 * thicknessLS - corner))
            };
            if (tool.SideStartY() > tool.HalfY - tool.ShoulderRadius + 1e-9)
            {
                throw new ArgumentException(Message("the crown and corner leave no side face within D (D={0})", usableDepthD));
            }
            return tool;
        }

        /// <summary>
        /// The closed profile, counter-clockwise (each arc runs counter-clockwise around its centre): periphery,
        /// right corner and side, the inner edge (or, with <paramref name="extendToAxis"/>, the sides carried on to
        /// the axis and closed there), left side and corner.
        /// </summary>
        public IEnumerable<ProfileSegment> BuildProfileSegments(bool extendToAxis)
        {
            double hx = HalfX;
            double hy = HalfY;
            double rr = CornerRadius;
            double s = extendToAxis ? 0.0 : ShoulderRadius;
            double top = extendToAxis ? AxisY : hy;
            double sideY = SideStartY();
            Vec2 left;
            Vec2 right;
            PeripheryEnds(out left, out right);

            if (CrownRadius > 0.0)
            {
                yield return ProfileSegment.Arc(left, right, CrownCenter);
            }
            else if (right.X - left.X > 1e-12)
            {
                yield return ProfileSegment.Line(left, right);
            }
            if (rr > 0.0)
            {
                yield return ProfileSegment.Arc(right, new Vec2(hx, sideY), new Vec2(hx - rr, sideY));
            }
            if (top - s - sideY > 1e-12)
            {
                yield return ProfileSegment.Line(new Vec2(hx, sideY), new Vec2(hx, top - s));
            }
            if (s > 0.0)
            {
                yield return ProfileSegment.Arc(new Vec2(hx, top - s), new Vec2(hx - s, top), new Vec2(hx - s, top - s));
            }
            yield return ProfileSegment.Line(new Vec2(hx - s, top), new Vec2(-hx + s, top));
            if (s > 0.0)
            {
                yield return ProfileSegment.Arc(new Vec2(-hx + s, top), new Vec2(-hx, top - s), new Vec2(-hx + s, top - s));
            }
            if (top - s - sideY > 1e-12)
            {
                yield return ProfileSegment.Line(new Vec2(-hx, top - s), new Vec2(-hx, sideY));
            }
            if (rr > 0.0)
            {
                yield return ProfileSegment.Arc(new Vec2(-hx, sideY), left, new Vec2(-hx + rr, sideY));
            }
        }

        /// <summary>
        /// The profile as points (counter-clockwise, not repeating the first): corner and shoulder arcs in
        /// <paramref name="cornerSamples"/> steps, the crown arc in <paramref name="crownSamples"/> steps.
        /// </summary>
        public IReadOnlyList<Vec2> BuildOutline(int cornerSamples, int crownSamples, bool extendToAxis)
        {
            List<Vec2> points = new List<Vec2>();
            foreach (ProfileSegment segment in BuildProfileSegments(extendToAxis))
            {
                points.Add(segment.Start);
                if (!segment.IsArc)
                {
                    continue;
                }
                bool crown = CrownRadius > 0.0 && Math.Abs(segment.Radius - CrownRadius) < 1e-9 && Math.Abs(segment.Center.X) < 1e-12;
                int steps = Math.Max(1, crown ? crownSamples : cornerSamples);
                double a = (segment.Start - segment.Center).Angle;
                double sweep = Sweep(segment);
                for (int i = 1; i < steps; i++)
                {
                    points.Add(segment.Center + new Vec2(segment.Radius, 0.0).Rotate(a + sweep * i / steps));
                }
            }
            return points;
        }

        /// <summary>
        /// The profile point farthest in <paramref name="direction"/> (where a plane with that outward normal
        /// touches the profile), e.g. (1, -1) for the front right of the periphery.
        /// </summary>
        public Vec2 SupportContact(Vec2 direction)
        {
            Vec2 d = direction.Normalized();
            Vec2 best = CrownApex;
            double bestValue = double.NegativeInfinity;
            foreach (ProfileSegment segment in BuildProfileSegments(false))
            {
                Consider(segment.Start, d, ref best, ref bestValue);
                Consider(segment.End, d, ref best, ref bestValue);
                if (segment.IsArc)
                {
                    double a = (segment.Start - segment.Center).Angle;
                    double offset = Normalize2Pi(d.Angle - a);
                    if (offset <= Sweep(segment))
                    {
                        Consider(segment.Center + d * segment.Radius, d, ref best, ref bestValue);
                    }
                }
            }
            return best;
        }

        private Vec2 CrownCenter
        {
            get { return new Vec2(0.0, -HalfY + CrownRadius); }
        }

        /// <summary>Profile Y where the side faces start (end of the corner arcs, or of the periphery).</summary>
        private double SideStartY()
        {
            double hx = HalfX;
            double rr = CornerRadius;
            if (CrownRadius <= 0.0)
            {
                return -HalfY + rr;
            }
            double reach = CrownRadius - rr;
            double run = hx - rr;
            return -HalfY + CrownRadius - Math.Sqrt(Math.Max(0.0, reach * reach - run * run));
        }

        /// <summary>Where the periphery ends on the left and right (the corner arcs' tangent points).</summary>
        private void PeripheryEnds(out Vec2 left, out Vec2 right)
        {
            double hx = HalfX;
            double rr = CornerRadius;
            if (CrownRadius <= 0.0)
            {
                left = new Vec2(-hx + rr, -HalfY);
                right = new Vec2(hx - rr, -HalfY);
                return;
            }
            Vec2 crown = CrownCenter;
            double sideY = SideStartY();
            if (rr <= 0.0)
            {
                left = new Vec2(-hx, sideY);
                right = new Vec2(hx, sideY);
                return;
            }
            double scale = CrownRadius / (CrownRadius - rr);
            right = crown + (new Vec2(hx - rr, sideY) - crown) * scale;
            left = new Vec2(-right.X, right.Y);
        }

        private static double Sweep(ProfileSegment segment)
        {
            double sweep = Normalize2Pi((segment.End - segment.Center).Angle - (segment.Start - segment.Center).Angle);
            return sweep < 1e-12 ? 2.0 * Math.PI : sweep;
        }

        private static void Consider(Vec2 point, Vec2 direction, ref Vec2 best, ref double bestValue)
        {
            double value = point.Dot(direction);
            if (value > bestValue + 1e-12)
            {
                bestValue = value;
                best = point;
            }
        }

        private static double Normalize2Pi(double angle)
        {
            double value = angle % (2.0 * Math.PI);
            return value < 0.0 ? value + 2.0 * Math.PI : value;
        }

        private static string Message(string format, params object[] args)
        {
            return "Grinding wheel: " + string.Format(CultureInfo.InvariantCulture, format, args);
        }
    }
}
