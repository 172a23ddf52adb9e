// Stand-in for devDept Eyeshot's Point2D: a 2D point (reference type) with the arithmetic the project calls.
using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A mutable 2D point with exact-value equality; TransformBy lifts it to z = 0, applies the 3D
    /// transformation and keeps only the new X and Y, and the indexer maps any index but 0 to Y.
    /// </summary>
    [Serializable]
    public class Point2D : ICloneable
    {
        public double X;
        public double Y;

        public Point2D() { }
        public Point2D(double x, double y) { X = x; Y = y; }
        public Point2D(Point2D other) { X = other.X; Y = other.Y; }

        public static Point2D Origin => new Point2D();

        public double this[int index]
        {
            get => index == 0 ? X : Y;
            set { if (index == 0) X = value; else Y = value; }
        }

        public Vector2D AsVector => new Vector2D(X, Y);
        /// <summary>Moves the point (taken at z = 0) by the transformation, keeping x and y.</summary>
        public virtual void TransformBy(Transformation t)
        {
            var p = t * new Point3D(X, Y, 0);
            X = p.X; Y = p.Y;
        }

        public double DistanceTo(Point2D p) => Distance(this, p);
        /// <summary>The distance to the nearest point of a segment.</summary>
        public double DistanceTo(Segment2D s) => DistanceTo(s.PointAt(s.ClosestPointTo(this)));

        public static double Distance(Point2D a, Point2D b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        public Point3D ToPoint3D() => new Point3D(X, Y, 0);

        public virtual object Clone() => new Point2D(X, Y);

        public override bool Equals(object obj) => obj is Point2D p && p.X == X && p.Y == Y;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397);
        public override string ToString() => $"{X}, {Y}";

        public static Point2D operator +(Point2D a, Vector2D b) => new Point2D(a.X + b.X, a.Y + b.Y);
        public static Point2D operator +(Point2D a, Point2D b) => new Point2D(a.X + b.X, a.Y + b.Y);
        public static Vector2D operator -(Point2D a, Point2D b) => new Vector2D(a.X - b.X, a.Y - b.Y);
        public static Point2D operator -(Point2D a, Vector2D b) => new Point2D(a.X - b.X, a.Y - b.Y);
        public static Point2D operator -(Point2D a) => new Point2D(-a.X, -a.Y);
        public static Point2D operator *(Point2D a, double s) => new Point2D(a.X * s, a.Y * s);
        public static Point2D operator *(double s, Point2D a) => a * s;
        public static Point2D operator /(Point2D a, double s) => new Point2D(a.X / s, a.Y / s);
    }
}
