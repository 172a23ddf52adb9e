using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Geodesic distance fields over the vertices of a triangle mesh, computed by fast marching
    /// (J.A. Sethian, "A Fast Marching Level Set Method for Monotonically Advancing Fronts",
    /// PNAS 93 (1996)): a vertex is reached across a triangle by a planar front through its two
    /// final corners, or along an edge where the triangle gives no admissible front.
    /// </summary>
    public static class FastMarchingGeodesics
    {
        private const byte Far = 0, Considered = 1, Accepted = 2;

        /// <summary>
        /// Distance of every mesh vertex from a seed band (vertex index -> initial distance, see
        /// <see cref="GeodesicFromCurve.BuildCurveSeedBand"/>). The band keeps its values; vertices the
        /// front never reaches (other shells) stay <see cref="double.PositiveInfinity"/>.
        /// Returns null without a mesh.
        /// </summary>
        public static double[] DistanceFieldFromBand(Mesh mesh, Dictionary<int, double> band)
        {
            if (mesh == null || mesh.Vertices == null || mesh.Triangles == null)
            {
                return null;
            }

            Point3D[] vertices = mesh.Vertices;
            int n = vertices.Length;
            double[] dist = new double[n];
            byte[] state = new byte[n];
            for (int i = 0; i < n; i++)
            {
                dist[i] = double.PositiveInfinity;
            }

            List<int>[] vertexTriangles = GeodesicFromCurve.VertexTriangles(mesh);

            // Ties are broken by vertex index so two vertices at one distance are both kept.
            var heap = new SortedSet<KeyValuePair<double, int>>(
                Comparer<KeyValuePair<double, int>>.Create((a, b) => a.Key == b.Key ? a.Value.CompareTo(b.Value) : a.Key.CompareTo(b.Key)));

            if (band != null)
            {
                foreach (var seed in band)
                {
                    // Indices off the mesh and undefined distances are left out.
                    if (seed.Key < 0 || seed.Key >= n || double.IsNaN(seed.Value) || seed.Value >= dist[seed.Key])
                    {
                        continue;
                    }

                    dist[seed.Key] = Math.Max(0.0, seed.Value);
                }

                // The band is final from the start: its corners take part in the triangle updates of
                // their neighbours at once, and it is marched outward in order of distance.
                for (int i = 0; i < n; i++)
                {
                    if (!double.IsPositiveInfinity(dist[i]))
                    {
                        state[i] = Accepted;
                        heap.Add(new KeyValuePair<double, int>(dist[i], i));
                    }
                }
            }

            var done = new bool[n];
            while (heap.Count > 0)
            {
                var head = heap.Min;
                heap.Remove(head);
                int v = head.Value;

                // Stale entry (queued before its distance dropped) or a vertex already marched from.
                if (done[v] || head.Key > dist[v])
                {
                    continue;
                }

                done[v] = true;
                state[v] = Accepted;
                if (vertexTriangles[v] == null)
                {
                    continue;
                }

                foreach (int t in vertexTriangles[v])
                {
                    IndexTriangle tri = mesh.Triangles[t];
                    for (int k = 0; k < 3; k++)
                    {
                        int c = tri[k];
                        if (state[c] == Accepted)
                        {
                            continue;
                        }

                        int a = tri[(k + 1) % 3];
                        int b = tri[(k + 2) % 3];
                        bool aAccepted = state[a] == Accepted;
                        bool bAccepted = state[b] == Accepted;
                        double cand = dist[c];
                        if (aAccepted)
                        {
                            cand = Math.Min(cand, dist[a] + vertices[c].DistanceTo(vertices[a]));
                        }

                        if (bAccepted)
                        {
                            cand = Math.Min(cand, dist[b] + vertices[c].DistanceTo(vertices[b]));
                        }

                        if (aAccepted && bAccepted)
                        {
                            cand = Math.Min(cand, TriangleUpdate(vertices[c], vertices[a], vertices[b], dist[a], dist[b]));
                        }

                        // Rounding-level gains are not queued again.
                        if (cand < dist[c] - 1e-12)
                        {
                            dist[c] = cand;
                            state[c] = Considered;
                            heap.Add(new KeyValuePair<double, int>(cand, c));
                        }
                    }
                }
            }

            return dist;
        }

        /// <summary>
        /// Arrival at C of a planar front that passed A at dA and B at dB. The front's unit gradient g
        /// satisfies g·(A-C) = dA-dC and g·(B-C) = dB-dC; written g = λa·(A-C) + λb·(B-C) this is
        /// G·λ = (dA-dC, dB-dC) with G the Gram matrix of the two edges, and |g| = 1 gives a quadratic
        /// in dC. The front must come from inside the triangle (both λ not positive); otherwise, and
        /// for a degenerate triangle, infinity is returned and the edge updates stand.
        /// </summary>
        private static double TriangleUpdate(Point3D c, Point3D a, Point3D b, double dA, double dB)
        {
            double ax = a.X - c.X, ay = a.Y - c.Y, az = a.Z - c.Z;
            double bx = b.X - c.X, by = b.Y - c.Y, bz = b.Z - c.Z;
            double gaa = ax * ax + ay * ay + az * az;
            double gbb = bx * bx + by * by + bz * bz;
            double gab = ax * bx + ay * by + az * bz;
            double det = gaa * gbb - gab * gab;
            if (det <= 1e-12 * gaa * gbb)
            {
                return double.PositiveInfinity;
            }

            // Q = G^-1.
            double qaa = gbb / det, qbb = gaa / det, qab = -gab / det;

            // (d - x·1)' Q (d - x·1) = 1 with d = (dA, dB).
            double s = qaa + 2 * qab + qbb;
            double qd1 = qaa * dA + qab * dB;
            double qd2 = qab * dA + qbb * dB;
            double lin = qd1 + qd2;
            double cst = dA * qd1 + dB * qd2 - 1.0;
            double disc = lin * lin - s * cst;
            if (s <= 0 || disc < 0)
            {
                return double.PositiveInfinity;
            }

            double x = (lin + Math.Sqrt(disc)) / s;
            if (x < dA || x < dB)
            {
                return double.PositiveInfinity;
            }

            double la = qaa * (dA - x) + qab * (dB - x);
            double lb = qab * (dA - x) + qbb * (dB - x);
            if (la > 1e-12 || lb > 1e-12)
            {
                return double.PositiveInfinity;
            }

            return x;
        }
    }
}
