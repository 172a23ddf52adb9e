// Stand-in for devDept Eyeshot's AnalyticSurf: the base of the surfaces a Brep face lies on; gives the point at (u, v).
using System;

namespace devDept.Geometry
{
    [Serializable]
    public abstract class AnalyticSurf : ICloneable
    {
        public abstract Point3D PointAt(double u, double v);

        public abstract void TransformBy(Transformation t);

        public virtual object Clone() => MemberwiseClone();
    }
}
