using System;
using System.Collections.Generic;
using MiteVex.MathLib.Geometry.Objects;

namespace MiteVex.MathLib.Geometry.Surfaces
{
    /// <summary>
    /// This class models bicubic Bezier surfaces as product of two vectors of Bezier splines.
    /// </summary>
    public class BSplineSurface
    {
        #region public properties & methods

        /// <summary>
        /// Returns an array of poles of this surface.
        /// </summary>
        public Vector3D[,] Poles
        {
            get
            {
                return m_Poles;
            }
        }

        /// <summary>
        /// Returns an array of knots for the U-direction.
        /// </summary>
        public double[] KnotsU
        {
            get
            {
                return m_UKnots;
            }
        }

        /// <summary>
        /// Returns an array of knots for the V-direction.
        /// </summary>
        public double[] KnotsV
        {
            get
            {
                return m_VKnots;
            }
        }

        /// <summary>
        /// Returns the order of the surface in U direction.
        /// </summary>
        public int OrderU
        {
            get
            {
                return m_OrderU;
            }
        }

        /// <summary>
        /// Returns the order of the surface in V direction.
        /// </summary>
        public int OrderV
        {
            get
            {
                return m_OrderV;
            }
        }

        /// <summary>
        /// Returns the number of poles in U direction.
        /// </summary>
        public int PoleCountU
        {
            get
            {
                return m_PoleCountU;
            }
        }

