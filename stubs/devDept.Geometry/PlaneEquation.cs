// Stand-in for devDept Eyeshot's PlaneEquation: a plane as a x + b y + c z + d = 0, with (a, b, c) its unit normal.
namespace devDept.Geometry
{
    public class PlaneEquation
    {
        public PlaneEquation(double a, double b, double c, double d) { A = a; B = b; C = c; D = d; }

        public PlaneEquation(Point3D point, Vector3D normal)
        {
            var n = new Vector3D(normal.X, normal.Y, normal.Z);
            n.Normalize();
            A = n.X; B = n.Y; C = n.Z;
            D = -(A * point.X + B * point.Y + C * point.Z);
        }

        public double A { get; }
        public double B { get; }
        public double C { get; }
        public double D { get; }

        /// <summary>Distance of the point from the plane, positive on the side the normal points to.</summary>
        public double SignedDistance(Point3D p) => A * p.X + B * p.Y + C * p.Z + D;

        /// <summary>The plane's value at (x, y, z): a x + b y + c z + d (the signed distance).</summary>
        public double ValueAt(double x, double y, double z) => A * x + B * y + C * z + D;

        /// <summary>A, B, C, D by index 0..3.</summary>
        public double this[int i] => i == 0 ? A : i == 1 ? B : i == 2 ? C : D;

        /// <summary>The coefficients { A, B, C, D }, as equations are passed to the intersection utilities.</summary>
        public static implicit operator double[](PlaneEquation e) => e == null ? null : new[] { e.A, e.B, e.C, e.D };
    }
}
