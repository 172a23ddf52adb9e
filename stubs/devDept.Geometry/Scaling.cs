// Stand-in for devDept Eyeshot's Scaling: a Transformation that scales about a point.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Scaling : Transformation
    {
        public Scaling(double factor) { Scaling(factor); }
        public Scaling(double sx, double sy, double sz) { Scaling(sx, sy, sz); }
        public Scaling(Point3D center, double factor) { Scaling(center, factor); }
        public Scaling(Point3D center, double sx, double sy, double sz) { Scaling(center, sx, sy, sz); }
    }
}
