/*
 * Builds a surface patch bounded by three connected curves and stores it as a Brep body in the
 * model state. BuildCurveSet resolves each profile of the definition to one curve for a given
 * state. BuildGordonSurface requires exactly three such curves and passes them to
 * CreatePatchFromTriangle, which chains them head to tail, splits the longest at its arc-length
 * midpoint and treats the two halves as two sides of a four-sided boundary. ComputeCoonsGrid
 * samples a 21 by 21 grid over that boundary, and BuildInterpolatedSurface fits a cubic B-spline
 * surface through the grid with its own knot, basis and linear-solve helpers.
 * ComputePreviewEntities and OnCompute share this path and differ only in which state they read
 * and where the Brep goes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class Brep3CurvesPatchFeature : AModelFeature<Brep3CurvesPatchDefinition>
    {
        /// <summary>
        /// Starts with an empty entity collection; only ComputePreviewEntities fills it.
        /// </summary>
        public Brep3CurvesPatchFeature(string name, Model mdl, Brep3CurvesPatchDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection()) => Definition = def;

        /// <summary>
        /// Reads the definition from the child element named "Definition", the same name
        /// ConvertToXElement writes.
        /// </summary>
        public Brep3CurvesPatchFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection()) =>
            Definition = new Brep3CurvesPatchDefinition(elmt.Element("Definition"), ctx);

        public List<Entity> ComputePreviewEntities()
        {
            // Clearing first keeps repeated preview calls from stacking old patches, and if the
            // build throws the collection stays empty.
            Entities.Clear();
            Brep brep = BuildGordonSurface(Model.CurrentState);
            if (brep != null)
                Entities.Add(brep);

            return Entities.OwnedEntities;
        }

        /// <summary>
        /// Boundary geometry comes from previousState, so the patch follows the model as it stood
        /// before this feature, and the Brep is written into resultState.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            if (Definition == null)
                throw new DefinitionException("Definition missing.");

            Brep brep = BuildGordonSurface(previousState);
            if (brep != null)
            {
                Body body = AddOrGetBody(BodyTypes.Brep);
                // The Brep is stored together with the ID of the body obtained for Brep output.
                resultState.SetBodyState(body, new Core.Entities.BrepWithIDs(body.ID, brep));
            }
        }



        /// <summary>
        /// Runs the same orient, rotate and split steps as CreatePatchFromTriangle, but fills the
        /// four sides with Surface.Gordon instead of an interpolated grid.
        /// </summary>
        Surface CreatePatchFromTriangleByCurveSplit(List<ICurve> curves)
        {
            // Clone curves so we don't mutate original input curves
            ICurve c0 = curves[0].Clone();
            ICurve c1 = curves[1].Clone();
            ICurve c2 = curves[2].Clone();

            // Orient curves to form a connected closed triangle
            if (c0.StartPoint.DistanceTo(c1.StartPoint) < 1e-3 ||
                c0.StartPoint.DistanceTo(c1.EndPoint) < 1e-3)
            {
                // c0 is flipped when its start touches either end of c1, so that c0's end becomes
                // the vertex shared with c1.
                c0.Reverse();
            }

            // Each following curve is flipped unless it already starts where the previous one
            // ends, within 1e-3, giving a chain c0, c1, c2 with c2 ending near c0's start.
            if (c1.StartPoint.DistanceTo(c0.EndPoint) > 1e-3)
                c1.Reverse();

            if (c2.StartPoint.DistanceTo(c1.EndPoint) > 1e-3)
                c2.Reverse();

            // Find the longest curve
            double len0 = c0.Length();
            double len1 = c1.Length();
            double len2 = c2.Length();

            // Ties go to the earlier curve because of >=, so lengths 5, 5, 3 pick c0; the swap is
            // a cyclic shift, (c0, c1, c2) becoming (c1, c2, c0), so the head-to-tail chain
            // survives.
            if (len0 >= len1 && len0 >= len2) // c0 is longest
            {
                // Rotate so longest (c0) becomes last
                var tmp = c0;
                c0 = c1;
                c1 = c2;
                c2 = tmp;
            }
            else if (len1 >= len0 && len1 >= len2) // c1 is longest
            {
                // Rotate so longest (c1) becomes last
                var tmp = c1;
                // Here (c0, c1, c2) becomes (c2, c0, c1), again a cyclic shift that keeps each
                // curve ending where the next one starts.
                c1 = c0;
                c0 = c2;
                c2 = tmp;
            }
            // else c2 is longest, no rotation needed

            // Now longest curve is c2

            // Split the longest curve at its midpoint
            double midParam;
            // The midpoint is found by arc length rather than by parameter, so both halves have
            // equal length even when the curve's parameterization is uneven.
            c2.GetParamFromLength(c2.Length() / 2.0, out midParam);
            Point3D midPt = c2.PointAt(midParam);

            ICurve splitA, splitB;
            if (!c2.SplitBy(midPt, out splitA, out splitB))
                throw new Exception("Failed to split boundary curve at its midpoint.");

            // Determine which split curve connects with c0 and c1
            ICurve c2Left, c2Right;
            // The half whose start lies nearer c2's start is the first half, running from the
            // vertex shared with c1 to the midpoint; the other runs from the midpoint to c0's
            // start.
            if (splitA.StartPoint.DistanceTo(c2.StartPoint) <
                splitB.StartPoint.DistanceTo(c2.StartPoint))
            {
                c2Left = splitA;
                c2Right = splitB;
            }
            else
            {
                c2Left = splitB;
                c2Right = splitA;
            }

            // Build Gordon surface boundaries:
            // boundU0 = c0 (u=0)
            ICurve u0 = c0;

            // boundU1 = reversed c2Left (u=1), so vertical boundaries align in u-native direction
            ICurve u1 = c2Left.Clone();
            // After these reversals the four sides meet in pairs: u0 and v0 at c0's start, u0 and
            // v1 at c0's end, u1 and v0 at the midpoint, u1 and v1 at c1's end.
            u1.Reverse();

            // boundV0 = reversed c2Right (v=0), so horizontal boundaries align in v-native direction
            ICurve v0 = c2Right.Clone();
            v0.Reverse();

            // boundV1 = c1 (v=1)
            ICurve v1 = c1;

            // Tolerances for Gordon surface
            double maxLength = Math.Max(len0, Math.Max(len1, len2));
            // Both tolerances scale with the longest side but stay at least 0.01: a longest side
            // of 100 gives 0.5, one of 1 gives 0.01.
            double tol = Math.Max(0.01, maxLength * 0.005);

            return Surface.Gordon(new[] { u0, u1 }, new[] { v0, v1 }, tol, tol);
        }





        /// <summary>
        /// Pools the curves of all three definition groups in group order; beyond that order, only
        /// their total count matters.
        /// </summary>
        Brep BuildGordonSurface(ModelState state)
        {
            var u0Curves = BuildCurveSet(Definition.CurveOneProfiles, state);
            var u1Curves = BuildCurveSet(Definition.CurveTwoProfiles, state);
            var vCurves = BuildCurveSet(Definition.CurveThreeProfiles, state);

            List<ICurve> boundaryCurve = new List<ICurve>();
            boundaryCurve.AddRange(u0Curves);
            boundaryCurve.AddRange(u1Curves);
            boundaryCurve.AddRange(vCurves);

            // Each profile yields one curve, so this passes for one profile per group but equally
            // for two profiles in one group, one in another and none in the third.
            if (boundaryCurve.Count != 3)
                throw new Exception("Brep3CurvesPatch requires exactly 3 connected curves.");

            // Use a robust triangle-to-quad conversion:
            // identify the longest curve, split it at its midpoint, and fill the
            // resulting quadrilateral with an interpolated Coons patch.
            var patchSurface = CreatePatchFromTriangle(boundaryCurve);

            // A missing surface becomes an exception, so callers never receive a Brep built from
            // nothing.
            if (patchSurface == null)
                throw new Exception("Failed to create patch surface from boundary curves.");

            var gordonBrep = patchSurface.ConvertToBrep();

            // Appearance
            gordonBrep.ColorMethod = colorMethodType.byLayer;
            gordonBrep.Color = Color.LightGreen;

            return gordonBrep;
        }

        /// <summary>
        /// Each inner collection is one profile: its components are evaluated in the given state,
        /// cloned and joined into a CompositeCurve, and a single-piece profile is unwrapped so
        /// later length and split calls act on the plain curve.
        /// </summary>
        List<ICurve> BuildCurveSet(ObservableCollection<ObservableCollection<ICurveComponent>> profiles, ModelState state)
        {
            List<ICurve> curves = new List<ICurve>();
            foreach (var profile in profiles)
            {
                var composite = new CompositeCurve(
                    profile.Select(p => p.GetGeometry(state).Clone() as ICurve));

                // An empty profile reaches First() on an empty list, which throws
                // InvalidOperationException.
                if (composite.CurveList.Count > 1)
                {
                    curves.Add(composite);
                }
                else
                    curves.Add(composite.CurveList.First());
            }

            return curves;
        }

        /// <summary>
        /// Orientation, rotation and splitting match CreatePatchFromTriangleByCurveSplit; only the
        /// filling step differs.
        /// </summary>
        private Surface CreatePatchFromTriangle(List<ICurve> curves)
        {
            ICurve c0 = curves[0].Clone();
            ICurve c1 = curves[1].Clone();
            ICurve c2 = curves[2].Clone();

            // Orient curves to form a connected closed triangle
            if (c0.StartPoint.DistanceTo(c1.StartPoint) < 1e-3 ||
                c0.StartPoint.DistanceTo(c1.EndPoint) < 1e-3)
            {
                c0.Reverse();
            }

            if (c1.StartPoint.DistanceTo(c0.EndPoint) > 1e-3)
                c1.Reverse();

            if (c2.StartPoint.DistanceTo(c1.EndPoint) > 1e-3)
                c2.Reverse();

            // Find the longest curve
            double len0 = c0.Length();
            double len1 = c1.Length();
            double len2 = c2.Length();

            if (len0 >= len1 && len0 >= len2) // c0 is longest
            {
                // Rotate so longest (c0) becomes last
                var tmp = c0;
                c0 = c1;
                c1 = c2;
                c2 = tmp;
            }
            else if (len1 >= len0 && len1 >= len2) // c1 is longest
            {
                // Rotate so longest (c1) becomes last
                var tmp = c1;
                c1 = c0;
                c0 = c2;
                c2 = tmp;
            }
            // else c2 is longest, no rotation needed

            // Now longest curve is c2

            // Split the longest curve at its midpoint
            double midParam;
            c2.GetParamFromLength(c2.Length() / 2.0, out midParam);
            Point3D midPt = c2.PointAt(midParam);

            ICurve splitA, splitB;
            if (!c2.SplitBy(midPt, out splitA, out splitB))
                throw new Exception("Failed to split boundary curve at its midpoint.");

            // Determine which split curve connects with c0 and c1
            ICurve c2Left, c2Right;
            if (splitA.StartPoint.DistanceTo(c2.StartPoint) <
                splitB.StartPoint.DistanceTo(c2.StartPoint))
            {
                c2Left = splitA;
                c2Right = splitB;
            }
            else
            {
                c2Left = splitB;
                c2Right = splitA;
            }

            // Build Gordon surface boundaries:
            // boundU0 = c0 (u=0)
            ICurve u0 = c0;
            
            // boundU1 = reversed c2Left (u=1), so vertical boundaries align in u-native direction
            ICurve u1 = c2Left.Clone();
            u1.Reverse();

            // boundV0 = reversed c2Right (v=0), so horizontal boundaries align in v-native direction
            ICurve v0 = c2Right.Clone();
            v0.Reverse();
         
            // boundV1 = c1 (v=1)
            ICurve v1 = c1;

            // 3. Generate strictly grid-aligned points (20x20) for a wireframe mesh look
            int m = 20;
            // m = 20 gives 21 samples per side, a 21 by 21 grid and, after fitting, a 21 by 21
            // control net.
            var Q = ComputeCoonsGrid(u0, u1, v0, v1, m);

            // 4. Fit the Bezier/BSpline surface exactly through these aligned points
            int degree = 3;
            // The fitted surface passes through every grid point, so its edges meet the four sides
            // exactly at the sampled points and follow the cubic interpolant between them.
            Surface surface = BuildInterpolatedSurface(Q, m, m, degree);

            return surface;
        }

        /// <summary>
        /// Q[i, j] lies at u = i/n, v = j/n; u0 and u1 are sampled by i and blended by v, while v0
        /// and v1 are sampled by j and blended by u.
        /// </summary>
        static Point3D[,] ComputeCoonsGrid(ICurve u0, ICurve u1, ICurve v0, ICurve v1, int n)
        {
            double L_u0 = u0.Length(), L_u1 = u1.Length();
            double L_v0 = v0.Length(), L_v1 = v1.Length();

            double[] u0Params = new double[n + 1], u1Params = new double[n + 1];
            double[] v0Params = new double[n + 1], v1Params = new double[n + 1];

            // Calculate parameters evenly spaced by arc length along each curve
            for (int i = 0; i <= n; i++)
            {
                // For n = 20 each side gets 21 points spaced one twentieth of its length apart,
                // however its parameter runs.
                double t = (double)i / n;
                u0.GetParamFromLength(L_u0 * t, out u0Params[i]);
                u1.GetParamFromLength(L_u1 * t, out u1Params[i]);
                v0.GetParamFromLength(L_v0 * t, out v0Params[i]);
                v1.GetParamFromLength(L_v1 * t, out v1Params[i]);
            }

            // Compute global corners of the quadrilateral
            Point3D c00 = Mid(u0.PointAt(u0Params[0]), v0.PointAt(v0Params[0]));
            Point3D c01 = Mid(u0.PointAt(u0Params[n]), v1.PointAt(v1Params[0]));
            Point3D c10 = Mid(u1.PointAt(u1Params[0]), v0.PointAt(v0Params[n]));
            Point3D c11 = Mid(u1.PointAt(u1Params[n]), v1.PointAt(v1Params[n]));

            // Apply the standard Coons Patch Transfinite Interpolation formula
            var Q = new Point3D[n + 1, n + 1];
            for (int j = 0; j <= n; j++)
            {
                double v = (double)j / n;
                Point3D Lv0 = v0.PointAt(v0Params[j]);
                Point3D Lv1 = v1.PointAt(v1Params[j]);

                for (int i = 0; i <= n; i++)
                {
                    // At u = 0, v = 0 the terms reduce to u0's start plus v0's start minus c00,
                    // which is c00; along v = 0 the result equals u0's point whenever the corners
                    // coincide, so the outer rows and columns of Q reproduce the four sides.
                    double u = (double)i / n;
                    Point3D Lu0 = u0.PointAt(u0Params[i]);
                    Point3D Lu1 = u1.PointAt(u1Params[i]);

                    // P_ruled = (1-v)Lu0 + vLu1 + (1-u)Lv0 + uLv1
                    // P_bilinear = (1-u)(1-v)c00 + u(1-v)c01 + (1-u)v*c10 + uv*c11
                    // P = P_ruled - P_bilinear

                    Q[i, j] = new Point3D(
                        (1 - v) * Lu0.X + v * Lu1.X + (1 - u) * Lv0.X + u * Lv1.X - ((1 - u) * (1 - v) * c00.X + u * (1 - v) * c01.X + (1 - u) * v * c10.X + u * v * c11.X),
                        (1 - v) * Lu0.Y + v * Lu1.Y + (1 - u) * Lv0.Y + u * Lv1.Y - ((1 - u) * (1 - v) * c00.Y + u * (1 - v) * c01.Y + (1 - u) * v * c10.Y + u * v * c11.Y),
                        (1 - v) * Lu0.Z + v * Lu1.Z + (1 - u) * Lv0.Z + u * Lv1.Z - ((1 - u) * (1 - v) * c00.Z + u * (1 - v) * c01.Z + (1 - u) * v * c10.Z + u * v * c11.Z)
                    );
                }
            }
            return Q;
        }

        static Point3D Mid(Point3D a, Point3D b)
            => new Point3D((a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5, (a.Z + b.Z) * 0.5);



        /// <summary>
        /// Fits a degree-p surface whose (nu+1) by (nv+1) control net matches the size of Q and
        /// which passes through Q[i, j] at (i/nu, j/nv).
        /// </summary>
        static Surface BuildInterpolatedSurface(Point3D[,] Q, int nu, int nv, int p)
        {
            double[] uKnots = BuildAveragingKnots(nu, p);
            double[] vKnots = BuildAveragingKnots(nv, p);

            // Grid point i gets parameter i/nu, matching the uniform u and v steps used to build
            // Q.
            var uBar = new double[nu + 1];
            for (int i = 0; i <= nu; i++)
                uBar[i] = (double)i / nu;

            var vBar = new double[nv + 1];
            for (int j = 0; j <= nv; j++)
                vBar[j] = (double)j / nv;

            // Pass 1: interpolate along each row (u-direction) → temp[ui, vj]
            var temp = new Point3D[nu + 1, nv + 1];
            // Tensor-product fitting splits into two 1D passes: rows of Q along u are solved
            // first, then the columns of those intermediate points along v.
            for (int vj = 0; vj <= nv; vj++)
            {
                var col = new Point3D[nu + 1];
                for (int ui = 0; ui <= nu; ui++)
                    col[ui] = Q[ui, vj];
                var ctrl = SolveInterpolation1D(col, uBar, uKnots, p);
                for (int ui = 0; ui <= nu; ui++)
                    temp[ui, vj] = ctrl[ui];
            }

            // Pass 2: interpolate along each column (v-direction) → final
            var weighted = new Point4D[nu + 1, nv + 1];
            for (int ui = 0; ui <= nu; ui++)
            {
                var row = new Point3D[nv + 1];
                for (int vj = 0; vj <= nv; vj++)
                    row[vj] = temp[ui, vj];
                var ctrl = SolveInterpolation1D(row, vBar, vKnots, p);
                for (int vj = 0; vj <= nv; vj++)
                    weighted[ui, vj] = new Point4D(ctrl[vj].X, ctrl[vj].Y, ctrl[vj].Z, 1.0);
            }

            // nu+1 control points of degree p need nu+p+2 knots, the length BuildAveragingKnots
            // returns.
            return new Surface(p, uKnots, p, vKnots, weighted);
        }

        // Standard non-rational clamped B-spline averaging knot vector.
        static double[] BuildAveragingKnots(int n, int p)
        {
            // For n = 20, p = 3 there are 25 knots: U[0..3] = 0, U[21..24] = 1, and each interior
            // U[j+3] averages j/20, (j+1)/20 and (j+2)/20, so U[4] = 0.1, U[5] = 0.15, up to U[20]
            // = 0.9.
            var U = new double[n + p + 2];
            for (int i = 0; i <= p; i++) U[i] = 0.0;
            for (int i = n + 1; i <= n + p + 1; i++) U[i] = 1.0;
            for (int j = 1; j <= n - p; j++)
            {
                double sum = 0.0;
                for (int i = j; i <= j + p - 1; i++) sum += (double)i / n;
                U[j + p] = sum / p;
            }
            return U;
        }

        // Solve for the control points such that C(uBar[i]) = Q[i].
        static Point3D[] SolveInterpolation1D(Point3D[] Q, double[] uBar, double[] knots, int p)
        {
            // There are as many control points as data points, so the collocation matrix is
            // square.
            int last = Q.Length - 1; // n = nu or nv

            // Row i holds the basis functions at uBar[i]; only the p+1 entries from span-p to span
            // can be nonzero, so each row is banded.
            var N = new double[last + 1, last + 1];
            for (int i = 0; i <= last; i++)
            {
                int span = FindSpan(last, p, uBar[i], knots);
                double[] basis = EvalBasis(span, p, uBar[i], knots);
                for (int k = 0; k <= p; k++)
                {
                    int col = span - p + k;
                    if (col >= 0 && col <= last)
                        N[i, col] = basis[k];
                }
            }

            int dim = last + 1;
            var rhsX = new double[dim];
            var rhsY = new double[dim];
            var rhsZ = new double[dim];
            for (int i = 0; i < dim; i++) { rhsX[i] = Q[i].X; rhsY[i] = Q[i].Y; rhsZ[i] = Q[i].Z; }

            // One matrix serves all three coordinates; SolveSystem works on copies, so N is
            // unchanged between the calls.
            var solX = SolveSystem(N, rhsX, dim);
            var solY = SolveSystem(N, rhsY, dim);
            var solZ = SolveSystem(N, rhsZ, dim);

            var result = new Point3D[dim];
            for (int i = 0; i < dim; i++)
                result[i] = new Point3D(solX[i], solY[i], solZ[i]);

            return result;
        }

        /// <summary>
        /// Binary search over p..n+1 for the span with U[s] &lt;= u &lt; U[s+1]; u at or past
        /// U[n+1] maps to n, so u = 1.0 lands in the last nonempty span. With the knots above, u =
        /// 0.12 returns 4.
        /// </summary>
        static int FindSpan(int n, int p, double u, double[] U)
        {
            if (u >= U[n + 1]) return n;
            if (u <= U[p]) return p;
            int lo = p, hi = n + 1;
            while (hi - lo > 1)
            {
                int mid = (lo + hi) / 2;
                if (u < U[mid]) hi = mid;
                else lo = mid;
            }
            return lo;
        }

        /// <summary>
        /// Raises the degree one step at a time to get the p+1 nonzero basis values at u, where
        /// left[j] and right[j] are distances from u to the knots j places before and after the
        /// span; entry k belongs to control point span-p+k.
        /// </summary>
        static double[] EvalBasis(int span, int p, double u, double[] U)
        {
            var N = new double[p + 1];
            var left = new double[p + 1];
            var right = new double[p + 1];
            N[0] = 1.0;
            for (int j = 1; j <= p; j++)
            {
                left[j] = u - U[span + 1 - j];
                right[j] = U[span + j] - u;
                double saved = 0.0;
                for (int r = 0; r < j; r++)
                {
                    double denom = right[r + 1] + left[j - r];
                    // A zero denominator comes from repeated knots; that term vanishes, so the
                    // carried value is kept instead of dividing.
                    if (Math.Abs(denom) < 1e-14) { N[r] = saved; saved = 0.0; }
                    else
                    {
                        double temp = N[r] / denom;
                        N[r] = saved + right[r + 1] * temp;
                        saved = left[j - r] * temp;
                    }
                }
                N[j] = saved;
            }
            return N;
        }

        /// <summary>
        /// Solves A x = b by Gaussian elimination with partial pivoting on copies, leaving A and b
        /// intact for reuse.
        /// </summary>
        static double[] SolveSystem(double[,] A, double[] b, int n)
        {
            var M = new double[n, n];
            var rhs = new double[n];
            for (int i = 0; i < n; i++)
            {
                rhs[i] = b[i];
                for (int j = 0; j < n; j++) M[i, j] = A[i, j];
            }

            // Partial-pivot Gaussian elimination
            for (int k = 0; k < n - 1; k++)
            {
                // The row with the largest magnitude in column k becomes the pivot to limit
                // round-off growth; swaps start at column k because earlier columns are already
                // eliminated.
                int maxRow = k; double maxVal = Math.Abs(M[k, k]);
                for (int i = k + 1; i < n; i++)
                {
                    double v = Math.Abs(M[i, k]);
                    if (v > maxVal) { maxVal = v; maxRow = i; }
                }
                if (maxRow != k)
                {
                    for (int j = k; j < n; j++) { double t = M[k, j]; M[k, j] = M[maxRow, j]; M[maxRow, j] = t; }
                    double tb = rhs[k]; rhs[k] = rhs[maxRow]; rhs[maxRow] = tb;
                }
                for (int i = k + 1; i < n; i++)
                {
                    double f = M[i, k] / M[k, k];
                    // Entries below the diagonal are skipped, not zeroed: later pivot searches and
                    // back-substitution read only columns to the right, so those stale values are
                    // never used.
                    for (int j = k + 1; j < n; j++) M[i, j] -= f * M[k, j];
                    rhs[i] -= f * rhs[k];
                }
            }

            // Back-substitution
            var x = new double[n];
            for (int i = n - 1; i >= 0; i--)
            {
                double sum = rhs[i];
                for (int j = i + 1; j < n; j++) sum -= M[i, j] * x[j];
                x[i] = sum / M[i, i];
            }
            return x;
        }

        /// <summary>
        /// Writes the base element and, when a definition exists, appends it as the "Definition"
        /// child that the XML constructor reads back.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Any other context type throws before anything is written.
            if (ctx is not CADModelSerializationContext cadCTX)
                throw new Exception("GordonSurfaceFeature can only be serialized in a CADModelSerializationContext!");

            XElement elmt = base.ConvertToXElement(cadCTX);
            if (Definition != null)
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return elmt;
        }
    }
}
