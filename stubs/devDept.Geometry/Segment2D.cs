// Stand-in for devDept Eyeshot's Segment2D: a straight segment between two 2D points.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Segment2D : ICloneable
    {
        public Point2D P0;
        public Point2D P1;

        public Segment2D(Point2D p0, Point2D p1) { P0 = p0; P1 = p1; }
        public Segment2D(double x0, double y0, double x1, double y1) : this(new Point2D(x0, y0), new Point2D(x1, y1)) { }

        public double Length => P0.DistanceTo(P1);

        /// <summary>The point at parameter t (0 at P0, 1 at P1).</summary>
        public Point2D PointAt(double t) => new Point2D(P0.X + (P1.X - P0.X) * t, P0.Y + (P1.Y - P0.Y) * t);

        /// <summary>The parameter (0..1, kept on the segment) of the segment point nearest p.</summary>
        public double ClosestPointTo(Point2D p)
        {
            double dx = P1.X - P0.X, dy = P1.Y - P0.Y, l2 = dx * dx + dy * dy;
            if (l2 == 0) return 0;
            double t = ((p.X - P0.X) * dx + (p.Y - P0.Y) * dy) / l2;
            return Math.Max(0, Math.Min(1, t));
        }

        /// <summary>Where the infinite lines through two segments cross; false if parallel.</summary>
        public static bool IntersectionLine(Segment2D a, Segment2D b, out Point2D point)
        {
            point = null;
            double dx1 = a.P1.X - a.P0.X, dy1 = a.P1.Y - a.P0.Y;
            double dx2 = b.P1.X - b.P0.X, dy2 = b.P1.Y - b.P0.Y;
            double den = dx1 * dy2 - dy1 * dx2;
            if (Math.Abs(den) < 1e-15) return false;
            double t = ((b.P0.X - a.P0.X) * dy2 - (b.P0.Y - a.P0.Y) * dx2) / den;
            point = new Point2D(a.P0.X + dx1 * t, a.P0.Y + dy1 * t);
            return true;
        }

        public virtual object Clone() => new Segment2D(new Point2D(P0), new Point2D(P1));

        public override string ToString() => $"{P0} - {P1}";
    }
}
