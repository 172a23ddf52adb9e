// Stand-in for devDept Eyeshot's RevolvedSurf: a surface swept by turning a profile curve about the Z axis of a plane (u the angle, v the curve's parameter).
using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    [Serializable]
    public class RevolvedSurf : AnalyticSurf
    {
        public Plane Plane;
        public ICurve Generatrix;

        public RevolvedSurf(Plane plane, ICurve generatrix)
        {
            Plane = plane;
            Generatrix = generatrix;
        }

        public override Point3D PointAt(double u, double v)
        {
            var p = Generatrix.PointAt(v);
            return new Rotation(u, Plane.AxisZ, Plane.Origin) * p;
        }

        public override void TransformBy(Transformation t)
        {
            Plane.TransformBy(t);
            ((Entity)Generatrix).TransformBy(t);
        }
    }
}
