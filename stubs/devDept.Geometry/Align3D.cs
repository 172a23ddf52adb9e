// Stand-in for devDept Eyeshot's Align3D: a Transformation that carries one plane's frame onto another's (origin onto origin, axes onto axes).
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Align3D : Transformation
    {
        public Align3D(Plane from, Plane to)
        {
            var toFrame = new Transformation(to.Origin, to.AxisX, to.AxisY, to.AxisZ);
            var fromInverse = new Transformation(from.Origin, from.AxisX, from.AxisY, from.AxisZ);
            fromInverse.Invert();
            Matrix = (toFrame * fromInverse).Matrix;
        }
    }
}
