// Stand-in for devDept Eyeshot's ConicalSurf: a cone about the plane's Z axis, u the angle from its X direction, v the height along the axis; the radius at height 0 is Radius and grows by tan(HalfAngle) per unit of height.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class ConicalSurf : AnalyticSurf
    {
        public Plane Plane;
        public double Radius;
        public double HalfAngle;
        public ConicalSurf(Plane plane, double radius, double halfAngle) { Plane = plane; Radius = radius; HalfAngle = halfAngle; }
        /// <summary>The apex: the point on the axis where the radius shrinks to zero.</summary>
        public Point3D Tip => Plane.Origin + Plane.AxisZ * (-Radius / Math.Tan(HalfAngle));
        public override Point3D PointAt(double u, double v)
        {
            double r = Radius + v * Math.Tan(HalfAngle);
            return Plane.Origin + Plane.AxisX * (r * Math.Cos(u)) + Plane.AxisY * (r * Math.Sin(u)) + Plane.AxisZ * v;
        }
        public override void TransformBy(Transformation t) => Plane.TransformBy(t);
        public override object Clone() => new ConicalSurf((Plane)Plane.Clone(), Radius, HalfAngle) { TranslationID = TranslationID };
        public override void Project(Point3D p, out double u, out double v)
        {
            var d = p - Plane.Origin;
            double x = Vector3D.Dot(d, Plane.AxisX), y = Vector3D.Dot(d, Plane.AxisY), z = Vector3D.Dot(d, Plane.AxisZ);
            u = Math.Atan2(y, x);
            // Closest point on the generator line through (Radius, 0) with direction (sin, cos) in the (r, z) half plane.
            double rr = Math.Sqrt(x * x + y * y), s = Math.Sin(HalfAngle), c = Math.Cos(HalfAngle);
            double t = (rr - Radius) * s + z * c;
            v = t * c;
        }
        public override bool IsPlanar(double tolerance, out Plane plane) { plane = null; return false; }
    }
}
