// Stand-in for devDept Eyeshot's PointTangent: a point with the curve tangent wanted there (curve fitting input).
using System;

namespace devDept.Geometry
{
    public class PointTangent : Point3D
    {
        public PointTangent(double x, double y, double z, double tx, double ty, double tz) : base(x, y, z)
        {
            Tangent = new Vector3D(tx, ty, tz);
        }

        public PointTangent(Point3D point, Vector3D tangent) : base(point)
        {
            Tangent = new Vector3D(tangent);
        }

        public Vector3D Tangent { get; set; }
    }
}
