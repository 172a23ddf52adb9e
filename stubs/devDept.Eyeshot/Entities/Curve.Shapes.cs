// Part of the devDept stand-in's Curve: interpolation through points with given tangents, and recognising a curve that is really a line or an arc.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>A cubic through the points, one Bezier piece between each two, leaving each point along its tangent
        /// (inner handles a third of the chord long); knots 0, 1, 2, ... at the points.</summary>
        public static Curve LocalInterpolation(IList<PointTangent> points)
        {
            var cps = new List<Point4D> { new Point4D(points[0]) };
            var knots = new List<double> { 0, 0, 0, 0 };
            for (int i = 0; i + 1 < points.Count; i++)
            {
                Point3D a = points[i], b = points[i + 1];
                double h = a.DistanceTo(b) / 3;
                var ta = points[i].Tangent / points[i].Tangent.Length;
                var tb = points[i + 1].Tangent / points[i + 1].Tangent.Length;
                cps.Add(new Point4D(a + ta * h));
                cps.Add(new Point4D(b - tb * h));
                cps.Add(new Point4D(b));
                knots.AddRange(Enumerable.Repeat((double)(i + 1), i + 2 == points.Count ? 4 : 3));
            }
            return new Curve(3, knots.ToArray(), cps.ToArray());
        }

        /// <summary>When every control point lies on the chord (within 1e-9 of its length), sets <paramref name="line"/> to that chord.</summary>
        public bool TryGetLine(ref Line line)
        {
            Point3D s = StartPoint, e = EndPoint;
            double len = s.DistanceTo(e);
            if (len < 1e-12) return false;
            var seg = new Segment3D(s, e);
            if (ControlPoints.Any(p => seg.DistanceTo(new Point3D(p.X, p.Y, p.Z)) > 1e-9 * Math.Max(1, len)))
                return false;
            line = new Line(s, e);
            return true;
        }

        /// <summary>When points along the curve all lie on the circle through its start, middle and end (within 1e-6 of its radius), sets <paramref name="arc"/> to that arc.</summary>
        public bool TryGetArc(ref Circle arc)
        {
            var d = Domain;
            Point3D s = StartPoint, m = PointAt(d.Mid), e = EndPoint;
            if (Vector3D.Cross(m - s, e - s).Length < 1e-12) return false;
            var candidate = new Arc(s, m, e);
            double tol = 1e-6 * Math.Max(1, candidate.Radius);
            for (int i = 1; i < 32; i++)
            {
                var p = PointAt(d.Min + d.Length * i / 32);
                if (Math.Abs(p.DistanceTo(candidate.Center) - candidate.Radius) > tol || Math.Abs(candidate.Plane.DistanceTo(p)) > tol)
                    return false;
            }
            arc = candidate;
            return true;
        }
    }
}
