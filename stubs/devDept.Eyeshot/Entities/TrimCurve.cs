// Stand-in for devDept Eyeshot's TrimCurve: a curve of a face's trimming loop (in the surface's parameter space) that knows
// the 3D edge curve it stands for.
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class TrimCurve : Curve
    {
        public TrimCurve(int degree, Point3D[] controlPoints, ICurve edge) : base(degree, controlPoints) { Edge = edge; }

        /// <summary>The 3D edge curve.</summary>
        public ICurve Edge { get; set; }
    }
}
