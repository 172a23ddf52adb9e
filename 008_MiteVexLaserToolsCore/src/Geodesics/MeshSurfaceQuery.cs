/*
 * Answers closest-point, normal and boundary queries on a triangle mesh. The constructor bins
 * every triangle into each cubic grid cell that its bounding box touches, keyed by integer cell
 * coordinates. ClosestPoint then tests only the triangles in cells overlapping its search cube,
 * measuring each with ClosestOnTriangle. The grid is filled once in the constructor and only read
 * by the queries after that. BoundaryLoops and AreaNormal are static, work from a Mesh directly
 * and do not use the grid.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Closest-point queries on a triangle mesh (triangles binned in a uniform grid of two mean edge
    /// lengths), its boundary loops and its area-weighted normal.
    /// </summary>
    internal class MeshSurfaceQuery
    {
        private readonly Point3D[] m_Vertices;
        private readonly IndexTriangle[] m_Triangles;
        /// <summary>
        /// Maps a cell coordinate triple to the indices of the triangles whose bounding box
        /// overlaps that cell. A triangle sits in several cells when its box crosses cell
        /// boundaries, and cells that no triangle touches have no entry.
        /// </summary>
        private readonly Dictionary<(int, int, int), List<int>> m_Grid = new Dictionary<(int, int, int), List<int>>();
        private readonly double m_Cell;

        public MeshSurfaceQuery(Mesh mesh)
        {
            m_Vertices = mesh.Vertices;
            m_Triangles = mesh.Triangles;
            MeanEdge = GeodesicFromCurve.MeanEdgeLength(mesh);
            // The 1e-9 floor keeps the divisor in Cell positive when the mean edge is zero.
            // Example: a mean edge of 0.5 gives cells 1.0 wide, so a triangle spanning x from 0.2
            // to 1.3 is listed in x cells 0 and 1.
            m_Cell = Math.Max(1e-9, 2.0 * MeanEdge);
            for (int t = 0; t < m_Triangles.Length; t++)
            {
                Point3D p0 = m_Vertices[m_Triangles[t].V1], p1 = m_Vertices[m_Triangles[t].V2], p2 = m_Vertices[m_Triangles[t].V3];
                // Binning by axis-aligned bounding box lists the triangle in every cell from its
                // min to its max corner, including cells the box covers but the triangle misses.
                int x0 = Cell(Math.Min(p0.X, Math.Min(p1.X, p2.X))), x1 = Cell(Math.Max(p0.X, Math.Max(p1.X, p2.X)));
                int y0 = Cell(Math.Min(p0.Y, Math.Min(p1.Y, p2.Y))), y1 = Cell(Math.Max(p0.Y, Math.Max(p1.Y, p2.Y)));
                int z0 = Cell(Math.Min(p0.Z, Math.Min(p1.Z, p2.Z))), z1 = Cell(Math.Max(p0.Z, Math.Max(p1.Z, p2.Z)));
                for (int i = x0; i <= x1; i++)
                    for (int j = y0; j <= y1; j++)
                        for (int k = z0; k <= z1; k++)
                        {
                            List<int> list;
                            if (!m_Grid.TryGetValue((i, j, k), out list))
                            {
                                list = new List<int>();
                                m_Grid[(i, j, k)] = list;
                            }

                            list.Add(t);
                        }
            }
        }

        public double MeanEdge { get; }

        /// <summary>
        /// Floor rather than a cast keeps negative coordinates in their own cell. With cells 2.0
        /// wide, x = -0.5 gives floor(-0.25) = -1, where truncation would give 0.
        /// </summary>
        private int Cell(double x) => (int)Math.Floor(x / m_Cell);

        /// <summary>Closest point of the mesh within maxDistance of p; false when there is none.</summary>
        public bool ClosestPoint(Point3D p, double maxDistance, out Point3D closest, out int triangle)
        {
            closest = null;
            triangle = -1;
            double best = double.MaxValue;
            // A triangle can be listed in several of the searched cells; the set ensures each one
            // is measured only once.
            var seen = new HashSet<int>();
            // Searches every cell overlapping the cube of half-width maxDistance around p. Any
            // triangle point within maxDistance lies in that cube, so the triangle's box shares a
            // searched cell and the triangle is found. The cell count grows with the cube of
            // maxDistance over the cell width.
            for (int i = Cell(p.X - maxDistance); i <= Cell(p.X + maxDistance); i++)
                for (int j = Cell(p.Y - maxDistance); j <= Cell(p.Y + maxDistance); j++)
                    for (int k = Cell(p.Z - maxDistance); k <= Cell(p.Z + maxDistance); k++)
                    {
                        List<int> list;
                        if (!m_Grid.TryGetValue((i, j, k), out list))
                            continue;
                        foreach (int t in list)
                        {
                            if (!seen.Add(t))
                                continue;
                            Point3D q = ClosestOnTriangle(p, m_Vertices[m_Triangles[t].V1], m_Vertices[m_Triangles[t].V2], m_Vertices[m_Triangles[t].V3]);
                            double d = p.DistanceTo(q);
                            // Strict less-than keeps the first triangle found on a tie. The radius
                            // check drops triangles that share a cell but lie farther away than
                            // maxDistance.
                            if (d < best && d <= maxDistance)
                            {
                                best = d;
                                closest = q;
                                triangle = t;
                            }
                        }
                    }

            return closest != null;
        }

        /// <summary>Unit normal of a triangle (zero vector for a degenerate one).</summary>
        public Vector3D TriangleNormal(int t)
        {
            Point3D a = m_Vertices[m_Triangles[t].V1], b = m_Vertices[m_Triangles[t].V2], c = m_Vertices[m_Triangles[t].V3];
            // Vertex order V1, V2, V3 sets the normal's direction by the right-hand rule; a zero
            // cross product means collinear or coincident vertices.
            Vector3D n = Vector3D.Cross(b - a, c - a);
            double len = n.Length;
            return len > 0 ? new Vector3D(n.X / len, n.Y / len, n.Z / len) : new Vector3D(0, 0, 0);
        }

        /// <summary>Closest point of triangle abc to p (vertex, edge and face regions).</summary>
        public static Point3D ClosestOnTriangle(Point3D p, Point3D a, Point3D b, Point3D c)
        {
            // d1 and d2 project ap onto the two edges leaving a. When both are non-positive, p
            // lies behind a along both edges, so vertex a is the nearest point.
            Vector3D ab = b - a, ac = c - a, ap = p - a;
            double d1 = Vector3D.Dot(ab, ap), d2 = Vector3D.Dot(ac, ap);
            if (d1 <= 0 && d2 <= 0)
                return new Point3D(a.X, a.Y, a.Z);
            Vector3D bp = p - b;
            double d3 = Vector3D.Dot(ab, bp), d4 = Vector3D.Dot(ac, bp);
            if (d3 >= 0 && d4 <= d3)
                return new Point3D(b.X, b.Y, b.Z);
            // vc is a scaled barycentric weight of c. When it is not positive and p projects
            // between a and b, the nearest point lies on edge ab, at v = d1 / (d1 - d3) along it.
            double vc = d1 * d4 - d3 * d2;
            if (vc <= 0 && d1 >= 0 && d3 <= 0)
            {
                double v = d1 / (d1 - d3);
                return a + ab * v;
            }

            Vector3D cp = p - c;
            double d5 = Vector3D.Dot(ab, cp), d6 = Vector3D.Dot(ac, cp);
            if (d6 >= 0 && d5 <= d6)
                return new Point3D(c.X, c.Y, c.Z);
            double vb = d5 * d2 - d1 * d6;
            if (vb <= 0 && d2 >= 0 && d6 <= 0)
            {
                double w = d2 / (d2 - d6);
                return a + ac * w;
            }

            double va = d3 * d6 - d5 * d4;
            if (va <= 0 && (d4 - d3) >= 0 && (d5 - d6) >= 0)
            {
                double w = (d4 - d3) / ((d4 - d3) + (d5 - d6));
                return b + (c - b) * w;
            }

            // Inside the face, vb / denom and vc / denom are the barycentric weights of b and c. A
            // near-zero denominator, as for a degenerate triangle, falls back to vertex a.
            double denom = va + vb + vc;
            if (Math.Abs(denom) < 1e-300)
                return new Point3D(a.X, a.Y, a.Z);
            double vv = vb / denom, ww = vc / denom;
            return a + ab * vv + ac * ww;
        }

        /// <summary>
        /// Boundary loops of the mesh: chains of edges used by one triangle only, each in the
        /// direction its triangle runs it (vertex indices; the last vertex is not repeated). Open
        /// chains (non-manifold rims) are returned as they end.
        /// </summary>
        public static List<List<int>> BoundaryLoops(Mesh mesh)
        {
            // Counts how many triangles use each undirected edge, keyed with the smaller index
            // first so that a->b and b->a share a key. A count of 1 marks a boundary edge.
            var count = new Dictionary<(int, int), int>();
            foreach (IndexTriangle t in mesh.Triangles)
            {
                for (int k = 0; k < 3; k++)
                {
                    int a = t[k], b = t[(k + 1) % 3];
                    var key = a < b ? (a, b) : (b, a);
                    int n;
                    count.TryGetValue(key, out n);
                    count[key] = n + 1;
                }
            }

            var next = new Dictionary<int, int>();
            foreach (IndexTriangle t in mesh.Triangles)
            {
                for (int k = 0; k < 3; k++)
                {
                    int a = t[k], b = t[(k + 1) % 3];
                    // Boundary edges are stored in the direction their triangle runs them. A
                    // vertex that starts several boundary edges keeps only the one seen last.
                    if (count[a < b ? (a, b) : (b, a)] == 1)
                        next[a] = b;
                }
            }

            var loops = new List<List<int>>();
            var used = new HashSet<int>();
            foreach (int start in next.Keys)
            {
                if (used.Contains(start))
                    continue;
                var loop = new List<int>();
                int v = start;
                // Follows successors until it reaches a used vertex (a loop returning to its
                // start, or a chain meeting an earlier one) or a vertex with no successor (the end
                // of an open chain).
                while (!used.Contains(v))
                {
                    used.Add(v);
                    loop.Add(v);
                    int w;
                    if (!next.TryGetValue(v, out w))
                        break;
                    v = w;
                }

                if (loop.Count >= 2)
                    loops.Add(loop);
            }

            return loops;
        }

        /// <summary>Area-weighted mean normal of the mesh (not normalised; zero for a closed body).</summary>
        public static Vector3D AreaNormal(Mesh mesh)
        {
            double x = 0, y = 0, z = 0;
            foreach (IndexTriangle t in mesh.Triangles)
            {
                Point3D a = mesh.Vertices[t.V1], b = mesh.Vertices[t.V2], c = mesh.Vertices[t.V3];
                // Each cross product is twice its triangle's area along the normal, hence the
                // halving. For (0,0,0), (1,0,0), (0,1,0) it is (0,0,1), which contributes
                // (0,0,0.5). Opposite faces of a closed body cancel out.
                Vector3D n = Vector3D.Cross(b - a, c - a);
                x += n.X;
                y += n.Y;
                z += n.Z;
            }

            return new Vector3D(x / 2, y / 2, z / 2);
        }
    }
}
