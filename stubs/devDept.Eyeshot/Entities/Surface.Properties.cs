// Part of the devDept stand-in's Surface: its area and centroid (integrated over its domain, trimming not taken off), and the NURBS data of a surface whose geometry is a NURBS.
using System.Linq;
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The area of the surface over its whole domain, by the midpoint rule on a 64 by 64 grid; <paramref name="centroid"/> the area-weighted mean point.</summary>
        public double GetArea(out Point3D centroid)
        {
            const int n = 64;
            double du = DomainU.Length / n, dv = DomainV.Length / n;
            double area = 0, cx = 0, cy = 0, cz = 0;
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    double u = DomainU.Min + (i + 0.5) * du, v = DomainV.Min + (j + 0.5) * dv;
                    Point3D p = PointAt(u, v);
                    Vector3D su = (PointAt(u + du / 2, v) - PointAt(u - du / 2, v)) / du;
                    Vector3D sv = (PointAt(u, v + dv / 2) - PointAt(u, v - dv / 2)) / dv;
                    double a = Vector3D.Cross(su, sv).Length * du * dv;
                    area += a; cx += p.X * a; cy += p.Y * a; cz += p.Z * a;
                }
            }
            centroid = area > 0 ? new Point3D(cx / area, cy / area, cz / area) : PointAt(DomainU.Mid, DomainV.Mid);
            return area;
        }

        /// <summary>The control points of a NURBS surface (U by V); null for other geometry.</summary>
        public Point4D[,] ControlPoints => (Geometry as NurbsSurf)?.ControlPoints;
        public int DegreeU => (Geometry as NurbsSurf)?.DegreeU ?? 0;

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
        public int DegreeV => (Geometry as NurbsSurf)?.DegreeV ?? 0;
    }
}
