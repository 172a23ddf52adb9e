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

        public override object Clone() => new PlanarSurf((Plane)Plane.Clone());
    }
}
