// Stand-in for devDept Eyeshot's Curve.Fillet and Curve.Chamfer: the arc of a radius tangent to two curves, the line cutting their corner. Built for two straight lines meeting in a plane;
// fillets between other curves need a modelling kernel and are reported as not possible (false).
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// The arc of the radius tangent to both lines, in the corner their far ends span (flip1/flip2 take the other side of a line);
        /// trim1/trim2 cut the lines back to the tangent points. False when they are not lines, are parallel or do not share a plane.
        /// </summary>
        public static bool Fillet(ICurve first, ICurve second, double radius, bool flip1, bool flip2, bool trim1, bool trim2, out Arc fillet)
        {
            fillet = null;
            if (!(first is Line l1) || !(second is Line l2) || radius <= 0) return false;
            Vector3D d1 = l1.Direction, d2 = l2.Direction;
            var n = Vector3D.Cross(d1, d2);
            if (n.Length < 1e-12) return false;
            n.Normalize();
            var w = l2.StartPoint - l1.StartPoint;
            if (Math.Abs(Vector3D.Dot(w, n)) > 1e-6) return false;
            // Corner: where the two lines meet.
            var c = Vector3D.Cross(w, d2);
            double s = Vector3D.Dot(c, n) / Vector3D.Dot(Vector3D.Cross(d1, d2), n);
            var corner = l1.StartPoint + d1 * s;
            Vector3D u1 = FarEnd(l1, corner) - corner, u2 = FarEnd(l2, corner) - corner;
            u1.Normalize(); u2.Normalize();
            if (flip1) u1 = -u1;
            if (flip2) u2 = -u2;
            double angle = Vector3D.AngleBetween(u1, u2);
            if (angle < 1e-9 || Math.PI - angle < 1e-9) return false;
            double tangentDist = radius / Math.Tan(angle / 2);
            var t1 = corner + u1 * tangentDist;
            var t2 = corner + u2 * tangentDist;
            var bis = u1 + u2;
            bis.Normalize();
            var center = corner + bis * (radius / Math.Sin(angle / 2));
            var plane = new Plane(center, t1 - center, t2 - center);
            fillet = new Arc(plane, center, t1, t2);
            if (trim1) Cut(l1, corner, t1);
            if (trim2) Cut(l2, corner, t2);
            return true;
        }

        /// <summary>
        /// The line cutting the corner of two lines at the given distance from it along each (flip1/flip2 and trim1/trim2 as for Fillet).
        /// False when they are not lines, are parallel or do not share a plane.
        /// </summary>
        public static bool Chamfer(ICurve first, ICurve second, double distance, bool flip1, bool flip2, bool trim1, bool trim2, out Line chamfer)
        {
            chamfer = null;
            if (!(first is Line l1) || !(second is Line l2) || distance <= 0) return false;
            Vector3D d1 = l1.Direction, d2 = l2.Direction;
            var n = Vector3D.Cross(d1, d2);
            if (n.Length < 1e-12) return false;
            n.Normalize();
            var w = l2.StartPoint - l1.StartPoint;
            if (Math.Abs(Vector3D.Dot(w, n)) > 1e-6) return false;
            double s = Vector3D.Dot(Vector3D.Cross(w, d2), n) / Vector3D.Dot(Vector3D.Cross(d1, d2), n);
            var corner = l1.StartPoint + d1 * s;
            Vector3D u1 = FarEnd(l1, corner) - corner, u2 = FarEnd(l2, corner) - corner;
            u1.Normalize(); u2.Normalize();
            if (flip1) u1 = -u1;
            if (flip2) u2 = -u2;
            var p1 = corner + u1 * distance;
            var p2 = corner + u2 * distance;
            chamfer = new Line(p1, p2);
            if (trim1) Cut(l1, corner, p1);
            if (trim2) Cut(l2, corner, p2);
            return true;
        }

        static Point3D FarEnd(Line l, Point3D corner) => l.StartPoint.DistanceTo(corner) > l.EndPoint.DistanceTo(corner) ? l.StartPoint : l.EndPoint;

        /// <summary>Moves the line's end nearer the corner to the tangent point.</summary>
        static void Cut(Line l, Point3D corner, Point3D tangentPoint)
        {
            if (l.StartPoint.DistanceTo(corner) < l.EndPoint.DistanceTo(corner)) l.StartPoint = new Point3D(tangentPoint);
            else l.EndPoint = new Point3D(tangentPoint);
        }
    }
}
