// Stand-in for devDept Eyeshot's Vector2D: a 2D vector (reference type) with the arithmetic the project calls.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Vector2D : ICloneable
    {
        public double X;
        public double Y;

        public Vector2D() { }
        public Vector2D(double x, double y) { X = x; Y = y; }
        public Vector2D(Vector2D v) { X = v.X; Y = v.Y; }
        /// <summary>The vector from <paramref name="from"/> to <paramref name="to"/>.</summary>
        public Vector2D(Point2D from, Point2D to) { X = to.X - from.X; Y = to.Y - from.Y; }

        public static Vector2D AxisX => new Vector2D(1, 0);
        public static Vector2D AxisY => new Vector2D(0, 1);

        public double Length => Math.Sqrt(X * X + Y * Y);
        /// <summary>The vector's direction: its angle from the X axis, counter-clockwise, in radians (-pi..pi).</summary>
        public double Angle => Math.Atan2(Y, X);
        public double LengthSquared => X * X + Y * Y;
        public Point2D AsPoint => new Point2D(X, Y);
        /// <summary>A copy of this vector (the form point differences are read in).</summary>
        public Vector2D AsVector => new Vector2D(X, Y);
        /// <summary>A difference of points kept as a point: the same coordinates.</summary>
        public static implicit operator Point2D(Vector2D v) => v == null ? null : new Point2D(v.X, v.Y);

        public bool Normalize()
        {
            double l = Length;
            if (l == 0 || double.IsNaN(l)) return false;
            X /= l; Y /= l;
            return true;
        }

        public void Negate() { X = -X; Y = -Y; }

        /// <summary>Rotates counter-clockwise by <paramref name="angle"/> radians.</summary>
        public void Rotate(double angle)
        {
            double c = Math.Cos(angle), s = Math.Sin(angle);
            double x = X * c - Y * s;
            Y = X * s + Y * c;
            X = x;
        }

        public static double Dot(Vector2D a, Vector2D b) => a.X * b.X + a.Y * b.Y;
        public static Vector2D Subtract(Vector2D a, Vector2D b) => a - b;
        public static Vector2D Subtract(Point2D a, Point2D b) => a - b;

        /// <summary>The vector turned 90 degrees counter-clockwise.</summary>
        public static Vector2D CreateOrthogonalVector(Vector2D v) => new Vector2D(-v.Y, v.X);

        /// <summary>Signed angle in radians from <paramref name="a"/> to <paramref name="b"/>, counter-clockwise positive, (-PI, PI].</summary>
        public static double SignedAngleBetween(Vector2D a, Vector2D b) =>
            Math.Atan2(a.X * b.Y - a.Y * b.X, a.X * b.X + a.Y * b.Y);

        public static double AngleBetween(Vector2D a, Vector2D b) => Math.Abs(SignedAngleBetween(a, b));

        public static bool AreOpposite(Vector2D a, Vector2D b) => AreOpposite(a, b, 1e-9);
        public static bool AreOpposite(Vector2D a, Vector2D b, double angleTolerance) => Math.PI - AngleBetween(a, b) <= angleTolerance;

        public static Vector2D VectorTo(Point2D from, Point2D to) => to - from;

        public virtual object Clone() => new Vector2D(X, Y);

        public override bool Equals(object obj) => obj is Vector2D v && v.X == X && v.Y == Y;
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397);
        public override string ToString() => $"{X}, {Y}";

        public static Vector2D operator +(Vector2D a, Vector2D b) => new Vector2D(a.X + b.X, a.Y + b.Y);
        public static Vector2D operator -(Vector2D a, Vector2D b) => new Vector2D(a.X - b.X, a.Y - b.Y);
        public static Vector2D operator -(Vector2D a) => new Vector2D(-a.X, -a.Y);
        public static Vector2D operator *(Vector2D a, double s) => new Vector2D(a.X * s, a.Y * s);
        public static Vector2D operator *(double s, Vector2D a) => a * s;
        public static Vector2D operator /(Vector2D a, double s) => new Vector2D(a.X / s, a.Y / s);
        public static double operator *(Vector2D a, Vector2D b) => Dot(a, b);
    }
}
