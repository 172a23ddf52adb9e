// Stand-in for devDept Eyeshot's InterPoint: an intersection point of two curves with its parameter on each.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class InterPoint : Point3D
    {
        public InterPoint(Point3D point, double s, double t) : base(point)
        {
            S = s;
            T = t;
        }

        public double S { get; set; }
        public double T { get; set; }
    }
}
