// Stand-in for devDept Eyeshot's TrimCurve: a curve of a face's trimming loop (in the surface's parameter space) that knows
// the 3D edge curve it stands for.
using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class TrimCurve : Curve
    {
        public TrimCurve(int degree, Point3D[] controlPoints, ICurve edge) : base(degree, controlPoints) { Edge = edge; }
        TrimCurve(int degree, double[] knots, Point4D[] controlPoints, ICurve edge) : base(degree, knots, controlPoints) { Edge = edge; }

        /// <summary>A copy that stays a trim curve, of a copy of its edge (a surface's copy keeps its trimming loops' edges).</summary>
        public override object Clone() => CopyAttributesTo(new TrimCurve(Degree, (double[])KnotVector.Clone(), ControlPoints.Select(p => (Point4D)p.Clone()).ToArray(),
            (ICurve)((ICloneable)Edge)?.Clone()) { EdgeIndex = EdgeIndex });

        /// <summary>The 3D edge curve.</summary>
        public ICurve Edge { get; set; }
    }
}
