// Part of the devDept stand-in's Surface: its curvature map (curvature sampled over the domain and spread over a legend's colours).
// Plain as to drawing: the map is computed and kept; nothing is drawn.
using System;
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The curvature a map shows: SumCurvature is the sum of the two principal curvatures (twice the mean curvature).</summary>
        public enum curvatureType
        {
            SumCurvature
        }

        private const int CurvatureMapSamples = 24;

        /// <summary>Whether the curvature map is shown instead of the surface's colour.</summary>
        public bool ShowCurvature { get; set; }

        /// <summary>The colour of each grid sample ((CurvatureMapSamples + 1)^2, u fastest) of the last ComputeCurvatureMap.</summary>
        private System.Drawing.Color[] m_CurvatureColors;

        /// <summary>Samples the curvature on a grid over the domain, sets the legend's range to the values' range and colours the samples through it.</summary>
        public void ComputeCurvatureMap(object environment, Legend legend, curvatureType type)
        {
            const int n = CurvatureMapSamples;
            var values = new double[(n + 1) * (n + 1)];
            double min = double.MaxValue, max = double.MinValue;
            for (int j = 0; j <= n; j++)
                for (int i = 0; i <= n; i++)
                {
                    double k = SumCurvatureAt(DomainU.ParameterAt((double)i / n), DomainV.ParameterAt((double)j / n));
                    values[i + (n + 1) * j] = k;
                    min = Math.Min(min, k);
                    max = Math.Max(max, k);
                }
            legend.Min = min;
            legend.Max = max;
            m_CurvatureColors = new System.Drawing.Color[values.Length];
            for (int s = 0; s < values.Length; s++)
                m_CurvatureColors[s] = legend.GetColor(values[s]);
        }

        // k1 + k2 = (e G - 2 f F + g E) / (E G - F^2), from the first (E, F, G) and second (e, f, g) fundamental forms, the
        // derivatives taken by central differences (one-sided at the domain's ends).
        private double SumCurvatureAt(double u, double v)
        {
            double hu = DomainU.Length * 1e-3, hv = DomainV.Length * 1e-3;
            double u0 = Math.Max(DomainU.Min, u - hu), u1 = Math.Min(DomainU.Max, u + hu);
            double v0 = Math.Max(DomainV.Min, v - hv), v1 = Math.Min(DomainV.Max, v + hv);
            double uc = (u0 + u1) / 2, vc = (v0 + v1) / 2;
            hu = (u1 - u0) / 2;
            hv = (v1 - v0) / 2;
            Point3D p = PointAt(uc, vc);
            Point3D pu0 = PointAt(u0, vc), pu1 = PointAt(u1, vc), pv0 = PointAt(uc, v0), pv1 = PointAt(uc, v1);
            Vector3D su = (pu1 - pu0) / (2 * hu), sv = (pv1 - pv0) / (2 * hv);
            Vector3D suu = ((pu1 - p) - (p - pu0)) / (hu * hu);
            Vector3D svv = ((pv1 - p) - (p - pv0)) / (hv * hv);
            Vector3D suv = ((PointAt(u1, v1) - PointAt(u1, v0)) - (PointAt(u0, v1) - PointAt(u0, v0))) / (4 * hu * hv);
            Vector3D normal = Vector3D.Cross(su, sv);
            double nl = normal.Length;
            if (nl < 1e-15)
                return 0;
            normal = normal / nl;
            double E = Vector3D.Dot(su, su), F = Vector3D.Dot(su, sv), G = Vector3D.Dot(sv, sv);
            double e = Vector3D.Dot(suu, normal), f = Vector3D.Dot(suv, normal), g = Vector3D.Dot(svv, normal);
            double det = E * G - F * F;
            return Math.Abs(det) < 1e-30 ? 0 : (e * G - 2 * f * F + g * E) / det;
        }
    }
}
