// Stand-in for VRONI's Voronoi/medial-axis computation, working but simpler than an exact segment Voronoi diagram:
// the sites are sampled densely, the samples are triangulated (Delaunay, Bowyer-Watson) and the Voronoi edges
// between samples of different sites that lie on the chosen side of the boundary approximate the medial axis.
using System;
using System.Collections.Generic;

public class MedialAxis
{
    /// <summary>Samples taken along all sites together; the spacing follows from it.</summary>
    private const int SampleCount = 2000;

    private readonly List<double[]> m_Segments = new List<double[]>();
    private readonly List<double[]> m_Points = new List<double[]>();

    // Samples: position (slightly perturbed, so no four are cocircular) and the sites they lie on.
    private readonly List<double> m_X = new List<double>();
    private readonly List<double> m_Y = new List<double>();
    private readonly List<List<int>> m_Owners = new List<List<int>>();

    // Final Delaunay triangles, their circumcentres and the Voronoi edges between them.
    private readonly List<int[]> m_Triangles = new List<int[]>();
    private readonly List<double[]> m_Centres = new List<double[]>();
    private readonly List<int[]> m_VoronoiEdges = new List<int[]>();

    private readonly List<double[]> m_Chains = new List<double[]>();

    public void Reset()
    {
        m_Segments.Clear();
        m_Points.Clear();
        ClearDiagram();
    }

    public void AddPoint(double x, double y) => m_Points.Add(new[] { x, y });

    public void AddSegment(double x1, double y1, double x2, double y2) => m_Segments.Add(new[] { x1, y1, x2, y2 });

