// Stand-in for devDept Eyeshot's Segment3D: a straight segment between two 3D points.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Segment3D : ICloneable
    {
        public Point3D P0;
        public Point3D P1;

        public Segment3D(Point3D p0, Point3D p1) { P0 = p0; P1 = p1; }
        public Segment3D(double x0, double y0, double z0, double x1, double y1, double z1)
            : this(new Point3D(x0, y0, z0), new Point3D(x1, y1, z1)) { }

        public double Length => P0.DistanceTo(P1);
        public Point3D MidPoint => Point3D.MidPoint(P0, P1);
        public Vector3D Direction { get { var d = P1 - P0; d.Normalize(); return d; } }

        /// <summary>The segment point closest to <paramref name="p"/>.</summary>
        public Point3D ClosestPointTo(Point3D p)
        {
            var d = P1 - P0;
            double l2 = d.LengthSquared;
            if (l2 == 0) return new Point3D(P0);
            double t = Math.Max(0, Math.Min(1, Vector3D.Dot(p - P0, d) / l2));
            return P0 + d * t;
        }

        public double DistanceTo(Point3D p) => ClosestPointTo(p).DistanceTo(p);

        /// <summary>Closest points of two segments' lines and their fractions along each (0 at P0, 1 at P1); false if the lines are parallel.
        /// When <paramref name="asLines"/> is false the fractions are kept within the segments.</summary>
        public static bool Intersection(Segment3D a, Segment3D b, bool asLines, out Point3D pointA, out Point3D pointB, out double paramA, out double paramB)
        {
            pointA = pointB = null;
            paramA = paramB = 0;
            var d1 = a.P1 - a.P0; var d2 = b.P1 - b.P0; var r = a.P0 - b.P0;
            double aa = Vector3D.Dot(d1, d1), bb = Vector3D.Dot(d1, d2), ee = Vector3D.Dot(d2, d2);
            double c = Vector3D.Dot(d1, r), f = Vector3D.Dot(d2, r);
            double den = aa * ee - bb * bb;
            if (aa == 0 || ee == 0 || Math.Abs(den) <= 1e-12 * aa * ee) return false;
            paramA = (bb * f - c * ee) / den;
            paramB = (aa * f - bb * c) / den;
            if (!asLines)
            {
                paramA = Math.Max(0, Math.Min(1, paramA));
                paramB = Math.Max(0, Math.Min(1, paramB));
            }
            pointA = a.P0 + d1 * paramA;
            pointB = b.P0 + d2 * paramB;
            return true;
        }

        public void TransformBy(Transformation t) { P0 = t * P0; P1 = t * P1; }

        public virtual object Clone() => new Segment3D(new Point3D(P0), new Point3D(P1));

        public override string ToString() => $"{P0} - {P1}";
    }
}
