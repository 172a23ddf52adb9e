// Stand-in for devDept Eyeshot's PlaneEquation: a plane as a x + b y + c z + d = 0, with (a, b, c) its unit normal.
namespace devDept.Geometry
{
    public class PlaneEquation
    {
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
    }
}
