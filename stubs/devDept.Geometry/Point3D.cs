// Stand-in for devDept Eyeshot's Point3D: a 3D point (reference type) with the arithmetic the project calls.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Point3D : ICloneable, IComparable<Point3D>
    {
        public double X;
        public double Y;
        public double Z;

        public Point3D() { }
        public Point3D(double x, double y) { X = x; Y = y; }
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point3D(double[] xyz) { X = xyz[0]; Y = xyz[1]; if (xyz.Length > 2) Z = xyz[2]; }
        public Point3D(Point3D other) { X = other.X; Y = other.Y; Z = other.Z; }

        public static Point3D Origin => new Point3D();

        public double this[int index]
        {
            get => index == 0 ? X : index == 1 ? Y : Z;
            set { if (index == 0) X = value; else if (index == 1) Y = value; else Z = value; }
        }

        public Vector3D AsVector => new Vector3D(X, Y, Z);
        /// <summary>The coordinates as { X, Y, Z }.</summary>
        public double[] ToArray() => new[] { X, Y, Z };
        /// <summary>Signed distance to the plane (positive on the side its normal points to).</summary>
        public double DistanceTo(Plane plane) => plane.DistanceTo(this);

        public double DistanceTo(Point3D p) => Math.Sqrt(DistanceSquared(this, p));

        /// <summary>The foot of the perpendicular from the point to the line through the segment.</summary>
        public Point3D ProjectTo(Segment3D line)
        {
            var d = line.P1 - line.P0;
            double l2 = d.LengthSquared;
            return l2 == 0 ? new Point3D(line.P0) : line.P0 + d * (Vector3D.Dot(this - line.P0, d) / l2);
        }
        /// <summary>Whether the point lies in the box between the corners (inclusive).</summary>
        public bool IsInside(Point3D min, Point3D max) => X >= min.X && X <= max.X && Y >= min.Y && Y <= max.Y && Z >= min.Z && Z <= max.Z;

        public static double Distance(Point3D a, Point3D b) => a.DistanceTo(b);

        public static double DistanceSquared(Point3D a, Point3D b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y, dz = a.Z - b.Z;
            return dx * dx + dy * dy + dz * dz;
        }

        public static Point3D MidPoint(Point3D a, Point3D b) => new Point3D((a.X + b.X) / 2, (a.Y + b.Y) / 2, (a.Z + b.Z) / 2);
        public static Point3D Midpoint(Point3D a, Point3D b) => MidPoint(a, b);

        public virtual void TransformBy(Transformation t)
        {
            var p = t * this;
            X = p.X; Y = p.Y; Z = p.Z;
        }

        public Point2D ToPoint2D() => new Point2D(X, Y);

        public virtual object Clone() => new Point3D(X, Y, Z);
        /// <summary>A copy of this point as a plain Point3D.</summary>
        public Point3D Copy() => new Point3D(X, Y, Z);

        public virtual bool Equals(Point3D p) => p is object && p.X == X && p.Y == Y && p.Z == Z;
        public override bool Equals(object obj) => obj is Point3D p && Equals(p);
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
        public int CompareTo(Point3D other)
        {
            int c = X.CompareTo(other.X);
            if (c == 0) c = Y.CompareTo(other.Y);
            if (c == 0) c = Z.CompareTo(other.Z);
            return c;
        }

        public override string ToString() => $"{X}, {Y}, {Z}";

        public static Point3D operator +(Point3D a, Vector3D b) => new Point3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Point3D operator +(Point3D a, Point3D b) => new Point3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3D operator -(Point3D a, Point3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Point3D operator -(Point3D a, Vector3D b) => new Point3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Point3D operator -(Point3D a) => new Point3D(-a.X, -a.Y, -a.Z);
        public static Point3D operator *(Point3D a, double s) => new Point3D(a.X * s, a.Y * s, a.Z * s);
        public static Point3D operator *(double s, Point3D a) => a * s;
        public static Point3D operator /(Point3D a, double s) => new Point3D(a.X / s, a.Y / s, a.Z / s);
    
        /// <summary>The point's X and Y, where a 2D point is asked for (screen positions, sketch points); as in the library,
        /// where a 3D point is a 2D point, a clone of it is the 3D point again.</summary>
        public static implicit operator Point2D(Point3D p) => p == null ? null : new Point3DAsPoint2D(p);
    }
}
