// Stand-in for devDept Eyeshot's PlanarSurf: a plane as a face surface, u along the reference direction, v along normal x u.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class PlanarSurf : AnalyticSurf
    {
        public Plane Plane;

        public PlanarSurf(Plane plane) { Plane = plane; }
        public PlanarSurf(Point3D origin, Vector3D normal, Vector3D refDirection)
        {
            Plane = new Plane(origin, refDirection, Vector3D.Cross(normal, refDirection));
        }

        public override Point3D PointAt(double u, double v) => Plane.PointAt(u, v);

        public override void TransformBy(Transformation t) => Plane.TransformBy(t);

        public override object Clone() => new PlanarSurf((Plane)Plane.Clone()) { TranslationID = TranslationID };

        /// <summary>How the plane is given.</summary>
        public enum Types { PlaneThruPointWithNormal, PlaneThruThreePoints }

        /// <summary>A plane through center with the normal, u along vecI (made square to the normal).</summary>
        public PlanarSurf(Point3D center, Vector3D normal, Vector3D vecI, Types planeType)
        {
            var x = vecI - normal * (Vector3D.Dot(vecI, normal) / Vector3D.Dot(normal, normal));
            Plane = new Plane(center, x, Vector3D.Cross(normal, x));
        }

        public override Vector3D Normal(double u, double v) => new Vector3D(Plane.AxisZ);
        public override void Project(Point3D p, out double u, out double v) => Plane.Project(p, out u, out v);
        public override bool IsPlanar(double tolerance, out Plane plane) { plane = new Plane(Plane); return true; }
    }
}
