// Part of the devDept stand-in's Surface: its area and centroid (inside its trimming loops), and the NURBS data of its geometry
// (of an analytic one, its NURBS form over the domain).
using System.Linq;
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The area of the surface inside its trimming loops (an untrimmed one over its whole domain); <paramref name="centroid"/> the
        /// area-weighted mean point. A plane trimmed by 3D loops: the outer loop's area less the others', by Green's theorem on
        /// the loops' points; otherwise the midpoint rule over 64 columns of the domain, each taken inside the (u, v) trimming loops
        /// (even-odd) in 64 steps of v.
        /// </summary>
        public double GetArea(out Point3D centroid)
        {
            if (Geometry is PlanarSurf planar && Loops3D != null && Loops3D.Length > 0)
                return PlanarArea(planar.Plane, out centroid);
            const int n = 64;
            double du = DomainU.Length / n;
            double area = 0, cx = 0, cy = 0, cz = 0;
            var loops = Trimming?.ContourList.Select(c => c is LinearPath lp ? lp.Vertices : c.ComputeTessellation(1e-3)).ToList();
            for (int i = 0; i < n; i++)
            {
                double u = DomainU.Min + (i + 0.5) * du;
                foreach (var (v0, v1) in Spans(u, loops))
                {
                    double dv = (v1 - v0) / n;
                    for (int j = 0; j < n; j++)
                    {
                        double v = v0 + (j + 0.5) * dv;
                        Point3D p = PointAt(u, v);
                        double hu = du * 1e-3, hv = dv * 1e-3;
                        Vector3D su = (PointAt(u + hu, v) - PointAt(u - hu, v)) / (2 * hu);
                        Vector3D sv = (PointAt(u, v + hv) - PointAt(u, v - hv)) / (2 * hv);
                        double a = Vector3D.Cross(su, sv).Length * du * dv;
                        area += a; cx += p.X * a; cy += p.Y * a; cz += p.Z * a;
                    }
                }
            }
            centroid = area > 0 ? new Point3D(cx / area, cy / area, cz / area) : PointAt(DomainU.Mid, DomainV.Mid);
            return area;
        }

        /// <summary>The stretches of v at u inside the (u, v) loops, by even-odd crossings; the whole domain without loops.</summary>
        private System.Collections.Generic.IEnumerable<(double, double)> Spans(double u, System.Collections.Generic.List<Point3D[]> loops)
        {
            if (loops == null || loops.Count == 0) { yield return (DomainV.Min, DomainV.Max); yield break; }
            var crossings = new System.Collections.Generic.List<double>();
            foreach (var loop in loops)
                for (int k = 0; k + 1 < loop.Length; k++)
                {
                    Point3D a = loop[k], b = loop[k + 1];
                    if ((a.X <= u) != (b.X <= u)) crossings.Add(a.Y + (u - a.X) / (b.X - a.X) * (b.Y - a.Y));
                }
            crossings.Sort();
            for (int k = 0; k + 1 < crossings.Count; k += 2) yield return (crossings[k], crossings[k + 1]);
        }

        /// <summary>Area and centroid of a plane inside its 3D loops: the first is the outer one, the others holes.</summary>
        private double PlanarArea(Plane plane, out Point3D centroid)
        {
            double area = 0, mu = 0, mv = 0;
            for (int l = 0; l < Loops3D.Length; l++)
            {
                var pts = LoopPoints(Loops3D[l]).Select(p => { plane.Project(p, out double pu, out double pv); return (pu, pv); }).ToList();
                double a = 0, ux = 0, vy = 0;
                for (int k = 0; k < pts.Count; k++)
                {
                    var (u0, v0) = pts[k];
                    var (u1, v1) = pts[(k + 1) % pts.Count];
                    double c = u0 * v1 - u1 * v0;
                    a += c / 2; ux += (u0 + u1) * c / 6; vy += (v0 + v1) * c / 6;
                }
                double sign = (l == 0) == (a >= 0) ? 1 : -1;
                area += sign * a; mu += sign * ux; mv += sign * vy;
            }
            centroid = area > 0 ? plane.PointAt(mu / area, mv / area) : plane.Origin;
            return area;
        }

        /// <summary>The points of a loop: line pieces by their ends, other pieces by 1024 points.</summary>
        private static System.Collections.Generic.IEnumerable<Point3D> LoopPoints(ICurve curve)
        {
            if (curve is CompositeCurve composite) return composite.CurveList.SelectMany(LoopPoints);
            if (curve is Line) return new[] { curve.StartPoint };
            if (curve is LinearPath path) return path.Vertices.Take(path.Vertices.Length - 1);
            return Enumerable.Range(0, 1024).Select(i => curve.PointAt(curve.Domain.ParameterAt(i / 1024.0)));
        }

        /// <summary>The control points (U by V) of the geometry's NURBS form; null without geometry.</summary>
        public Point4D[,] ControlPoints => NurbsForm?.ControlPoints;
        public int DegreeU => NurbsForm?.DegreeU ?? 0;

        /// <summary>The box of the control points (of a 16 x 16 grid of surface points for other geometry).</summary>
        public void ControlBoundingBox(out Point3D min, out Point3D max)
        {
            var pts = new System.Collections.Generic.List<Point3D>();
            if (ControlPoints != null)
                foreach (var p in ControlPoints) pts.Add(new Point3D(p.X, p.Y, p.Z));
            else
                for (int i = 0; i <= 16; i++)
                    for (int j = 0; j <= 16; j++)
                        pts.Add(PointAt(DomainU.ParameterAt(i / 16.0), DomainV.ParameterAt(j / 16.0)));
            min = new Point3D(pts.Min(p => p.X), pts.Min(p => p.Y), pts.Min(p => p.Z));
            max = new Point3D(pts.Max(p => p.X), pts.Max(p => p.Y), pts.Max(p => p.Z));
        }
        public int DegreeV => NurbsForm?.DegreeV ?? 0;
    }
}
