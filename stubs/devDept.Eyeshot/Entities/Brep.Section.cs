// Stand-in for devDept Eyeshot's Brep (section part): the closed loops where a plane cuts the Brep's faces, found on its tessellation.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// Each tessellation triangle is cut by the plane (a corner on the plane counts as above it); the cuts are chained by
        /// their end points (the nearest within tolerance) into the closed polylines that return to their starts.
        /// </summary>
        public ICurve[] Section(Plane plane, double tolerance)
        {
            var mesh = ConvertToMesh(tolerance, 0, Mesh.natureType.Plain, true);
            var segments = new List<(Point3D a, Point3D b)>();
            foreach (var t in mesh.Triangles)
            {
                var v = new[] { mesh.Vertices[t.V1], mesh.Vertices[t.V2], mesh.Vertices[t.V3] };
                var d = v.Select(plane.DistanceTo).ToArray();
                var cuts = new List<Point3D>();
                for (int j = 0; j < 3; j++)
                {
                    int k = (j + 1) % 3;
                    if ((d[j] >= 0) == (d[k] >= 0)) continue;
                    cuts.Add(v[j] + (v[k] - v[j]) * (d[j] / (d[j] - d[k])));
                }
                if (cuts.Count == 2 && cuts[0].DistanceTo(cuts[1]) > tolerance * 1e-3)
                    segments.Add((cuts[0], cuts[1]));
            }

            // A chain grows by the unused segment with an end nearest its own end (within tolerance) until none is left, and
            // is a loop when it has returned to its start.
            var loops = new List<ICurve>();
            var used = new bool[segments.Count];
            for (int s = 0; s < segments.Count; s++)
            {
                if (used[s]) continue;
                used[s] = true;
                var pts = new List<Point3D> { segments[s].a, segments[s].b };
                while (true)
                {
                    var end = pts[pts.Count - 1];
                    int next = -1;
                    Point3D far = null;
                    double nearest = tolerance;
                    for (int o = 0; o < segments.Count; o++)
                    {
                        if (used[o]) continue;
                        double da = segments[o].a.DistanceTo(end), db = segments[o].b.DistanceTo(end);
                        if (Math.Min(da, db) > nearest) continue;
                        nearest = Math.Min(da, db);
                        next = o;
                        far = da <= db ? segments[o].b : segments[o].a;
                    }
                    if (next < 0) break;
                    used[next] = true;
                    pts.Add(far);
                }
                if (pts.Count > 3 && pts[0].DistanceTo(pts[pts.Count - 1]) <= tolerance)
                {
                    pts[pts.Count - 1] = new Point3D(pts[0]);
                    loops.Add(new LinearPath(pts));
                }
            }
            return loops.ToArray();
        }
    }
}
