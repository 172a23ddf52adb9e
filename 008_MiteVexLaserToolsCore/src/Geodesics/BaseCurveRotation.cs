using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>Turns a base curve on the surface about its middle, for passes at an angle to it.</summary>
    public static class BaseCurveRotation
    {
        /// <summary>
        /// The base curve turned by angleDeg about the surface normal at its middle point (the pivot,
        /// put on the mesh within tolerance): the section of the mesh through the pivot along the
        /// turned chord direction, running the way the turned chord points. Null when the curves are
        /// empty or the pivot is off the mesh.
        /// </summary>
        public static Point3D[] RotateOnSurface(Mesh mesh, List<Point3D[]> curves, double angleDeg, double tolerance, out Point3D pivot, out string info)
        {
            pivot = null;
            info = "no base curve";
            var pts = curves?.Where(c => c != null).SelectMany(c => c).ToList();
            if (mesh == null || mesh.Vertices == null || mesh.Triangles == null || pts == null || pts.Count < 2)
                return null;

            // The middle by arc length of the joined curves.
            double total = 0;
            for (int i = 1; i < pts.Count; i++)
                total += pts[i - 1].DistanceTo(pts[i]);
            double run = 0;
            Point3D mid = pts[0];
            for (int i = 1; i < pts.Count; i++)
            {
                double seg = pts[i - 1].DistanceTo(pts[i]);
                if (run + seg >= total / 2 && seg > 0)
                {
                    double t = (total / 2 - run) / seg;
                    mid = pts[i - 1] + (pts[i] - pts[i - 1]) * t;
                    break;
                }

                run += seg;
            }

            var query = new MeshSurfaceQuery(mesh);
            int tri;
            if (!query.ClosestPoint(mid, Math.Max(tolerance, query.MeanEdge), out pivot, out tri))
            {
                info = "the middle of the base curve is off the surface";
                return null;
            }

            Vector3D normal = query.TriangleNormal(tri);
            Vector3D chord = pts[pts.Count - 1] - pts[0];
            // The chord in the tangent plane, turned about the normal.
            chord = chord - normal * Vector3D.Dot(chord, normal);
            if (chord.Length < 1e-12 || normal.Length < 0.5)
            {
                info = "the base curve has no direction on the surface";
                return null;
            }

            chord = chord * (1.0 / chord.Length);
            double a = angleDeg * Math.PI / 180.0;
            Vector3D turned = chord * Math.Cos(a) + Vector3D.Cross(normal, chord) * Math.Sin(a);
            Point3D[] section = GeodesicOffsetService.Section(mesh, pivot, Vector3D.Cross(normal, turned), pivot);
            if (section == null || section.Length < 2)
            {
                info = "the turned section misses the surface";
                return null;
            }

            if (Vector3D.Dot(section[section.Length - 1] - section[0], turned) < 0)
                Array.Reverse(section);
            info = string.Format(CultureInfo.InvariantCulture, "turned {0:G4} deg about ({1:F3} {2:F3} {3:F3}); {4} points, {5:F3} mm",
                angleDeg, pivot.X, pivot.Y, pivot.Z, section.Length, GeodesicOffsetService.Length(section));
            return section;
        }
    }
}
