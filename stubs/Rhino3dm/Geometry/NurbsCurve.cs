// Stand-in for Rhino3dm's NurbsCurve: degree, control points and the knot list (control points + degree - 1 knots, no end duplicates).
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class NurbsCurve : GeometryBase
    {
        public int Degree { get; }
        public NurbsCurvePointList Points { get; }
        public List<double> Knots { get; }

        public NurbsCurve(int degree, IEnumerable<ControlPoint> points, IEnumerable<double> knots)
        {
            Degree = degree;
            Points = new NurbsCurvePointList(points);
            Knots = new List<double>(knots);
        }

        /// <summary>The straight degree-1 curve from <paramref name="a"/> to <paramref name="b"/>, parameter 0 to its length.</summary>
        public static NurbsCurve CreateLine(Point3d a, Point3d b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, dz = b.Z - a.Z;
            return new NurbsCurve(1, new[] { new ControlPoint(a), new ControlPoint(b) }, new[] { 0, Math.Sqrt(dx * dx + dy * dy + dz * dz) });
        }

        /// <summary>The curve's first point (a clamped curve starts at its first control point).</summary>
        public Point3d PointAtStart => new Point3d(Points[0].X, Points[0].Y, Points[0].Z);
        /// <summary>The curve's last point (a clamped curve ends at its last control point).</summary>
        public Point3d PointAtEnd => new Point3d(Points[Points.Count - 1].X, Points[Points.Count - 1].Y, Points[Points.Count - 1].Z);

        /// <summary>A copy of the curve, which the caller may change.</summary>
        public NurbsCurve ToNurbsCurve() => new NurbsCurve(Degree, Points, Knots);
    }
}
