// Stand-in for devDept Eyeshot's Utility, continued: lines and circles tangent to circles, worked out in the plane of the (first) circle.
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>The (up to four) lines touching both circles, from the touching point on the first to the one on the second: two outer, two crossing between them.</summary>
        public static void GetLinesTangentToTwoCircles(Circle first, Circle second, ref Line[] lines)
        {
            var plane = first.Plane;
            Point2D a = plane.Project(first.Center), b = plane.Project(second.Center);
            var found = new List<Line>();
            double dx = b.X - a.X, dy = b.Y - a.Y, z = dx * dx + dy * dy;
            if (z > 1e-24)
            {
                for (int i = -1; i <= 1; i += 2)
                    for (int j = -1; j <= 1; j += 2)
                    {
                        // The line na x + nb y + nc = 0 (unit normal) at signed distance r1 from the first centre and r2 from the second.
                        double r1 = first.Radius * i, r = second.Radius * j - r1, d = z - r * r;
                        if (d < -1e-12) continue;
                        d = Math.Sqrt(Math.Abs(d));
                        double na = (dx * r + dy * d) / z, nb = (dy * r - dx * d) / z, nc = r1 - (na * a.X + nb * a.Y);
                        Point2D Foot(Point2D c) { double s = na * c.X + nb * c.Y + nc; return new Point2D(c.X - s * na, c.Y - s * nb); }
                        var line = new Line(plane.PointAt(Foot(a)), plane.PointAt(Foot(b)));
                        if (!found.Exists(l => l.StartPoint.DistanceTo(line.StartPoint) < 1e-9 && l.EndPoint.DistanceTo(line.EndPoint) < 1e-9))
                            found.Add(line);
                    }
            }
            lines = new Line[4];
            for (int k = 0; k < found.Count && k < 4; k++) lines[k] = found[k];
        }

        /// <summary>The lines from the point to where they touch the circle, in the first places of the array; returns how many (none from a point inside the circle or on it).</summary>
        public static int GetLinesTangentToCircleFromPoint(Circle circle, Point3D point, ref Line[] lines)
        {
            var plane = circle.Plane;
            Point2D c = plane.Project(circle.Center), p = plane.Project(point);
            double d = c.DistanceTo(p), r = circle.Radius;
            if (d <= r + 1e-12) return 0;
            double phi = Math.Atan2(p.Y - c.Y, p.X - c.X), theta = Math.Acos(r / d);
            if (lines == null || lines.Length < 2) lines = new Line[2];
            int n = 0;
            foreach (double angle in new[] { phi + theta, phi - theta })
                lines[n++] = new Line(plane.PointAt(p), plane.PointAt(new Point2D(c.X + r * Math.Cos(angle), c.Y + r * Math.Sin(angle))));
            return n;
        }

        /// <summary>The circles of the given radius touching both circles (from outside or inside each).</summary>
        public static Circle[] GetCirclesTangentToTwoCircles(Circle first, Circle second, double radius)
        {
            var plane = first.Plane;
            Point2D a = plane.Project(first.Center), b = plane.Project(second.Center);
            var found = new List<Circle>();
            foreach (double ra in new[] { first.Radius + radius, Math.Abs(first.Radius - radius) })
                foreach (double rb in new[] { second.Radius + radius, Math.Abs(second.Radius - radius) })
                    foreach (var centre in CircleCircle(a, ra, b, rb))
                        if (!found.Exists(f => plane.Project(f.Center).DistanceTo(centre) < 1e-9))
                            found.Add(new Circle(plane, centre, radius));
            return found.ToArray();
        }

        // Where the circles about a and b with the given radii cross (none, one or two points).
        private static IEnumerable<Point2D> CircleCircle(Point2D a, double ra, Point2D b, double rb)
        {
            double d = a.DistanceTo(b);
            if (d < 1e-12 || d > ra + rb + 1e-12 || d < Math.Abs(ra - rb) - 1e-12) yield break;
            double x = (d * d + ra * ra - rb * rb) / (2 * d), h = Math.Sqrt(Math.Max(0, ra * ra - x * x));
            double ux = (b.X - a.X) / d, uy = (b.Y - a.Y) / d;
            yield return new Point2D(a.X + ux * x - uy * h, a.Y + uy * x + ux * h);
            if (h > 1e-12) yield return new Point2D(a.X + ux * x + uy * h, a.Y + uy * x - ux * h);
        }
    }
}
