// Stand-in for devDept Eyeshot's RevolvedSurf: a surface swept by turning a profile curve about the Z axis of a plane (u the angle, v the curve's parameter).
using System;
using System.Collections.Generic;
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

        /// <summary>
        /// The untrimmed surface: the whole revolution over the profile's whole domain, as a surface entity (also handed out in
        /// untrimmedSurface). The boundary curves and the flag are not needed for it.
        /// </summary>
        public Surface GetUntrimmed(IList<ICurve> boundary, bool flag, ref Surface untrimmedSurface)
        {
            untrimmedSurface = new Surface(new RevolvedSurf((Plane)Plane.Clone(), (ICurve)((ICloneable)Generatrix).Clone()), new Interval(0, 2 * Math.PI), Generatrix.Domain);
            return untrimmedSurface;
        }

        public override void TransformBy(Transformation t)
        {
            Plane.TransformBy(t);
            ((Entity)Generatrix).TransformBy(t);
        }
    }
}
