// Stand-in for devDept Eyeshot's CylindricalSurf: u the angle from the X direction about the axis, v the height along it.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class CylindricalSurf : AnalyticSurf
    {
        public Plane Plane;
        public double Radius;

        public CylindricalSurf(Plane plane, double radius) { Plane = plane; Radius = radius; }
        public CylindricalSurf(Point3D origin, Vector3D axis, Vector3D xDirection, double radius)
            : this(new Plane(origin, xDirection, Vector3D.Cross(axis, xDirection)), radius) { }

        public Point3D Origin => Plane.Origin;
        public Vector3D Axis => Plane.AxisZ;

        public override Point3D PointAt(double u, double v) =>
            Plane.Origin + Plane.AxisX * (Radius * Math.Cos(u)) + Plane.AxisY * (Radius * Math.Sin(u)) + Plane.AxisZ * v;

        public override void TransformBy(Transformation t) => Plane.TransformBy(t);

        public override object Clone() => new CylindricalSurf((Plane)Plane.Clone(), Radius);
    }
}