        /// <summary>
        /// Returns the number of poles in V direction.
        /// </summary>
        public int PoleCountV
        {
            get
            {
                return m_PoleCountV;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the surface is closed in U direction.
        /// </summary>
        public bool IsPeriodicU
        {
            get
            {
                return m_bPeriodicU;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the surface is closed in V direction.
        /// </summary>
        public bool IsPeriodicV
        {
            get
            {
                return m_bPeriodicV;
            }
        }

        /// <summary>
        /// Returns the minimum parameter in U direction.
        /// </summary>
        public double MinParamU
        {
            get
            {
                return m_UKnots[0];
            }
        }

        /// <summary>
        /// Returns the maximum parameter in U direction.
        /// </summary>
        public double MaxParamU
        {
            get
            {
                // The knot vector's first and last entries are taken as the parameter range, with
                // no regard to order or multiplicity.
                return m_UKnots[m_UKnots.Length - 1];
            }
        }

        /// <summary>
        /// Returns the minimum parameter in V direction.
        /// </summary>
        public double MinParamV
        {
            get
            {
                return m_VKnots[0];
            }
        }

        /// <summary>
        /// Returns the maximum parameter in V direction.
        /// </summary>
        public double MaxParamV
        {
            get
            {
                return m_VKnots[m_VKnots.Length - 1];
            }
        }

        /// <summary>
        /// Returns a point on this surface for the given parameters.
        /// </summary>
        /// <param name="u">The U parameter.</param>
        /// <param name="v">The V parameter.</param>
        /// <returns>The point at the given parameters on this surface, or null iif the parameter is out of range.</returns>
        public Vector3D GetPointAt(double u, double v)
        {
            // A parameter outside the knot range gives null, not an exception, so callers must
            // check the result.
            if (u < MinParamU)
            {
                return null;
            }
            if (u > MaxParamU)
            {
                return null;
            }
            if (v < MinParamV)
            {
                return null;
            }
            if (v > MaxParamV)
            {
                return null;
            }
            // The surface is evaluated as a V-direction curve whose poles are U-curve points at u.
            // This curve is then evaluated at v.
            BSpline<Vector3D> curve = GetVCurve(u);
            return curve.GetPointAt(v);
        }

        /// <summary>
        /// This function returns an isolated parameter curve for the given V parameter.
        /// The curve runs in U direction and has the same degree and the same pole count as this surface.
        /// The curves pole coordinates are the ones of this surface around the row of poles v.
        /// (Note that the curve returned is the virtual curve through the poles of this surface at the
        /// given v parameter. It is not this surface curve evaluated at v.)
        /// </summary>
        /// <param name="v">The given V parameter for which the isoparametric curve on the surface is to be retrieved.</param>
        /// <returns>The isoparametric curve running in U direction.</returns>
        public BSpline<Vector3D> GetUCurve(double v)
        {
            Vector3D[] uPoles = new Vector3D[PoleCountU];
            for (int u = 0; u < PoleCountU; u++)
            {
                Vector3D[] vPoles = new Vector3D[PoleCountV];
                for (int v_pole = 0; v_pole < PoleCountV; v_pole++)
                {
                    // Gathers the V row of poles for column u.
                    vPoles[v_pole] = m_Poles[u, v_pole];
                }
                BSpline<Vector3D> vDirectionSpline =
                                        new BSpline<Vector3D>(OrderV, vPoles, KnotsV);
                // The indexer evaluates the spline at v. The U-curve's poles are therefore points
                // on V-curves, not raw surface poles.
                uPoles[u] = vDirectionSpline[v];
            }
            return new BSpline<Vector3D>(OrderU, uPoles, KnotsU);
        }

        /// <summary>
        /// This function returns an isolated parameter curve for the given U parameter.
        /// The curve runs in V direction and has the same degree and the same pole count as this surface.
        /// The curves pole coordinates are the ones of this surface around the row of poles u.
        /// (Note that the curve returned is the virtual curve through the poles of this surface at the
        /// given u parameter. It is not this surface curve evaluated at u.)
        /// </summary>
        /// <param name="u">The given U parameter for which the isoparametric curve on the surface is to be retrieved.</param>
        /// <returns>The isoparametric curve running in V direction.</returns>
        public BSpline<Vector3D> GetVCurve(double u)
        {
            Vector3D[] vPoles = new Vector3D[PoleCountV];
            for (int v = 0; v < PoleCountV; v++)
            {
                Vector3D[] uPoles = new Vector3D[PoleCountU];
                for (int u_pole = 0; u_pole < PoleCountU; u_pole++)
                {
                    uPoles[u_pole] = m_Poles[u_pole, v];
                }
                BSpline<Vector3D> uDirectionSpline =
                                        new BSpline<Vector3D>(OrderU, uPoles, KnotsU);
                vPoles[v] = uDirectionSpline[u];
            }
            return new BSpline<Vector3D>(OrderV, vPoles, KnotsV);
        }

        /// <summary>
        /// This function returns the tangent to this surface at the given point with U and V parameters.
        /// </summary>
        /// <param name="u">The U parameter.</param>
        /// <param name="v">The V parameter.</param>
        /// <returns>The surface tangent.</returns>
        public Vector3D GetUTangent(double u, double v)
        {
            // The surface's partial derivative in U, taken from the curve through the V-evaluated
            // pole columns.
            return GetUCurve(v).GetFirstDerivative(u);
        }


        /// <summary>
        /// This function returns the tangent to this surface at the given point with U and V parameters.
        /// </summary>
        /// <param name="u">The U parameter.</param>
        /// <param name="v">The V parameter.</param>
        /// <returns>The surface tangent.</returns>
        public Vector3D GetVTangent(double u, double v)
        {
            return GetVCurve(u).GetFirstDerivative(v);
        }

        /// <summary>
        /// This function returns the normal to this surface at the given point with U and V parameters.
        /// </summary>
        /// <param name="u">The U parameter.</param>
        /// <param name="v">The V parameter.</param>
        /// <returns>The surface normal.</returns>
        public Vector3D GetNormal(double u, double v)
        {
            Vector3D uTangent = GetUTangent(u, v);
            Vector3D vTangent = GetVTangent(u, v);
            // The normal is not normalized. Its length is |∂u × ∂v|, and it is zero where the
            // surface is degenerate.
            return uTangent.Cross(vTangent);
        }

        /// <summary>
        /// This function returns the tangent frame to this surface at the given point with U and V parameters.
        /// </summary>
        /// <param name="u">The U parameter.</param>
        /// <param name="v">The V parameter.</param>
        /// <returns>The surface tangent frame.</returns>
        public Frame3D GetSurfaceFrame(double u, double v)
        {
            BSpline<Vector3D> uCrv = GetUCurve(v);
            BSpline<Vector3D> vCrv = GetVCurve(u);
            Vector3D uTangent, center;
            // The U curve gives both the surface point and the U tangent. The V tangent is taken
            // separately from the V curve.
            uCrv.GetPointAndVelocityAt(u, out center, out uTangent);
            Vector3D vTangent = vCrv.GetFirstDerivative(v);
            // The tangents are passed unnormalized.
            return new Frame3D(center, uTangent, vTangent);
        }

        /// <summary>
        /// This function splits this surface at the given U parameter and returns the resulting two surfaces
        /// via the output parameters surfaceA and surfaceB.
        /// </summary>
        /// <param name="u">The U parameter at which this surface is to be split.</param>
        /// <param name="surfaceA">The part of this surface before the split.</param>
        /// <param name="surfaceB">The part of this surface after the split.</param>
        public void SplitAtU(double u, out BSplineSurface surfaceA, out BSplineSurface surfaceB)
        {
            // Parameters outside the range throw here, unlike GetPointAt, which returns null.
            if (u < MinParamU || u > MaxParamU)
            {
                throw new ArgumentOutOfRangeException();
            }
            // A split within 1e-3 of an end does not cut the surface. One output is null and the
            // other is this same instance, not a copy.
            if (u < MinParamU + 1e-3)
            {//same as split at min
                surfaceA = null;
                surfaceB = this;
                return;
            }
            if (u > MaxParamU - 1e-3)
            {//same as split at max
                surfaceA = this;
                surfaceB = null;
                return;
            }
            List<BSpline<Vector3D>> vCurvesA = new List<BSpline<Vector3D>>();
            List<BSpline<Vector3D>> vCurvesB = new List<BSpline<Vector3D>>();
            // This array is reused for every row. Each BSpline is built from it in turn, so the
            // code relies on the constructor not keeping the array.
            Vector3D[] poles = new Vector3D[PoleCountU];
            for (int v_pole = 0; v_pole < PoleCountV; v_pole++)
            {
                for (int u_pole = 0; u_pole < PoleCountU; u_pole++)
                {
                    poles[u_pole] = Poles[u_pole, v_pole];
                }
                BSpline<Vector3D> uDirectionSpline =
                                        new BSpline<Vector3D>(OrderU, poles, KnotsU);
                BSpline<Vector3D> uSplineA, uSplineB;
                // Every row is split at the same u, so all the halves share a knot layout and can
                // be recombined into one surface.
                uDirectionSpline.SplitAt(u, out uSplineA, out uSplineB);
                vCurvesA.Add(uSplineA);
                vCurvesB.Add(uSplineB);
            }
            // The V knots stay as they are because splitting in U does not touch the V direction.
            surfaceA = FromVCurves(vCurvesA, KnotsV);
            surfaceB = FromVCurves(vCurvesB, KnotsV);
        }

        /// <summary>
        /// This function splits this surface at the given V parameter and returns the resulting two surfaces
        /// via the output parameters surfaceA and surfaceB.
        /// </summary>
        /// <param name="v">The V parameter at which this surface is to be split.</param>
        /// <param name="surfaceA">The part of this surface before the split.</param>
        /// <param name="surfaceB">The part of this surface after the split.</param>
        public void SplitAtV(double v, out BSplineSurface surfaceA, out BSplineSurface surfaceB)
        {
            if (v < MinParamV || v > MaxParamV)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (v < MinParamV + 1e-3)
            {//same as split at min
                surfaceA = null;
                surfaceB = this;
                return;
            }
            if (v > MaxParamV - 1e-3)
            {//same as split at max
                surfaceA = this;
                surfaceB = null;
                return;
            }
            List<BSpline<Vector3D>> uCurvesA = new List<BSpline<Vector3D>>();
            List<BSpline<Vector3D>> uCurvesB = new List<BSpline<Vector3D>>();
            // This array is reused for every column, as in SplitAtU.
            Vector3D[] poles = new Vector3D[PoleCountV];
            for (int u_pole = 0; u_pole < PoleCountU; u_pole++)
            {
                for (int v_pole = 0; v_pole < PoleCountV; v_pole++)
                {
                    poles[v_pole] = Poles[u_pole, v_pole];
                }
                BSpline<Vector3D> vDirectionSpline =
                                        new BSpline<Vector3D>(OrderV, poles, KnotsV);
                BSpline<Vector3D> vSplineA, vSplineB;
                vDirectionSpline.SplitAt(v, out vSplineA, out vSplineB);
                uCurvesA.Add(vSplineA);
                uCurvesB.Add(vSplineB);
            }
            surfaceA = FromUCurves(uCurvesA, KnotsU);
            surfaceB = FromUCurves(uCurvesB, KnotsU);
        }

        /// <summary>
        /// This function linearly transforms the U knots of this B-spline surface such that they fall
        /// into the range [minKnotValue, maxKnotValue].
        /// </summary>
        /// <param name="minKnotValue">The minimum final knot value.</param>
        /// <param name="maxKnotValue">The maximum final knot value.</param>
        public void ScaleAndBiasKnotsU(double minKnotValue, double maxKnotValue)
        {
            // This maps the knots linearly: new = (k − oldMin) / (oldMax − oldMin) · (max − min) +
            // min. For example, [0, 2] to [0, 1] halves every knot. A zero-length original range
            // divides by zero.
            double finalKnotRangeLength = maxKnotValue - minKnotValue;
            // The range is read before the loop, because the loop overwrites m_UKnots and
            // MaxParamU or MinParamU would change partway through.
            double originalKnotRangeLength = MaxParamU - MinParamU;
            double originalMin = MinParamU;
            for (int i = 0; i < m_UKnots.Length; i++)
            {
                double scaledKnot = (m_UKnots[i] - originalMin) / originalKnotRangeLength;
                m_UKnots[i] = scaledKnot * finalKnotRangeLength + minKnotValue;
            }
        }

        /// <summary>
        /// This function linearly transforms the V knots of this B-spline surface such that they fall
        /// into the range [minKnotValue, maxKnotValue].
        /// </summary>
        /// <param name="minKnotValue">The minimum final knot value.</param>
        /// <param name="maxKnotValue">The maximum final knot value.</param>
        public void ScaleAndBiasKnotsV(double minKnotValue, double maxKnotValue)
        {
            // Same mapping as ScaleAndBiasKnotsU. The range is captured before the knots are
            // overwritten.
            double finalKnotRangeLength = maxKnotValue - minKnotValue;
            double originalKnotRangeLength = MaxParamV - MinParamV;
            double originalMin = MinParamV;
            for (int i = 0; i < m_VKnots.Length; i++)
            {
                double scaledKnot = (m_VKnots[i] - originalMin) / originalKnotRangeLength;
                m_VKnots[i] = scaledKnot * finalKnotRangeLength + minKnotValue;
            }
        }

        /// <summary>
        /// This function creates a new BSplineSurface from a vector of curves, that are supposed
        /// to lie isocurve in V (u=const, v varies) and a vector of knots for V.
        /// </summary>
        /// <param name="vCurves">A list of 2 or more B-spline curves that lie isocurve in V in the 
        /// control polygon of the new surface.</param>
        /// <param name="vKnots">The knots in V direction of the new surface (required to 
        /// be at least as long as the number of V-curves+order-2 (2 for cubic).</param>
        /// <returns>A new bicubic B-spline surface based on the U-curve control polygons of the given
        /// curves and the V knots of the given array.</returns>
        public static BSplineSurface FromVCurves(
            List<BSpline<Vector3D>> vCurves, double[] vKnots)
        {
            if (vCurves == null || vCurves.Count == 0)
            {
                throw new ArgumentNullException("vCurves");
            }
            if (vKnots == null)
            {
                throw new ArgumentNullException("vKnots");
            }
            if (vCurves.Count < 2)
            {
                throw new ArgumentException("vCurves doesn't contain at least two splines.");
            }
            // The order is derived later as knot count minus pole count and must be at least 2.
            // Fewer knots than this would fail in the constructor.
            if (vKnots.Length < vCurves.Count + 2)
            {
                throw new ArgumentException("given uKnots array is too short. Must at least be number of V-curves + 2.");
            }
            double[] vKnotsCopy = new double[vKnots.Length];
            vKnots.CopyTo(vKnotsCopy, 0);
            // The U knots are taken from the first curve. The other curves are checked only for
            // equal knot count, not for equal knot values.
            double[] uKnotsCopy = new double[vCurves[0].KnotCount];
            vCurves[0].Knots.CopyTo(uKnotsCopy, 0);
            int numPolesU = vCurves[0].PoleCount;
            int numPolesV = vCurves.Count;
            Vector3D[,] poles = new Vector3D[numPolesU, numPolesV];
            for (int v_pole = 0; v_pole < numPolesV; v_pole++)
            {
                if (vCurves[v_pole].PoleCount != numPolesU)
                {
                    throw new ArgumentException("given curves do not have identical pole count");
                }
                if (vCurves[v_pole].KnotCount != uKnotsCopy.Length)
                {
                    throw new ArgumentException("given curves do not have identical knot count");
                }
                for (int u_pole = 0; u_pole < numPolesU; u_pole++)
                {
                    // The poles are copied, so the new surface does not share vectors with the
                    // given curves.
                    poles[u_pole, v_pole] = new Vector3D(vCurves[v_pole].Poles[u_pole]);
                }
            }
            // The order is derived from the number of knots, so the result is not necessarily
            // bicubic.
            return new BSplineSurface(poles, uKnotsCopy, vKnotsCopy, false, false);
        }

        /// <summary>
        /// This function creates a new BSplineSurface from a vector of curves, that are supposed
        /// to lie isocurve in U (v=const, u varies) and a vector of knots for U.
        /// </summary>
        /// <param name="uCurves">A list of 2 or more B-spline curves that lie isocurve in U in the 
        /// control polygon of the new surface.</param>
        /// <param name="uKnots">The knots in U direction of the new surface (required to 
        /// be at least as long as the number of U-curves+order-2 (2 for cubic).</param>
        /// <returns>A new bicubic B-spline surface based on the V-curve control polygons of the given
        /// curves and the U knots of the given array.</returns>
        public static BSplineSurface FromUCurves(
            List<BSpline<Vector3D>> uCurves, double[] uKnots)
        {
            if (uCurves == null || uCurves.Count == 0)
            {
                // The parameter names reported on this line and in the next check name the V
                // variants.
                throw new ArgumentNullException("vCurves");
            }
            if (uKnots == null)
            {
                throw new ArgumentNullException("vKnots");
            }
            if (uCurves.Count < 2)
            {
                throw new ArgumentException("uCurves doesn't contain at least two splines.");
            }
            if (uKnots.Length < uCurves.Count + 2)
            {
                throw new ArgumentException("given vKnots array is too short. Must at least be number of U-curves + 2.");
            }
            double[] uKnotsCopy = new double[uKnots.Length];
            uKnots.CopyTo(uKnotsCopy, 0);
            double[] vKnotsCopy = new double[uCurves[0].KnotCount];
            uCurves[0].Knots.CopyTo(vKnotsCopy, 0);
            int numPolesU = uCurves.Count;
            int numPolesV = uCurves[0].PoleCount;
            Vector3D[,] poles = new Vector3D[numPolesU, numPolesV];
            for (int u_pole = 0; u_pole < numPolesU; u_pole++)
            {
                for (int v_pole = 0; v_pole < numPolesV; v_pole++)
                {
                    if (uCurves[u_pole].PoleCount != numPolesV)
                    {
                        throw new ArgumentException("given curves do not have identical pole count");
                    }
                    if (uCurves[u_pole].KnotCount != vKnotsCopy.Length)
                    {
                        throw new ArgumentException("given curves do not have identical knot count");
                    }
                    // The pole and knot checks run once per pole but depend only on u_pole.
                    poles[u_pole, v_pole] = new Vector3D(uCurves[u_pole].Poles[v_pole]);
                }
            }
            return new BSplineSurface(poles, uKnotsCopy, vKnotsCopy, false, false);
        }

        /// <summary>
        /// This function creates a new BSplineSurface from a 2D array of poles.
        /// </summary>
        /// <param name="poles">A 2D array of 3D Vectors that provide the poles of the surface.</param>
        /// <param name="knotsU">An array of U knots. Required length: 2nd array dimension plus 2, 
        /// reasoning: bicubic, hence 4 more knots compared to poles.</param>
        /// <param name="knotsV">An array of V knots. Required length: 1st array dimension plus 2
        /// reasoning: bicubic, hence 4 more knots compared to poles</param>
        /// <returns>A new B-spline surface based on copies of the given poles and knots.</returns>
        public static BSplineSurface FromPolesAndKnots(
            Vector3D[,] poles,
            double[] knotsU, double[] knotsV)
        {
            if (poles == null)
            {
                throw new ArgumentNullException("poles");
            }
            if (knotsU == null)
            {
                throw new ArgumentNullException("knotsU");
            }
            if (knotsV == null)
            {
                throw new ArgumentNullException("knotsV");
            }
            // The poles and knots are copied in depth, so later changes to the caller's arrays do
            // not reach the surface.
            Vector3D[,] polesCopy = new Vector3D[poles.GetLength(0), poles.GetLength(1)];
            double[] knotsUCopy = new double[knotsU.Length], knotsVCopy = new double[knotsV.Length];
            knotsU.CopyTo(knotsUCopy, 0); knotsV.CopyTo(knotsVCopy, 0);
            for (int i = 0; i < poles.GetLength(0); i++)
            {
                for (int j = 0; j < poles.GetLength(1); j++)
                {
                    polesCopy[i, j] = new Vector3D(poles[i, j]);
                }
            }
            return new BSplineSurface(polesCopy, knotsUCopy, knotsVCopy, false, false);
        }

        /// <summary>
        /// Default constructor; the properties PoleCountU/V and OrderU/V and Knots are set to 0 and null resp.
        /// </summary>
        private BSplineSurface()
        {
        }

        /// <summary>
        /// This constructor sets a non-rational Bezier spline as a product surface
        /// along the given array dimension.
        /// </summary>
        /// <param name="poles">The 2D poles array in which this bicubic Bezier spline is to be based.</param>
        /// <param name="knotsU">The knots for the U-direction.</param>
        /// <param name="knotsV">The knots for the V-direction.</param>
        /// <param name="periodicU">Parameter that indicates whether the U direction is closed (i.e. periodic).</param>
        /// <param name="periodicV">Parameter that indicates whether the V direction is closed (i.e. periodic).</param>
        private BSplineSurface(Vector3D[,] poles,
            double[] knotsU, double[] knotsV,
            bool periodicU, bool periodicV)
        {
            if (poles == null)
            {
                throw new ArgumentNullException("poles");
            }
            if (knotsU == null)
            {
                throw new ArgumentNullException("knotsU");
            }
            if (knotsV == null)
            {
                throw new ArgumentNullException("knotsV");
            }
            m_PoleCountU = poles.GetLength(0);
            m_PoleCountV = poles.GetLength(1);
            // The order is knot count minus pole count. For example, 8 knots and 4 poles give
            // order 4, which is cubic.
            m_OrderU = knotsU.Length - m_PoleCountU;
            if (m_OrderU < 2)
            {
                throw new ArgumentException("mismatch between pole count and knot count in U direction: resulting order would be less than 2.");
            }
            m_OrderV = knotsV.Length - m_PoleCountV;
            if (m_OrderV < 2)
            {
                throw new ArgumentException("mismatch between pole count and knot count in V direction: resulting order would be less than 2.");
            }
            m_bPeriodicU = periodicU;
            m_bPeriodicV = periodicV;
            // The arrays are stored without copying. The public factories pass fresh copies, but
            // the Poles and Knots getters expose these same arrays.
            m_UKnots = knotsU;
            m_VKnots = knotsV;
            m_Poles = poles;
        }
        #endregion

        #region private fields

        private Vector3D[,] m_Poles;
        private double[] m_UKnots;
        private double[] m_VKnots;
        private int m_OrderU;
        private int m_OrderV;
        private int m_PoleCountU;
        private int m_PoleCountV;
        private bool m_bPeriodicU;
        private bool m_bPeriodicV;
        #endregion
    }
}
