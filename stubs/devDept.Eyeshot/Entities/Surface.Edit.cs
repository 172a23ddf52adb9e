// Part of the devDept stand-in's Surface: untrimming, swapping u and v of a NURBS surface, the boundary edges, derivatives by central
// differences, ruled surfaces, decomposing into polynomial patches and trimming surface sets by each other (OpenCascade); splitting by a
// surface, which no caller can reach with a surface to split, reports that it cannot be done.
// Extending, splitting in u or v and blends are in Surface.Extend.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        const string EditKernelMessage = "This surface edit needs a modelling kernel this stand-in does not have.";

        /// <summary>Drops the trimming loops: the surface covers its whole domain again.</summary>
        public void Untrim()
        {
            Loops3D = null;
            Trimming = null;
        }

        /// <summary>Swaps the u and v directions of a NURBS surface (control grid transposed, degrees, knots and domains exchanged).</summary>
        public void SwapUV()
        {
            if (!(Geometry is NurbsSurf g)) throw new NotSupportedException(EditKernelMessage);
            int nu = g.ControlPoints.GetLength(0), nv = g.ControlPoints.GetLength(1);
            var cp = new Point4D[nv, nu];
            for (int i = 0; i < nu; i++)
                for (int j = 0; j < nv; j++)
                    cp[j, i] = g.ControlPoints[i, j];
            g.ControlPoints = cp;
            (g.DegreeU, g.DegreeV) = (g.DegreeV, g.DegreeU);
            (g.KnotVectorU, g.KnotVectorV) = (g.KnotVectorV, g.KnotVectorU);
            (DomainU, DomainV) = (DomainV, DomainU);
        }

        /// <summary>The boundary edges: the trimming loops, or the four domain edges of an untrimmed surface as separate curves.</summary>
        public ICurve[] ExtractEdges()
        {
            if (Loops3D != null && Loops3D.Length > 0)
                return ExtractLoops3D();
            return new ICurve[] { IsocurveU(DomainV.Min), IsocurveV(DomainU.Max), IsocurveU(DomainV.Max), IsocurveV(DomainU.Min) };
        }

        /// <summary>Derivatives at (u, v) up to <paramref name="order"/>: [k, l] is d^k/du^k d^l/dv^l (k + l at most order; [0, 0] the
        /// point as a vector), by central differences.</summary>
        public Vector3D[,] Evaluate(Point2D uv, int order)
        {
            var d = new Vector3D[order + 1, order + 1];
            double hu = DomainU.Length * 1e-4, hv = DomainV.Length * 1e-4;
            for (int k = 0; k <= order; k++)
                for (int l = 0; k + l <= order; l++)
                {
                    double x = 0, y = 0, z = 0;
                    for (int i = 0; i <= k; i++)
                        for (int j = 0; j <= l; j++)
                        {
                            double c = Binomial(k, i) * Binomial(l, j) * ((k - i + l - j) % 2 == 0 ? 1 : -1);
                            var p = PointAt(uv.X + (i - k / 2.0) * hu, uv.Y + (j - l / 2.0) * hv);
                            x += c * p.X; y += c * p.Y; z += c * p.Z;
                        }
                    double s = Math.Pow(hu, k) * Math.Pow(hv, l);
                    d[k, l] = new Vector3D(x / s, y / s, z / s);
                }
            return d;
        }

        static double Binomial(int n, int k)
        {
            double r = 1;
            for (int i = 1; i <= k; i++) r = r * (n - k + i) / i;
            return r;
        }

        /// <summary>Splits at the u of the surface point closest to the point (SplitAtU).</summary>
        public bool SplitByU(Point3D point, out Surface lower, out Surface upper)
        {
            Project(point, out Point2D uv);
            return SplitAtU(uv.X, out lower, out upper);
        }
        /// <summary>Splitting surfaces by a surface needs a modelling kernel this stand-in does not have.</summary>
        public static ssiFailureType Split(Surface surface, Surface cutter, double tolerance, out Surface[] first, out Surface[] second) => throw new NotSupportedException(EditKernelMessage);

        /// <summary>
        /// The surface cut at its inner knots into its polynomial patches within its domain ([i, j]: i along u, j along v), each
        /// OpenCascade's Geom_BSplineSurface.Segment of its B-spline form; a surface of another kind is first turned into one
        /// (BRepBuilderAPI_NurbsConvert of its face). Trimming loops do not cut the patches.
        /// </summary>
        public Surface[,] Decompose()
        {
            var s = Geometry is NurbsSurf ? this : Brep.FromShape(new OCC.BRepBuilderAPI.BRepBuilderAPI_NurbsConvert(ToOccFace(), true).Shape())
                .SelectMany(b => b.ConvertToSurfaces()).FirstOrDefault();
            if (!(s?.Geometry is NurbsSurf n)) throw Brep.KernelFailure("turn the surface into a B-spline");
            double[] Cuts(double[] knots, Interval d) =>
                new[] { d.Min }.Concat(knots.Where(k => k > d.Min + 1e-9 && k < d.Max - 1e-9).Distinct()).Concat(new[] { d.Max }).ToArray();
            double[] us = Cuts(n.KnotVectorU, s.DomainU), vs = Cuts(n.KnotVectorV, s.DomainV);
            var patches = new Surface[us.Length - 1, vs.Length - 1];
            for (int i = 0; i + 1 < us.Length; i++)
                for (int j = 0; j + 1 < vs.Length; j++)
                {
                    var b = Brep.ToOccSurface(n);
                    b.Segment(us[i], us[i + 1], vs[j], vs[j + 1]);
                    patches[i, j] = CopyAttributesTo(new Surface(Brep.FromOccSurface(b), new Interval(us[i], us[i + 1]), new Interval(vs[j], vs[j + 1])));
                }
            return patches;
        }

        /// <summary>The ruled surface between the two curves (OpenCascade's BRepOffsetAPI_ThruSections, ruled).</summary>
        public static Surface Ruled(ICurve first, ICurve second)
        {
            var loft = new OCC.BRepOffsetAPI.BRepOffsetAPI_ThruSections(false, true);
            loft.AddWire(Brep.OccWire(first));
            loft.AddWire(Brep.OccWire(second));
            return Brep.SingleBody(loft, "rule a surface between the curves").ConvertToSurfaces().First();
        }

        /// <summary>
        /// Trims each surface of the first set by the surfaces of the second and each of the second by those of the first (as they
        /// were before), in place (TrimBy): a surface keeps its part on the side the other set's normals point to, the other side
        /// when its set's reverse flag is set; the parts cut off come back in trimmedFirst and trimmedSecond. RecoverySuccessful when
        /// a surface was cut, NoIntersections when the sets do not cross, UnknownFailure when the kernel fails.
        /// </summary>
        public static ssiFailureType Trim(IList<Surface> first, IList<Surface> second, double tolerance, bool reverseFirst, bool reverseSecond,
            out Surface[] trimmedFirst, out Surface[] trimmedSecond)
        {
            var firstTools = first.Select(f => (Surface)f.Clone()).ToList();
            var cutFirst = new List<Surface>();
            var cutSecond = new List<Surface>();
            trimmedFirst = trimmedSecond = null;
            bool cut = false;
            foreach (var (set, tools, keep, cutOff) in new[] { (first, (IList<Surface>)second, !reverseFirst, cutFirst), (second, firstTools, !reverseSecond, cutSecond) })
                foreach (var f in set)
                {
                    var result = f.TrimBy(tools, tolerance, keep, cutOff);
                    if (result == ssiFailureType.UnknownFailure) return result;
                    cut |= result == ssiFailureType.Type4;
                }
            trimmedFirst = cutFirst.ToArray();
            trimmedSecond = cutSecond.ToArray();
            return cut ? ssiFailureType.RecoverySuccessful : ssiFailureType.NoIntersections;
        }
    }
}
