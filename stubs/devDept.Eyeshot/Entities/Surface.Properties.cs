// Part of the devDept stand-in's Surface: its area and centroid (integrated over its domain, trimming not taken off), and the NURBS data of a surface whose geometry is a NURBS.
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
        public int DegreeV => (Geometry as NurbsSurf)?.DegreeV ?? 0;
    }
}
