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

        public override object Clone() => new SphericalSurf((Plane)Plane.Clone(), Radius);
    }
}
