using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Grinding.Eyeshot
{
    /// <summary>
    /// Contour geometry for the grinding solvers on Eyeshot curves: a planar composite curve (Z = 0) walked
    /// by arc length, its ends joined within the tolerance counting as closed.
    /// </summary>
    public sealed class EyeshotGeometryEngine
    {
        public EyeshotGeometryEngine(double tolerance, int subdivisions)
        {
            Tolerance = tolerance;
            Subdivisions = Math.Max(1, subdivisions);
        }

        public double Tolerance { get; }

        /// <summary>Fewest pieces a contour is walked in, whatever the step.</summary>
        public int Subdivisions { get; }

        public static IGrindingContour Wrap(CompositeCurve curve)
        {
            if (curve == null)
            {
                throw new ArgumentNullException("curve");
            }
            return new EyeshotContour(curve);
        }

        /// <summary>The contour's stations: about <paramref name="step"/> apart, at least Subdivisions pieces.</summary>
        public IList<Vec2> Stations(IGrindingContour contour, double step)
        {
            EyeshotContour eyeshot = contour as EyeshotContour;
            double length = eyeshot != null ? eyeshot.Length : 0.0;
            double spacing = step > 0.0 ? step : 0.5;
            if (length > 0.0)
            {
                spacing = Math.Min(spacing, length / Subdivisions);
            }
            IList<Vec2> points = contour.Sample(spacing);
            // A closed contour's last station repeats the first; it is dropped so that every station is
            // walked once.
            if (contour.IsClosed && points.Count > 2 && (points[0] - points[points.Count - 1]).Length <= Math.Max(Tolerance, 1e-9))
            {
                points.RemoveAt(points.Count - 1);
            }
            return points;
        }

        private sealed class EyeshotContour : IGrindingContour
        {
            private readonly CompositeCurve m_Curve;

            public EyeshotContour(CompositeCurve curve)
            {
                m_Curve = curve;
            }

            public double Length
            {
                get { return m_Curve.Length(); }
            }

            public bool IsClosed
            {
                get { return m_Curve.StartPoint.DistanceTo(m_Curve.EndPoint) < 1e-3; }
            }

            public IList<Vec2> Sample(double step)
            {
                List<Vec2> result = new List<Vec2>();
                foreach (Point3D p in m_Curve.GetPointsByLength(step))
                {
                    result.Add(new Vec2(p.X, p.Y));
                }
                return result;
            }
        }
    }
}
