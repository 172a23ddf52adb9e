// Stand-in for the vroni interop's VroniContext: one medial-axis computation (sites in, Voronoi diagram, medial axis, edges with
// clearances and contacts out), run on this stand-in's MedialAxis engine; clearances and contacts are measured against the input.
using System;
using System.Collections.Generic;

namespace MedialAxisTransform.Interop.VroniLib
{
    public class VroniContext : IDisposable
    {
        private readonly MedialAxis m_Engine = new MedialAxis();
        // The input boundary as segments (arcs as their chords), for clearances and contacts.
        private readonly List<double[]> m_Boundary = new List<double[]>();
        private readonly List<MATPoint> m_Nodes = new List<MATPoint>();
        private readonly List<double> m_NodeClearance = new List<double>();
        private List<MATEdge> m_Edges;

        public static string Version => "medial-axis stand-in 1.0";

        public VroniContext()
        {
            m_Engine.Reset();
        }

        public void AddSegment(double sx, double sy, double ex, double ey)
        {
            m_Engine.AddSegment(sx, sy, ex, ey);
            m_Boundary.Add(new[] { sx, sy, ex, ey });
        }

        /// <summary>A closed ring from flat x,y pairs (the last point joins the first).</summary>
        public void AddClosedPolygon(double[] xy)
        {
            int n = xy.Length / 2;
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                AddSegment(xy[2 * i], xy[2 * i + 1], xy[2 * j], xy[2 * j + 1]);
            }
        }

        /// <summary>An arc from start to end about the centre, counter-clockwise when ccw (5 degree chords).</summary>
        public void AddArc(double sx, double sy, double ex, double ey, double cx, double cy, bool ccw)
        {
            double r = Math.Sqrt((sx - cx) * (sx - cx) + (sy - cy) * (sy - cy));
            double a1 = Math.Atan2(sy - cy, sx - cx);
            double sweep = Math.Atan2(ey - cy, ex - cx) - a1;
            if (ccw && sweep <= 0) sweep += 2 * Math.PI;
            if (!ccw && sweep >= 0) sweep -= 2 * Math.PI;
            int n = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 36)));
            double px = sx, py = sy;
            for (int i = 1; i <= n; i++)
            {
                double qx = i == n ? ex : cx + r * Math.Cos(a1 + sweep * i / n);
                double qy = i == n ? ey : cy + r * Math.Sin(a1 + sweep * i / n);
                AddSegment(px, py, qx, qy);
                px = qx;
                py = qy;
            }
        }

        public void ComputeVD()
        {
            m_Engine.ComputeDiagram();
        }

        /// <summary>The medial axis on the side(s) asked for; pieces whose boundary points lie less than offset apart are left out.</summary>
        public void ComputeMAT(double offset, MATSide side)
        {
            m_Engine.SelectMedialAxis(0.0, offset, side != MATSide.Right, side != MATSide.Left);
            m_Edges = null;
        }

        public List<MATEdge> GetAllMATEdges()
        {
            if (m_Edges != null) return m_Edges;
            m_Edges = new List<MATEdge>();
            m_Nodes.Clear();
            m_NodeClearance.Clear();
            foreach (var chain in m_Engine.Chains())
            {
                for (int i = 0; i + 3 < chain.Length; i += 2)
                {
                    double x0 = chain[i], y0 = chain[i + 1], x1 = chain[i + 2], y1 = chain[i + 3];
                    double dx = x1 - x0, dy = y1 - y0;
                    double r0 = Clearance(x0, y0), r1 = Clearance(x1, y1);
                    bool firstIsMin = r0 <= r1;
                    double mx = firstIsMin ? x0 : x1, my = firstIsMin ? y0 : y1;
                    double nx = firstIsMin ? x1 : x0, ny = firstIsMin ? y1 : y0;
                    m_Edges.Add(new MATEdge
                    {
                        X0 = x0, Y0 = y0, X1 = x1, Y1 = y1,
                        RMin = Math.Min(r0, r1), RMax = Math.Max(r0, r1),
                        ContactLeftMin = Contact(mx, my, dx, dy, true),
                        ContactRightMin = Contact(mx, my, dx, dy, false),
                        ContactLeftMax = Contact(nx, ny, dx, dy, true),
                        ContactRightMax = Contact(nx, ny, dx, dy, false),
                    });
                    AddNode(x0, y0, r0);
                    AddNode(x1, y1, r1);
                }
            }
            return m_Edges;
        }

        /// <summary>The node of the largest clearance (the centre of the largest inscribed circle); throws when there is no axis.</summary>
        public int GetMATRoot()
        {
            GetAllMATEdges();
            if (m_Nodes.Count == 0) throw new InvalidOperationException("No medial axis computed.");
            int best = 0;
            for (int i = 1; i < m_Nodes.Count; i++)
                if (m_NodeClearance[i] > m_NodeClearance[best]) best = i;
            return best;
        }

        public (double, double) GetMATNodePosition(int node)
        {
            GetAllMATEdges();
            return (m_Nodes[node].X, m_Nodes[node].Y);
        }

        public double GetMATRootClearance() => m_NodeClearance[GetMATRoot()];

        public void Dispose()
        {
            m_Engine.Reset();
        }

        private void AddNode(double x, double y, double r)
        {
            for (int i = 0; i < m_Nodes.Count; i++)
                if (Math.Abs(m_Nodes[i].X - x) < 1e-9 && Math.Abs(m_Nodes[i].Y - y) < 1e-9) return;
            m_Nodes.Add(new MATPoint(x, y));
            m_NodeClearance.Add(r);
        }

        private static MATPoint Nearest(double[] s, double x, double y)
        {
            double dx = s[2] - s[0], dy = s[3] - s[1];
            double l2 = dx * dx + dy * dy;
            double t = l2 > 0 ? Math.Max(0, Math.Min(1, ((x - s[0]) * dx + (y - s[1]) * dy) / l2)) : 0;
            return new MATPoint(s[0] + t * dx, s[1] + t * dy);
        }

        private double Clearance(double x, double y)
        {
            double best = double.MaxValue;
            foreach (var s in m_Boundary)
            {
                var q = Nearest(s, x, y);
                best = Math.Min(best, Math.Sqrt((q.X - x) * (q.X - x) + (q.Y - y) * (q.Y - y)));
            }
            return best;
        }

        /// <summary>The nearest boundary point on the left (or right) of the direction (dx, dy) at (x, y); the nearest of all when none lies there.</summary>
        private MATPoint Contact(double x, double y, double dx, double dy, bool left)
        {
            MATPoint best = new MATPoint(x, y), any = best;
            double bestD = double.MaxValue, anyD = double.MaxValue;
            foreach (var s in m_Boundary)
            {
                var q = Nearest(s, x, y);
                double d = (q.X - x) * (q.X - x) + (q.Y - y) * (q.Y - y);
                if (d < anyD) { anyD = d; any = q; }
                double cross = dx * (q.Y - y) - dy * (q.X - x);
                if ((left ? cross > 0 : cross < 0) && d < bestD) { bestD = d; best = q; }
            }
            return bestD < double.MaxValue ? best : any;
        }
    }
}