    /// <summary>
    /// An arc goes in as chords of at most 5 degrees, from its start point exactly to its end point.
    /// </summary>
    public void AddArc(double x1, double y1, double x2, double y2, double xc, double yc, bool ccw)
    {
        double r = Math.Sqrt((x1 - xc) * (x1 - xc) + (y1 - yc) * (y1 - yc));
        double a1 = Math.Atan2(y1 - yc, x1 - xc);
        double sweep = Math.Atan2(y2 - yc, x2 - xc) - a1;
        if (ccw && sweep <= 0) sweep += 2 * Math.PI;
        if (!ccw && sweep >= 0) sweep -= 2 * Math.PI;
        int n = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 36)));
        double px = x1, py = y1;
        for (int i = 1; i <= n; i++)
        {
            double qx = i == n ? x2 : xc + r * Math.Cos(a1 + sweep * i / n);
            double qy = i == n ? y2 : yc + r * Math.Sin(a1 + sweep * i / n);
            AddSegment(px, py, qx, qy);
            px = qx;
            py = qy;
        }
    }

    public List<double[]> Chains() => new List<double[]>(m_Chains);

    private void ClearDiagram()
    {
        m_X.Clear();
        m_Y.Clear();
        m_Owners.Clear();
        m_Triangles.Clear();
        m_Centres.Clear();
        m_VoronoiEdges.Clear();
        m_Chains.Clear();
    }

    public void ComputeDiagram()
    {
        ClearDiagram();
        Sample();
        if (m_X.Count >= 3)
        {
            Triangulate();
        }
    }

    /// <summary>
    /// Segment ends shared by several segments become one sample owned by all of them; segment k is
    /// owner k, point site j is owner (number of segments + j).
    /// </summary>
    private void Sample()
    {
        double total = 0, minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
        foreach (var s in m_Segments)
        {
            total += Math.Sqrt((s[2] - s[0]) * (s[2] - s[0]) + (s[3] - s[1]) * (s[3] - s[1]));
            minX = Math.Min(minX, Math.Min(s[0], s[2]));
            maxX = Math.Max(maxX, Math.Max(s[0], s[2]));
            minY = Math.Min(minY, Math.Min(s[1], s[3]));
            maxY = Math.Max(maxY, Math.Max(s[1], s[3]));
        }

        foreach (var p in m_Points)
        {
            minX = Math.Min(minX, p[0]);
            maxX = Math.Max(maxX, p[0]);
            minY = Math.Min(minY, p[1]);
            maxY = Math.Max(maxY, p[1]);
        }

        double size = Math.Max(maxX - minX, maxY - minY);
        double spacing = total > 0 ? total / SampleCount : 1;
        var vertices = new Dictionary<(double, double), int>();
        int Vertex(double x, double y, int owner)
        {
            if (!vertices.TryGetValue((x, y), out int i))
            {
                i = AddSample(x, y, size);
                vertices.Add((x, y), i);
            }

            if (!m_Owners[i].Contains(owner)) m_Owners[i].Add(owner);
            return i;
        }

        for (int k = 0; k < m_Segments.Count; k++)
        {
            var s = m_Segments[k];
            Vertex(s[0], s[1], k);
            Vertex(s[2], s[3], k);
            double length = Math.Sqrt((s[2] - s[0]) * (s[2] - s[0]) + (s[3] - s[1]) * (s[3] - s[1]));
            int n = Math.Max(1, (int)Math.Ceiling(length / spacing));
            for (int i = 1; i < n; i++)
            {
                double t = (double)i / n;
                m_Owners[AddSample(s[0] + t * (s[2] - s[0]), s[1] + t * (s[3] - s[1]), size)].Add(k);
            }
        }

        for (int j = 0; j < m_Points.Count; j++)
        {
            Vertex(m_Points[j][0], m_Points[j][1], m_Segments.Count + j);
        }
    }

    private int AddSample(double x, double y, double size)
    {
        // A fixed pseudo-random perturbation of 1e-7 of the extent breaks the cocircular quadruples
        // of evenly spaced samples; it moves the axis by no more than that.
        int i = m_X.Count;
        uint h = (uint)(i + 1) * 2654435761u;
        double jx = ((h & 0xFFFF) / 65535.0 - 0.5) * 2e-7 * size;
        double jy = (((h >> 16) & 0xFFFF) / 65535.0 - 0.5) * 2e-7 * size;
        m_X.Add(x + jx);
        m_Y.Add(y + jy);
        m_Owners.Add(new List<int>());
        return i;
    }

    /// <summary>
    /// Bowyer-Watson: each sample removes the triangles whose circumcircle holds it and fills the
    /// hole with triangles to it. A large enclosing triangle starts it and is dropped at the end.
    /// </summary>
    private void Triangulate()
    {
        int n = m_X.Count;
        double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
        for (int i = 0; i < n; i++)
        {
            minX = Math.Min(minX, m_X[i]);
            maxX = Math.Max(maxX, m_X[i]);
            minY = Math.Min(minY, m_Y[i]);
            maxY = Math.Max(maxY, m_Y[i]);
        }

        double cx = (minX + maxX) / 2, cy = (minY + maxY) / 2;
        double m = 20 * Math.Max(Math.Max(maxX - minX, maxY - minY), 1e-9);
        var X = new double[n + 3];
        var Y = new double[n + 3];
        for (int i = 0; i < n; i++)
        {
            X[i] = m_X[i];
            Y[i] = m_Y[i];
        }

        X[n] = cx - 2 * m; Y[n] = cy - m;
        X[n + 1] = cx + 2 * m; Y[n + 1] = cy - m;
        X[n + 2] = cx; Y[n + 2] = cy + 2 * m;

        var triangles = new List<int[]> { new[] { n, n + 1, n + 2 } };
        var bad = new HashSet<(int, int)>();
        var kept = new List<int[]>();
        for (int p = 0; p < n; p++)
        {
            bad.Clear();
            kept.Clear();
            foreach (var t in triangles)
            {
                if (InCircle(X, Y, t[0], t[1], t[2], p))
                {
                    bad.Add((t[0], t[1]));
                    bad.Add((t[1], t[2]));
                    bad.Add((t[2], t[0]));
                }
                else
                {
                    kept.Add(t);
                }
            }

            if (bad.Count == 0)
            {
                continue;
            }

            foreach (var (a, b) in bad)
            {
                // An edge of one removed triangle only (its reverse is not removed) bounds the hole.
                if (!bad.Contains((b, a)))
                {
                    kept.Add(new[] { a, b, p });
                }
            }

            var swap = triangles;
            triangles = new List<int[]>(kept);
            swap.Clear();
        }

        var byEdge = new Dictionary<(int, int), int>();
        foreach (var t in triangles)
        {
            if (t[0] >= n || t[1] >= n || t[2] >= n)
            {
                continue;
            }

            int index = m_Triangles.Count;
            m_Triangles.Add(t);
            m_Centres.Add(Circumcentre(X, Y, t[0], t[1], t[2]));
            for (int e = 0; e < 3; e++)
            {
                int a = t[e], b = t[(e + 1) % 3];
                if (byEdge.TryGetValue((b, a), out int other))
                {
                    m_VoronoiEdges.Add(new[] { other, index, a, b });
                }
                else
                {
                    byEdge.Add((a, b), index);
                }
            }
        }
    }

    /// <summary>True when p lies strictly inside the circumcircle of the counter-clockwise a, b, c.</summary>
    private static bool InCircle(double[] X, double[] Y, int a, int b, int c, int p)
    {
        double ax = X[a] - X[p], ay = Y[a] - Y[p];
        double bx = X[b] - X[p], by = Y[b] - Y[p];
        double cx = X[c] - X[p], cy = Y[c] - Y[p];
        double det = (ax * ax + ay * ay) * (bx * cy - cx * by)
                   - (bx * bx + by * by) * (ax * cy - cx * ay)
                   + (cx * cx + cy * cy) * (ax * by - bx * ay);
        return det > 0;
    }

    private static double[] Circumcentre(double[] X, double[] Y, int a, int b, int c)
    {
        double bx = X[b] - X[a], by = Y[b] - Y[a];
        double cx = X[c] - X[a], cy = Y[c] - Y[a];
        double d = 2 * (bx * cy - by * cx);
        double b2 = bx * bx + by * by, c2 = cx * cx + cy * cy;
        return new[] { X[a] + (cy * b2 - by * c2) / d, Y[a] + (bx * c2 - cx * b2) / d };
    }

    /// <summary>
    /// Keeps the Voronoi edges between samples of different sites whose ends both lie on a chosen
    /// side of the boundary (left: winding number above 0, right: below 0), whose two samples open
    /// an angle of at least minAngle seen from the edge's middle and lie at least minDistance apart;
    /// then joins them into chains.
    /// </summary>
    public void SelectMedialAxis(double minAngle, double minDistance, bool left, bool right)
    {
        m_Chains.Clear();
        var side = new Dictionary<int, bool>();
        bool OnSide(int t)
        {
            if (!side.TryGetValue(t, out bool ok))
            {
                int w = Winding(m_Centres[t][0], m_Centres[t][1]);
                ok = (left && w > 0) || (right && w < 0);
                side.Add(t, ok);
            }

            return ok;
        }

        var edges = new List<int[]>();
        foreach (var e in m_VoronoiEdges)
        {
            int p = e[2], q = e[3];
            if (m_Owners[p].Exists(m_Owners[q].Contains) || !OnSide(e[0]) || !OnSide(e[1]))
            {
                continue;
            }

            double mx = (m_Centres[e[0]][0] + m_Centres[e[1]][0]) / 2, my = (m_Centres[e[0]][1] + m_Centres[e[1]][1]) / 2;
            double ux = m_X[p] - mx, uy = m_Y[p] - my, vx = m_X[q] - mx, vy = m_Y[q] - my;
            double angle = Math.Atan2(Math.Abs(ux * vy - uy * vx), ux * vx + uy * vy);
            double distance = Math.Sqrt((m_X[p] - m_X[q]) * (m_X[p] - m_X[q]) + (m_Y[p] - m_Y[q]) * (m_Y[p] - m_Y[q]));
            if (angle >= minAngle && distance >= minDistance)
            {
                edges.Add(e);
            }
        }

        BuildChains(edges);
    }

    private int Winding(double x, double y)
    {
        int w = 0;
        foreach (var s in m_Segments)
        {
            double cross = (s[2] - s[0]) * (y - s[1]) - (x - s[0]) * (s[3] - s[1]);
            if (s[1] <= y)
            {
                if (s[3] > y && cross > 0) w++;
            }
            else if (s[3] <= y && cross < 0)
            {
                w--;
            }
        }

        return w;
    }

    /// <summary>
    /// Walks the kept edges from every node that is not a plain pass-through (one or three and more
    /// edges) to the next such node; what is left over are closed loops.
    /// </summary>
    private void BuildChains(List<int[]> edges)
    {
        var byNode = new Dictionary<int, List<int>>();
        for (int i = 0; i < edges.Count; i++)
        {
            for (int k = 0; k < 2; k++)
            {
                if (!byNode.TryGetValue(edges[i][k], out var list)) byNode.Add(edges[i][k], list = new List<int>());
                list.Add(i);
            }
        }

        var used = new bool[edges.Count];
        void Walk(int node, int first)
        {
            var chain = new List<double>(m_Centres[node]);
            int edge = first;
            while (edge >= 0 && !used[edge])
            {
                used[edge] = true;
                node = edges[edge][0] == node ? edges[edge][1] : edges[edge][0];
                chain.AddRange(m_Centres[node]);
                var next = byNode[node];
                edge = next.Count == 2 ? (next[0] == edge ? next[1] : next[0]) : -1;
            }

            m_Chains.Add(chain.ToArray());
        }

        foreach (var pair in byNode)
        {
            if (pair.Value.Count != 2)
            {
                foreach (int e in pair.Value)
                {
                    if (!used[e]) Walk(pair.Key, e);
                }
            }
        }

        for (int i = 0; i < edges.Count; i++)
        {
            if (!used[i]) Walk(edges[i][0], i);
        }
    }
}
