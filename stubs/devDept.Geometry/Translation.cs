// Stand-in for devDept Eyeshot's Translation: a Transformation that moves by a vector.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Translation : Transformation
    {
        public Translation(double dx, double dy, double dz) { Translation(dx, dy, dz); }
        public Translation(double dx, double dy) { Translation(dx, dy, 0); }
        public Translation(Vector3D delta) { Translation(delta); }
    }
}
