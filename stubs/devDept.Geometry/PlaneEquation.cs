// Stand-in for devDept Eyeshot's PlaneEquation: the plane A x + B y + C z + D = 0.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class PlaneEquation
    {
        public double A, B, C, D;

        public PlaneEquation(double a, double b, double c, double d) { A = a; B = b; C = c; D = d; }

        /// <summary>The plane through the point with the normal (made unit length).</summary>
        public PlaneEquation(Point3D point, Vector3D normal)
        {
            var n = new Vector3D(normal);
            n.Normalize();
            A = n.X; B = n.Y; C = n.Z;
            D = -(A * point.X + B * point.Y + C * point.Z);
        }

        /// <summary>A, B, C, D by index 0..3.</summary>
        public double this[int i] => i == 0 ? A : i == 1 ? B : i == 2 ? C : D;

        /// <summary>Signed distance of the point (for a unit normal).</summary>
        public double Evaluate(Point3D p) => A * p.X + B * p.Y + C * p.Z + D;

        public static implicit operator double[](PlaneEquation e) => e == null ? null : new[] { e.A, e.B, e.C, e.D };
    }
}
