// Stand-in for devDept Eyeshot's Utility: static geometry helpers the project calls (angles first; more as callers need them).
using System;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        public const double HalfPI = Math.PI / 2;
        public const double TwoPI = Math.PI * 2;

        public static double DegToRad(double degrees) => degrees * Math.PI / 180.0;
        public static double RadToDeg(double radians) => radians * 180.0 / Math.PI;

        /// <summary>Unsigned angle between two vectors, radians.</summary>
        public static double VectorsAngle(Vector3D a, Vector3D b) => Vector3D.AngleBetween(a, b);

        /// <summary>The signed angle from a to b about the axis (right-handed), in radians.</summary>
        public static double VectorsAngle(Vector3D a, Vector3D b, Vector3D axis) =>
            Math.Atan2(Vector3D.Dot(axis, Vector3D.Cross(a, b)) / axis.Length, Vector3D.Dot(a, b));

        public static bool AreEqual(double a, double b, double tolerance) => Math.Abs(a - b) <= tolerance;
    }
}
