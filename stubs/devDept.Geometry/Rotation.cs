// Stand-in for devDept Eyeshot's Rotation: a Transformation that turns about an axis.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Rotation : Transformation
    {
        public Rotation(double angle, Vector3D axis) { Rotation(angle, axis); }
        public Rotation(double angle, Vector3D axis, Point3D center) { Rotation(angle, axis, center); }
        public Rotation(Vector3D from, Vector3D to, Point3D center) { Rotation(from, to, center); }
    }
}
