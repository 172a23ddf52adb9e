// Stand-in for devDept Eyeshot's SphericalSurf: u the longitude about the plane's Z axis, v the latitude.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class SphericalSurf : AnalyticSurf
    {
        public Plane Plane;
        public double Radius;

        public SphericalSurf(Plane plane, double radius) { Plane = plane; Radius = radius; }

        public override Point3D PointAt(double u, double v) =>
            Plane.Origin + Plane.AxisX * (Radius * Math.Cos(v) * Math.Cos(u)) + Plane.AxisY * (Radius * Math.Cos(v) * Math.Sin(u)) + Plane.AxisZ * (Radius * Math.Sin(v));

        public override void TransformBy(Transformation t) => Plane.TransformBy(t);

        public override object Clone() => new SphericalSurf((Plane)Plane.Clone(), Radius) { TranslationID = TranslationID };

        public override Vector3D Normal(double u, double v) => Plane.AxisX * (Math.Cos(v) * Math.Cos(u)) + Plane.AxisY * (Math.Cos(v) * Math.Sin(u)) + Plane.AxisZ * Math.Sin(v);
        public override void Project(Point3D p, out double u, out double v)
        {
            var d = p - Plane.Origin;
            double x = Vector3D.Dot(d, Plane.AxisX), y = Vector3D.Dot(d, Plane.AxisY), z = Vector3D.Dot(d, Plane.AxisZ);
            u = Math.Atan2(y, x);
            v = Math.Atan2(z, Math.Sqrt(x * x + y * y));
        }
        public override bool IsPlanar(double tolerance, out Plane plane) { plane = null; return false; }
    }
}
