// Stand-in for devDept Eyeshot's Vector3D: a 3D vector (reference type) with the arithmetic the project calls.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Vector3D : ICloneable
    {
        public double X;
        public double Y;
        public double Z;

        public Vector3D() { }
        public Vector3D(double x, double y) { X = x; Y = y; }
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Vector3D(double[] xyz) { X = xyz[0]; Y = xyz[1]; if (xyz.Length > 2) Z = xyz[2]; }
        public Vector3D(Point3D p) { X = p.X; Y = p.Y; Z = p.Z; }
        public Vector3D(Vector3D v) { X = v.X; Y = v.Y; Z = v.Z; }
        /// <summary>The vector from <paramref name="from"/> to <paramref name="to"/>.</summary>
        public Vector3D(Point3D from, Point3D to) { X = to.X - from.X; Y = to.Y - from.Y; Z = to.Z - from.Z; }

        public static Vector3D AxisX => new Vector3D(1, 0, 0);
        public static Vector3D AxisY => new Vector3D(0, 1, 0);
        public static Vector3D AxisZ => new Vector3D(0, 0, 1);
        public static Vector3D AxisMinusX => new Vector3D(-1, 0, 0);
        public static Vector3D AxisMinusY => new Vector3D(0, -1, 0);
        public static Vector3D AxisMinusZ => new Vector3D(0, 0, -1);
        public static Vector3D Zero => new Vector3D();

        /// <summary>Makes this the unit vector perpendicular to v that is v turned a quarter about Z (for v along Z: perpendicular to v and X).</summary>
        public void PerpendicularTo(Vector3D v)
        {
            var p = Math.Abs(v.X) + Math.Abs(v.Y) > 1e-12 ? new Vector3D(-v.Y, v.X, 0) : Cross(v, AxisX);
            p.Normalize();
            X = p.X; Y = p.Y; Z = p.Z;
        }

        public double this[int index]
        {
            get => index == 0 ? X : index == 1 ? Y : Z;
            set { if (index == 0) X = value; else if (index == 1) Y = value; else Z = value; }
        }

        /// <summary>The length; setting it scales the vector to that length (a zero vector stays zero).</summary>
        public double Length
        {
            get => Math.Sqrt(X * X + Y * Y + Z * Z);
            set
            {
                double l = Math.Sqrt(X * X + Y * Y + Z * Z);
                if (l == 0) return;
                double f = value / l;
                X *= f; Y *= f; Z *= f;
            }
        }
        public double LengthSquared => X * X + Y * Y + Z * Z;
        /// <summary>The largest coordinate in absolute value.</summary>
        public double MaximumCoordinate => Math.Max(Math.Abs(X), Math.Max(Math.Abs(Y), Math.Abs(Z)));
        public bool IsZero => X == 0 && Y == 0 && Z == 0;
        public Point3D AsPoint => new Point3D(X, Y, Z);
        public Vector3D AsVector => new Vector3D(X, Y, Z);
        /// <summary>The library's 3D vector is also a 2D one (its X and Y).</summary>
        public static implicit operator Vector2D(Vector3D v) => v == null ? null : new Vector2D(v.X, v.Y);
        /// <summary>A difference of points kept as a point: the same coordinates.</summary>
        public static implicit operator Point3D(Vector3D v) => v == null ? null : new Point3D(v.X, v.Y, v.Z);
        /// <summary>The 2D vector's left orthogonal (X and Y turned 90 degrees counter-clockwise), as on the library's 2D base.</summary>
        public Vector2D LeftOrthogonal() => new Vector2D(-Y, X);

        /// <summary>Scales to unit length; false (and unchanged) for a zero vector.</summary>
        public bool Normalize()
        {
            double l = Length;
            if (l == 0 || double.IsNaN(l)) return false;
            X /= l; Y /= l; Z /= l;
            return true;
        }

        public void Negate() { X = -X; Y = -Y; Z = -Z; }

        public virtual void TransformBy(Transformation t)
        {
            var v = t.Apply(this);
            X = v.X; Y = v.Y; Z = v.Z;
        }

        public static double Dot(Vector3D a, Vector3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        public static Vector3D Cross(Vector3D a, Vector3D b) =>
            new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

        public static Vector3D Add(Vector3D a, Vector3D b) => a + b;
        public static Vector3D Subtract(Vector3D a, Vector3D b) => a - b;
        public static Vector3D Subtract(Point3D a, Point3D b) => a - b;
        public static Vector3D Multiply(Vector3D a, double s) => a * s;
        public static Vector3D Multiply(double s, Vector3D a) => a * s;

        /// <summary>Unsigned angle in radians, 0..PI.</summary>
        public static double AngleBetween(Vector3D a, Vector3D b)
        {
            double la = a.Length, lb = b.Length;
            if (la == 0 || lb == 0) return 0;
            // atan2 of |a x b| and a.b keeps precision near 0 and PI.
            return Math.Atan2(Cross(a, b).Length, Dot(a, b));
        }

        public static bool AreParallel(Vector3D a, Vector3D b) => AreParallel(a, b, 1e-9);
        public static bool AreParallel(Vector3D a, Vector3D b, double angleTolerance)
        {
            double ang = AngleBetween(a, b);
            return ang <= angleTolerance || Math.PI - ang <= angleTolerance;
        }

        public static bool AreOpposite(Vector3D a, Vector3D b) => AreOpposite(a, b, 1e-9);
        public static bool AreOpposite(Vector3D a, Vector3D b, double angleTolerance) => Math.PI - AngleBetween(a, b) <= angleTolerance;

        public static bool AreCoincident(Vector3D a, Vector3D b) => AreCoincident(a, b, 1e-9);
        public static bool AreCoincident(Vector3D a, Vector3D b, double angleTolerance) => AngleBetween(a, b) <= angleTolerance;

        public static Vector3D Lerp(Vector3D a, Vector3D b, double t) =>
            new Vector3D(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.Z + (b.Z - a.Z) * t);

        /// <summary>Angle of the vector's XY projection from the X axis, radians in [0, 2PI).</summary>
        public static double GetAngleXY(Vector3D v)
        {
            double a = Math.Atan2(v.Y, v.X);
            return a < 0 ? a + 2 * Math.PI : a;
        }

        public virtual object Clone() => new Vector3D(X, Y, Z);

        public virtual bool Equals(Vector3D v) => v is object && v.X == X && v.Y == Y && v.Z == Z;
        public override bool Equals(object obj) => obj is Vector3D v && Equals(v);
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
        public override string ToString() => $"{X}, {Y}, {Z}";

        public static Vector3D operator +(Vector3D a, Vector3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3D operator -(Vector3D a, Vector3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3D operator -(Vector3D a) => new Vector3D(-a.X, -a.Y, -a.Z);
        public static Vector3D operator *(Vector3D a, double s) => new Vector3D(a.X * s, a.Y * s, a.Z * s);
        public static Vector3D operator *(double s, Vector3D a) => a * s;
        public static Vector3D operator /(Vector3D a, double s) => new Vector3D(a.X / s, a.Y / s, a.Z / s);
        /// <summary>Dot product.</summary>
        public static double operator *(Vector3D a, Vector3D b) => Dot(a, b);

        /// <summary>Multiplies the vector by s in place.</summary>
        public void Scale(double s) { X *= s; Y *= s; Z *= s; }

        /// <summary>Angle from the X axis to the vector's projection on the XY plane, counter-clockwise, in [0, 2π); 0 for a vector along Z.</summary>
        public double AngleInXY
        {
            get
            {
                double a = Math.Atan2(Y, X);
                return a < 0 ? a + 2 * Math.PI : a;
            }
        }
    }
}
