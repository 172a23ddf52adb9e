/*
 * Mutable three-component point or direction whose arithmetic operators always return new Vector
 * instances and never change their operands, while X, Y and Z can still be changed in place by
 * anyone holding a reference.
 */
using System;

namespace MiteVex.Slicer
{
    /// <summary>
    /// Three-component double vector used for mesh vertices, normals and the axes of a Transform.
    /// </summary>
    [Serializable]
    public class Vector
    {
        public Vector(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Vector(Vector other) : this(other.X, other.Y, other.Z)
        {
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        /// <summary>
        /// Returns the squared length of the difference and takes no square root; for (0,0,0) and
        /// (1,2,2) it gives 1+4+4=9, so compare it against a squared tolerance.
        /// </summary>
        public double SquareDistanceTo(Vector other)
        {
            double dx = X - other.X, dy = Y - other.Y, dz = Z - other.Z;
            return dx * dx + dy * dy + dz * dz;
        }

        public static Vector operator +(Vector a, Vector b) { return new Vector(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector operator -(Vector a, Vector b) { return new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vector operator *(Vector v, double f) { return new Vector(v.X * f, v.Y * f, v.Z * f); }
        public static Vector operator *(double f, Vector v) { return v * f; }
        /// <summary>Dot product.</summary>
        public static double operator *(Vector a, Vector b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }
    }
}
