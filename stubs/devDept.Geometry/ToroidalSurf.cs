// Stand-in for devDept Eyeshot's ToroidalSurf: u the angle about the plane's Z axis, v the angle about the tube.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class ToroidalSurf : AnalyticSurf
    {
        public Plane Plane;
        public double MajorRadius;
        public double MinorRadius;

        public ToroidalSurf(Plane plane, double majorRadius, double minorRadius) { Plane = plane; MajorRadius = majorRadius; MinorRadius = minorRadius; }

        public override Point3D PointAt(double u, double v)
        {
            double r = MajorRadius + MinorRadius * Math.Cos(v);
            return Plane.Origin + Plane.AxisX * (r * Math.Cos(u)) + Plane.AxisY * (r * Math.Sin(u)) + Plane.AxisZ * (MinorRadius * Math.Sin(v));
        }

        public override void TransformBy(Transformation t) => Plane.TransformBy(t);

        public override object Clone() => new ToroidalSurf((Plane)Plane.Clone(), MajorRadius, MinorRadius) { TranslationID = TranslationID };

        public override void Project(Point3D p, out double u, out double v)
        {
            var d = p - Plane.Origin;
            double x = Vector3D.Dot(d, Plane.AxisX), y = Vector3D.Dot(d, Plane.AxisY), z = Vector3D.Dot(d, Plane.AxisZ);
            u = Math.Atan2(y, x);
            v = Math.Atan2(z, Math.Sqrt(x * x + y * y) - MajorRadius);
        }
        public override bool IsPlanar(double tolerance, out Plane plane) { plane = null; return false; }
    }
}
