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

        /// <summary>The parameter on the first curve.</summary>
        public double S { get; set; }
        /// <summary>The parameter on the second curve.</summary>
        public double T { get; set; }

        /// <summary>The parameter on the first curve (S).</summary>
        public double u => S;
        /// <summary>The parameter on the second curve (T).</summary>
        public double s => T;
    }
}
