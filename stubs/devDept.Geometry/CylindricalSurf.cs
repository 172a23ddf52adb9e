// Stand-in for devDept Eyeshot's CylindricalSurf: u the angle from the X direction about the axis, v the height along it.
using System;
using System.Collections.Generic;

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

        public override object Clone() => new CylindricalSurf((Plane)Plane.Clone(), Radius) { TranslationID = TranslationID };

        public override Vector3D Normal(double u, double v) => Plane.AxisX * Math.Cos(u) + Plane.AxisY * Math.Sin(u);
        public override void Project(Point3D p, out double u, out double v)
        {
            var d = p - Plane.Origin;
            u = Math.Atan2(Vector3D.Dot(d, Plane.AxisY), Vector3D.Dot(d, Plane.AxisX));
            v = Vector3D.Dot(d, Plane.AxisZ);
        }
        public override bool IsPlanar(double tolerance, out Plane plane) { plane = null; return false; }

        /// <summary>As the four-argument form, with the seam (u = 0) turned by startAngle (radians) about the axis from xDirection.</summary>
        public CylindricalSurf(Point3D origin, Vector3D axis, Vector3D xDirection, double radius, double startAngle)
            : this(origin, axis, xDirection, radius)
        {
            if (startAngle != 0)
                Plane = new Plane(origin, Plane.AxisX * Math.Cos(startAngle) + Plane.AxisY * Math.Sin(startAngle), Plane.AxisY * Math.Cos(startAngle) - Plane.AxisX * Math.Sin(startAngle));
        }

        /// <summary>
        /// The surface entities of the cylinder bounded by the parametric trim loops: one cylindrical surface
        /// entity, none without loops (the stand-in's entity keeps no trimming, so the loops are not split further).
        /// </summary>
        public devDept.Eyeshot.Entities.Surface[] GetSurface(IList<devDept.Eyeshot.Entities.ICurve> trimmingLoops, bool simplify)
        {
            if (trimmingLoops == null || trimmingLoops.Count == 0)
                return new devDept.Eyeshot.Entities.Surface[0];
            return new devDept.Eyeshot.Entities.Surface[] { new devDept.Eyeshot.Entities.CylindricalSurface((Plane)Plane.Clone(), Radius) };
        }
    }
}
