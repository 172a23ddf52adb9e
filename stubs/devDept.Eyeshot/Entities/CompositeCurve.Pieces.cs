// Stand-in for devDept Eyeshot's CompositeCurve (pieces): joining with a tolerance, a rectangle about the origin, splitting at corners, approximate and tight box.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class CompositeCurve
    {
        /// <summary>The curves chained head to tail (each turned where needed); ends within the tolerance count as joined.</summary>
        public CompositeCurve(IList<ICurve> curves, double tolerance) : this(curves, tolerance, true) { }

        /// <summary>The curves, chained head to tail when sortAndOrient (ends within the tolerance count as joined).</summary>
        public CompositeCurve(IList<ICurve> curves, double tolerance, bool sortAndOrient) : this((IEnumerable<ICurve>)curves)
        {
            if (sortAndOrient) Utility.SortAndOrient(CurveList, tolerance);
        }

        /// <summary>A rectangle at the origin (centred on it when centered).</summary>
        public static CompositeCurve CreateRectangle(double width, double height, bool centered) => CreateRectangle(0, 0, width, height, 0, centered);

        /// <summary>
        /// The pieces between corners: neighbouring curves whose tangents differ where they meet start a new piece; with speedChange,
        /// also where the tangent length jumps by more than half (curves taken as NURBS).
        /// </summary>
        public ICurve[] SplitAtDiscontinuities(bool speedChange)
        {
            var pieces = new List<ICurve>();
            var current = new List<ICurve>();
            for (int i = 0; i < CurveList.Count; i++)
            {
                if (current.Count > 0)
                {
                    var prev = current[current.Count - 1];
                    var t0 = prev.EndTangent; var t1 = CurveList[i].StartTangent;
                    bool corner = Vector3D.AngleBetween(t0, t1) > 1e-3;
                    if (!corner && speedChange)
                    {
                        var n0 = prev.GetNurbsForm(); var n1 = CurveList[i].GetNurbsForm();
                        double s0 = (n0.PointAt(n0.Domain.Max) - n0.PointAt(n0.Domain.Max - 1e-6 * n0.Domain.Length)).Length / (1e-6 * n0.Domain.Length);
                        double s1 = (n1.PointAt(n1.Domain.Min + 1e-6 * n1.Domain.Length) - n1.PointAt(n1.Domain.Min)).Length / (1e-6 * n1.Domain.Length);
                        corner = Math.Abs(s0 - s1) > 0.5 * Math.Max(s0, s1);
                    }
                    if (corner)
                    {
                        pieces.Add(current.Count == 1 ? ((ICloneable)current[0]).Clone() as ICurve : new CompositeCurve(current.Select(c => (ICurve)((ICloneable)c).Clone())));
                        current = new List<ICurve>();
                    }
                }
                current.Add(CurveList[i]);
            }
            if (current.Count > 0)
                pieces.Add(current.Count == 1 ? ((ICloneable)current[0]).Clone() as ICurve : new CompositeCurve(current.Select(c => (ICurve)((ICloneable)c).Clone())));
            return pieces.ToArray();
        }

        /// <summary>The box of 32 points on each curve.</summary>
        public void GetApproximatedBoundingBox(out Point3D min, out Point3D max)
        {
            var pts = CurveList.SelectMany(c => Enumerable.Range(0, 33).Select(i => c.PointAt(c.Domain.ParameterAt(i / 32.0)))).ToList();
            min = new Point3D(pts.Min(p => p.X), pts.Min(p => p.Y), pts.Min(p => p.Z));
            max = new Point3D(pts.Max(p => p.X), pts.Max(p => p.Y), pts.Max(p => p.Z));
        }

        /// <summary>The box of the curve's tessellation (chordal error 0.001).</summary>
        public void GetTightBBox(out Point3D min, out Point3D max)
        {
            var pts = ComputeTessellation(0.001);
            min = new Point3D(pts.Min(p => p.X), pts.Min(p => p.Y), pts.Min(p => p.Z));
            max = new Point3D(pts.Max(p => p.X), pts.Max(p => p.Y), pts.Max(p => p.Z));
        }
    }
}
