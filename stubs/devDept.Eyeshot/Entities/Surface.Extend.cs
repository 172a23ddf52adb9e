// Part of the devDept stand-in's Surface: extending and splitting a surface in u or v, and the blend surface between two surfaces'
// edges. An analytic surface (plane, cylinder, ...) is extended or split by its domain; a NURBS surface by knot insertion (Boehm's
// algorithm on the control rows, in homogeneous coordinates): split where the knot is made p-fold, extended by carrying its end
// span's polynomials on (the end knot made p-fold, the end span's Bezier rows continued by de Casteljau's construction at the new
// end). The blend is a cubic across (its four u rows: the first edge, the first surface's outward tangent, the second's, the second
// edge) and a cubic through the edges' points along.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>Extends the surface in u up to <paramref name="u"/> (beyond either end of its u domain); it is untrimmed after.</summary>
        public void ExtendAtU(double u)
        {
            if (Geometry is NurbsSurf g)
            {
                double a = g.SearchDomainU.Min, b = g.SearchDomainU.Max;
                if (u > b) ExtendEnd(g, u);
                else if (u < a)
                {
                    // The start carried on as the end of the surface run the other way, then put back on the original parameters.
                    ReverseU();
                    ExtendEnd(g, a + b - u);
                    ReverseU();
                    g.KnotVectorU = g.KnotVectorU.Select(k => k - (a - u)).ToArray();
                }
            }
            DomainU = new Interval(Math.Min(DomainU.Min, u), Math.Max(DomainU.Max, u));
            Untrim();
        }

        /// <summary>Extends the surface in v up to <paramref name="v"/> (beyond either end of its v domain); it is untrimmed after.</summary>
        public void ExtendAtV(double v)
        {
            if (!(Geometry is NurbsSurf))
            {
                DomainV = new Interval(Math.Min(DomainV.Min, v), Math.Max(DomainV.Max, v));
                Untrim();
                return;
            }
            SwapUV();
            ExtendAtU(v);
            SwapUV();
        }

        /// <summary>The surface split at u into the part below and the part above (both untrimmed); false when u is not inside the domain.</summary>
        public bool SplitAtU(double u, out Surface lower, out Surface upper)
        {
            lower = upper = null;
            if (u <= DomainU.Min || u >= DomainU.Max) return false;
            lower = (Surface)Clone();
            upper = (Surface)Clone();
            lower.Untrim();
            upper.Untrim();
            lower.DomainU = new Interval(DomainU.Min, u);
            upper.DomainU = new Interval(u, DomainU.Max);
            if (Geometry is NurbsSurf g)
            {
                var (knots, cps) = InsertKnotU(g, u, g.DegreeU - Multiplicity(g.KnotVectorU, u));
                int p = g.DegreeU, f = Array.FindIndex(knots, k => Math.Abs(k - u) < 1e-12), nv = cps.GetLength(1);
                lower.Geometry = new NurbsSurf(p, knots.Take(f).Concat(Enumerable.Repeat(u, p + 1)).ToArray(), g.DegreeV, (double[])g.KnotVectorV.Clone(), Rows(cps, 0, f));
                upper.Geometry = new NurbsSurf(p, Enumerable.Repeat(u, p + 1).Concat(knots.Skip(f + p)).ToArray(), g.DegreeV, (double[])g.KnotVectorV.Clone(), Rows(cps, f - 1, cps.GetLength(0) - f + 1));
            }
            return true;
        }

        /// <summary>The surface split at v into the part below and the part above (both untrimmed); false when v is not inside the domain.</summary>
        public bool SplitAtV(double v, out Surface lower, out Surface upper)
        {
            if (!(Geometry is NurbsSurf))
            {
                lower = upper = null;
                if (v <= DomainV.Min || v >= DomainV.Max) return false;
                lower = (Surface)Clone(); lower.Untrim(); lower.DomainV = new Interval(DomainV.Min, v);
                upper = (Surface)Clone(); upper.Untrim(); upper.DomainV = new Interval(v, DomainV.Max);
                return true;
            }
            var swapped = (Surface)Clone();
            swapped.SwapUV();
            if (!swapped.SplitAtU(v, out lower, out upper)) return false;
            lower.SwapUV();
            upper.SwapUV();
            return true;
        }

        static int Multiplicity(double[] knots, double u) => knots.Count(k => Math.Abs(k - u) < 1e-12);

        static Point4D[,] Rows(Point4D[,] cps, int first, int count)
        {
            var r = new Point4D[count, cps.GetLength(1)];
            for (int i = 0; i < count; i++)
                for (int j = 0; j < cps.GetLength(1); j++) r[i, j] = (Point4D)cps[first + i, j].Clone();
            return r;
        }

        /// <summary>The knots and control points with the knot u inserted the given number of times (Boehm), in homogeneous coordinates.</summary>
        static (double[] knots, Point4D[,] cps) InsertKnotU(NurbsSurf g, double u, int times)
        {
            int p = g.DegreeU, nv = g.ControlPoints.GetLength(1);
            var knots = g.KnotVectorU.ToList();
            var rows = Enumerable.Range(0, nv).Select(j => Enumerable.Range(0, g.ControlPoints.GetLength(0)).Select(i => Homogeneous(g.ControlPoints[i, j])).ToList()).ToList();
            for (int t = 0; t < times; t++)
            {
                int k = knots.FindLastIndex(x => x <= u);
                if (k >= knots.Count - p - 1) k = knots.Count - p - 2;
                for (int j = 0; j < nv; j++)
                {
                    var P = rows[j];
                    var Q = new List<double[]>();
                    for (int i = 0; i <= P.Count; i++)
                    {
                        if (i <= k - p) Q.Add(P[i]);
                        else if (i > k) Q.Add(P[i - 1]);
                        else
                        {
                            double alpha = (u - knots[i]) / (knots[i + p] - knots[i]);
                            Q.Add(Enumerable.Range(0, 4).Select(c => alpha * P[i][c] + (1 - alpha) * P[i - 1][c]).ToArray());
                        }
                    }
                    rows[j] = Q;
                }
                knots.Insert(k + 1, u);
            }
            var cps = new Point4D[rows[0].Count, nv];
            for (int i = 0; i < rows[0].Count; i++)
                for (int j = 0; j < nv; j++) cps[i, j] = Cartesian(rows[j][i]);
            return (knots.ToArray(), cps);
        }

        static double[] Homogeneous(Point4D p) => new[] { p.X * p.W, p.Y * p.W, p.Z * p.W, p.W };
        static Point4D Cartesian(double[] h) => new Point4D(h[0] / h[3], h[1] / h[3], h[2] / h[3], h[3]);

        /// <summary>Carries the surface's u end on to <paramref name="u"/> (past it): the last span's Bezier rows continued.</summary>
        void ExtendEnd(NurbsSurf g, double u)
        {
            int p = g.DegreeU;
            int n = g.ControlPoints.GetLength(0);
            double a = g.KnotVectorU[n - 1], b = g.KnotVectorU[n];
            var (knots, cps) = InsertKnotU(g, a, Math.Max(0, p - Multiplicity(g.KnotVectorU, a)));
            n = cps.GetLength(0);
            double t = (u - a) / (b - a);
            for (int j = 0; j < cps.GetLength(1); j++)
            {
                var q = Enumerable.Range(n - p - 1, p + 1).Select(i => Homogeneous(cps[i, j])).ToArray();
                var left = new double[p + 1][];
                left[0] = q[0];
                for (int r = 1; r <= p; r++)
                {
                    for (int i = 0; i <= p - r; i++) q[i] = Enumerable.Range(0, 4).Select(c => (1 - t) * q[i][c] + t * q[i + 1][c]).ToArray();
                    left[r] = q[0];
                }
                for (int i = 0; i <= p; i++) cps[n - p - 1 + i, j] = Cartesian(left[i]);
            }
            for (int i = knots.Length - p - 1; i < knots.Length; i++) knots[i] = u;
            g.KnotVectorU = knots;
            g.ControlPoints = cps;
        }

        /// <summary>
        /// The blend between the edges (the edgeIndex-th trim curve of each surface's outer trimming loop): u runs across from the
        /// first edge (the rows: the first edge, it moved a third of the gap along the first surface's outward tangent, the second
        /// edge moved likewise along the second's, the second edge), v along the edges (a cubic through 17 points of each; an edge
        /// is run backwards when its reverse flag is set).
        /// </summary>
        public static Surface Blend(Surface first, Surface second, int edgeIndex1, int edgeIndex2, double tolerance, bool reverseFirst, bool reverseSecond)
        {
            const int n = 17;
            var rows = new List<Point3D>[4];
            for (int r = 0; r < 4; r++) rows[r] = new List<Point3D>();
            var e1 = first.EdgeSamples(edgeIndex1, reverseFirst, n);
            var e2 = second.EdgeSamples(edgeIndex2, reverseSecond, n);
            for (int i = 0; i < n; i++)
            {
                double k = e1[i].point.DistanceTo(e2[i].point) / 3;
                rows[0].Add(e1[i].point);
                rows[1].Add(e1[i].point + e1[i].outward * k);
                rows[2].Add(e2[i].point + e2[i].outward * k);
                rows[3].Add(e2[i].point);
            }
            var along = rows.Select(r => Curve.GlobalInterpolation(r, 3, Enumerable.Range(0, n).Select(i => i / (n - 1.0)).ToArray())).ToArray();
            if (along.Any(c => c == null)) throw new InvalidOperationException("The blend's edges could not be interpolated.");
            int m = along[0].ControlPoints.Length;
            var cps = new Point4D[4, m];
            for (int r = 0; r < 4; r++)
                for (int j = 0; j < m; j++) cps[r, j] = new Point4D(along[r].ControlPoints[j], 1);
            return new Surface(3, new double[] { 0, 0, 0, 0, 1, 1, 1, 1 }, 3, along[0].KnotVector, cps);
        }

        /// <summary>Points along the edgeIndex-th trim curve of the outer trimming loop (its 3D edge), each with the unit tangent of the
        /// surface across the edge pointing out of the face.</summary>
        (Point3D point, Vector3D outward)[] EdgeSamples(int edgeIndex, bool reverse, int n)
        {
            var loop = Trimming?.ContourList.FirstOrDefault() as CompositeCurve ?? throw new ArgumentException("The surface has no trimming loop to blend from.");
            var trims = loop.CurveList.OfType<TrimCurve>().ToList();
            if (edgeIndex < 0 || edgeIndex >= trims.Count) throw new ArgumentOutOfRangeException(nameof(edgeIndex));
            var tc = trims[edgeIndex];
            // The loop's turning sense in (u, v): the face lies on the left of a counter-clockwise loop.
            var poly = loop.CurveList.SelectMany(c => Enumerable.Range(0, 9).Select(i => c.PointAt(c.Domain.ParameterAt(i / 8.0)))).ToList();
            double area = 0;
            for (int i = 0; i < poly.Count; i++) area += poly[i].X * poly[(i + 1) % poly.Count].Y - poly[(i + 1) % poly.Count].X * poly[i].Y;
            var samples = new (Point3D, Vector3D)[n];
            for (int i = 0; i < n; i++)
            {
                double s = reverse ? 1 - i / (n - 1.0) : i / (n - 1.0);
                var uv = tc.PointAt(tc.Domain.ParameterAt(s));
                var duv = tc.TangentAt(tc.Domain.ParameterAt(s));
                var d = Evaluate(new Point2D(uv.X, uv.Y), 1);
                var outward = area > 0 ? d[1, 0] * duv.Y - d[0, 1] * duv.X : d[0, 1] * duv.X - d[1, 0] * duv.Y;
                var edge = tc.Edge ?? tc;
                var along = edge.TangentAt(edge.Domain.ParameterAt(s));
                along.Normalize();
                outward -= along * Vector3D.Dot(outward, along);
                outward.Normalize();
                samples[i] = (tc.Edge != null ? tc.Edge.PointAt(tc.Edge.Domain.ParameterAt(s)) : PointAt(uv.X, uv.Y), outward);
            }
            return samples;
        }
    }
}
