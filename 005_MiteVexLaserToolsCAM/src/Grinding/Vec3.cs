/*
 * A mutable 3D value type with Euclidean length, a dot product, addition, subtraction and scaling;
 * every operator builds a new Vec3 and leaves its operands unchanged.
 */
using System;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>A point or direction in 3D: in the reference (part) frame or in a tool frame.</summary>
    public struct Vec3
    {
        public double X;
        public double Y;
        public double Z;

        public Vec3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// Square root of the sum of squares: (3, 4, 0) gives 5.
        /// </summary>
        public double Length
        {
            get { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        public double Dot(Vec3 other)
        {
            return X * other.X + Y * other.Y + Z * other.Z;
        }

        public static Vec3 operator +(Vec3 a, Vec3 b)
        {
            return new Vec3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static Vec3 operator -(Vec3 a, Vec3 b)
        {
            return new Vec3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        /// <summary>
        /// Only vector times scalar is defined, so scalar times vector does not compile.
        /// </summary>
        public static Vec3 operator *(Vec3 a, double s)
        {
            return new Vec3(a.X * s, a.Y * s, a.Z * s);
        }
    }
}
