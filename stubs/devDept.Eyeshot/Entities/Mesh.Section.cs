// Part of the devDept stand-in's Mesh: the polylines where a plane cuts the mesh.
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>
        /// Each triangle is cut by the plane (a corner on the plane counts as above it); the cuts are chained by their end
        /// points, within tolerance, into polylines: closed ones where the cut goes round, open ones where it ends at the
        /// mesh boundary.
        /// </summary>
        /// <summary>As the two-argument form; the per-vertex shared-edge lists are the caller's adjacency cache and are not needed here.</summary>
        public ICurve[] Section(Plane plane, double tolerance, System.Collections.Generic.LinkedList<devDept.Geometry.SharedEdge>[] edgesPerVertex) => Section(plane, tolerance);

        public ICurve[] Section(Plane plane, double tolerance)
        {
            var segments = new List<(Point3D a, Point3D b)>();
            foreach (var t in Triangles)
            {
                var v = new[] { Vertices[t.V1], Vertices[t.V2], Vertices[t.V3] };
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

            var chains = new List<ICurve>();
            var used = new bool[segments.Count];
            for (int s = 0; s < segments.Count; s++)
            {
                if (used[s]) continue;
                used[s] = true;
                var pts = new List<Point3D> { segments[s].a, segments[s].b };
                // Grow at the end, then at the start, until no cut continues the chain or it closes.
                for (int side = 0; side < 2; side++)
                {
                    bool grown = true;
                    while (grown && pts[0].DistanceTo(pts[pts.Count - 1]) > tolerance)
                    {
                        grown = false;
                        var end = pts[pts.Count - 1];
                        for (int o = 0; o < segments.Count; o++)
                        {
                            if (used[o]) continue;
                            if (segments[o].a.DistanceTo(end) <= tolerance) pts.Add(segments[o].b);
                            else if (segments[o].b.DistanceTo(end) <= tolerance) pts.Add(segments[o].a);
                            else continue;
                            used[o] = true;
                            grown = true;
                            break;
                        }
                    }
                    pts.Reverse();
                }
                if (pts.Count > 3 && pts[0].DistanceTo(pts[pts.Count - 1]) <= tolerance)
                    pts[pts.Count - 1] = new Point3D(pts[0]);
                chains.Add(new LinearPath(pts));
            }
            return chains.ToArray();
        }
    }
}
