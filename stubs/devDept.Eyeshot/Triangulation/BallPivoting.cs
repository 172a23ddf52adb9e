// Stand-in for devDept Eyeshot's BallPivoting: surface reconstruction of a point cloud into a mesh by ball pivoting (a ball of the
// radius rolled over the points: a seed triangle whose ball holds no other point, then the ball pivoted about each open edge to the
// first point it touches, until no open edge is left; then the next seed). Without a radius, 1.5 times the mean distance of a point
// to its nearest neighbour.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Triangulation
{
    public class BallPivoting : WorkUnit
    {
        public BallPivoting(PointCloud cloud) { Cloud = cloud; }

        public BallPivoting(PointCloud cloud, double radius) : this(cloud) { Radius = radius; }

        public PointCloud Cloud { get; }

        /// <summary>The ball radius (0: from the points' spacing).</summary>
        public double Radius { get; }

        public Mesh Result { get; private set; }

        // An open edge of the surface made so far: from I to J, of the triangle (I, J, K) whose ball is centred at Centre; Active
        // while it is still to be pivoted about.
        private sealed class FrontEdge
        {
            public int I, J, K;
            public Vector3D Centre;
            public bool Active = true;
        }

        private Point3D[] m_Points;
        private double m_Radius;
        private Dictionary<(int, int, int), List<int>> m_Grid;
        private readonly List<IndexTriangle> m_Triangles = new List<IndexTriangle>();
        private readonly Dictionary<(int, int), int> m_EdgeTriangles = new Dictionary<(int, int), int>();
        private readonly Dictionary<(int, int), FrontEdge> m_Front = new Dictionary<(int, int), FrontEdge>();
        private readonly Queue<FrontEdge> m_Queue = new Queue<FrontEdge>();
        private bool[] m_Used;
        private int[] m_FrontEdges;

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            m_Points = Cloud.Vertices ?? new Point3D[0];
            m_Used = new bool[m_Points.Length];
            m_FrontEdges = new int[m_Points.Length];
            m_Radius = Radius > 0 ? Radius : 1.5 * MeanNeighbourDistance();
            if (m_Points.Length < 3 || !(m_Radius > 0))
                throw new InvalidOperationException("The point cloud has too few distinct points to make a mesh of.");
            BuildGrid();

            for (int seed = 0; seed < m_Points.Length; seed++)
            {
                if (worker != null && worker.CancellationPending)
                {
                    if (doWorkEventArgs != null)
                        doWorkEventArgs.Cancel = true;
                    return;
                }
                if (m_Used[seed] || !TrySeed(seed))
                    continue;
                while (m_Queue.Count > 0)
                {
                    FrontEdge edge = m_Queue.Dequeue();
                    if (edge.Active)
                        Pivot(edge);
                }
            }

            var vertices = m_Points.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray();
            Result = new Mesh(Mesh.natureType.Plain, vertices, m_Triangles).Optimize();
            Result.UpdateNormals();
        }

        private double MeanNeighbourDistance()
        {
            // From a sample of the points (every n-th), by brute force over a grid of a first guess of the spacing.
            var box = Bounds();
            double diag = box.Item1.DistanceTo(box.Item2);
            if (diag <= 0)
                return 0;
            double guess = diag / Math.Max(1, Math.Pow(m_Points.Length, 1.0 / 2.0));
            m_Radius = guess;
            BuildGrid();
            int step = Math.Max(1, m_Points.Length / 500);
            double sum = 0;
            int count = 0;
            for (int i = 0; i < m_Points.Length; i += step)
            {
                double best = double.MaxValue;
                foreach (int j in Near(m_Points[i], 2 * guess))
                    if (j != i)
                    {
                        double d = m_Points[i].DistanceTo(m_Points[j]);
                        if (d > 0 && d < best)
                            best = d;
                    }
                if (best < double.MaxValue)
                {
                    sum += best;
                    count++;
                }
            }
            return count > 0 ? sum / count : guess;
        }

        private Tuple<Point3D, Point3D> Bounds()
        {
            var min = new Point3D(m_Points.Min(p => p.X), m_Points.Min(p => p.Y), m_Points.Min(p => p.Z));
            var max = new Point3D(m_Points.Max(p => p.X), m_Points.Max(p => p.Y), m_Points.Max(p => p.Z));
            return Tuple.Create(min, max);
        }

        // Points hashed into cubes of the ball's diameter.
        private void BuildGrid()
        {
            m_Grid = new Dictionary<(int, int, int), List<int>>();
            for (int i = 0; i < m_Points.Length; i++)
            {
                var key = Cell(m_Points[i]);
                if (!m_Grid.TryGetValue(key, out var list))
                    m_Grid[key] = list = new List<int>();
                list.Add(i);
            }
        }

        private (int, int, int) Cell(Point3D p)
        {
            double size = 2 * m_Radius;
            return ((int)Math.Floor(p.X / size), (int)Math.Floor(p.Y / size), (int)Math.Floor(p.Z / size));
        }

        // The points within distance of p (distance at most the ball's diameter).
        private IEnumerable<int> Near(Point3D p, double distance)
        {
            var c = Cell(p);
            double d2 = distance * distance;
            for (int x = c.Item1 - 1; x <= c.Item1 + 1; x++)
                for (int y = c.Item2 - 1; y <= c.Item2 + 1; y++)
                    for (int z = c.Item3 - 1; z <= c.Item3 + 1; z++)
                        if (m_Grid.TryGetValue((x, y, z), out var list))
                            foreach (int i in list)
                                if (Point3D.DistanceSquared(p, m_Points[i]) <= d2)
                                    yield return i;
        }

        // The centre of the ball of the radius through a, b, c on the side of the triangle's normal; false when the triangle's
        // circle is wider than the ball.
        private bool BallCentre(int a, int b, int c, out Vector3D centre)
        {
            centre = null;
            Point3D pa = m_Points[a];
            Vector3D u = m_Points[b] - pa, v = m_Points[c] - pa;
            Vector3D w = Vector3D.Cross(u, v);
            double w2 = w.LengthSquared;
            if (w2 < 1e-24)
                return false;
            Vector3D toCircumcentre = Vector3D.Cross(v * u.LengthSquared - u * v.LengthSquared, w) / (2 * w2);
            double h2 = m_Radius * m_Radius - toCircumcentre.LengthSquared;
            if (h2 < 0)
                return false;
            Vector3D n = w / Math.Sqrt(w2);
            centre = new Vector3D(pa.X, pa.Y, pa.Z) + toCircumcentre + n * Math.Sqrt(h2);
            return true;
        }

        // No point but a, b, c inside the ball.
        private bool IsEmpty(Vector3D centre, int a, int b, int c)
        {
            var p = new Point3D(centre.X, centre.Y, centre.Z);
            double limit = m_Radius * (1 - 1e-9);
            foreach (int i in Near(p, limit))
                if (i != a && i != b && i != c && p.DistanceTo(m_Points[i]) < limit)
                    return false;
            return true;
        }

        private static (int, int) Key(int a, int b) => a < b ? (a, b) : (b, a);

        private int EdgeCount(int a, int b) => m_EdgeTriangles.TryGetValue(Key(a, b), out int n) ? n : 0;

        private bool TrySeed(int a)
        {
            var near = Near(m_Points[a], 2 * m_Radius).Where(i => i != a && !m_Used[i]).OrderBy(i => Point3D.DistanceSquared(m_Points[a], m_Points[i])).ToList();
            for (int x = 0; x < near.Count; x++)
                for (int y = x + 1; y < near.Count; y++)
                {
                    int b = near[x], c = near[y];
                    foreach (var (p, q) in new[] { (b, c), (c, b) })
                        if (BallCentre(a, p, q, out Vector3D centre) && IsEmpty(centre, a, p, q))
                        {
                            AddTriangle(a, p, q, centre, null);
                            return true;
                        }
                }
            return false;
        }

        // Rolls the ball of the edge's triangle about the edge (away from the triangle) to the first point it touches.
        private void Pivot(FrontEdge edge)
        {
            Point3D pi = m_Points[edge.I], pj = m_Points[edge.J];
            Vector3D axis = pj - pi;
            axis.Normalize();
            var mid = new Vector3D((pi.X + pj.X) / 2, (pi.Y + pj.Y) / 2, (pi.Z + pj.Z) / 2);
            Vector3D from = edge.Centre - mid;
            Vector3D normal = Vector3D.Cross(pj - pi, m_Points[edge.K] - pi);
            normal.Normalize();
            int best = -1;
            double bestAngle = double.MaxValue;
            Vector3D bestCentre = null;
            foreach (int m in Near(new Point3D(mid.X, mid.Y, mid.Z), 2 * m_Radius))
            {
                if (m == edge.I || m == edge.J || m == edge.K)
                    continue;
                // A point inside the surface already made is closed off.
                if (m_Used[m] && !OnFront(m))
                    continue;
                if (!BallCentre(edge.J, edge.I, m, out Vector3D centre))
                    continue;
                // No folding back over the triangle (where the ball rolls round the rim of an open sheet to its far side).
                Vector3D candidateNormal = Vector3D.Cross(pi - pj, m_Points[m] - pj);
                candidateNormal.Normalize();
                if (Vector3D.Dot(normal, candidateNormal) < -0.5)
                    continue;
                Vector3D to = centre - mid;
                double angle = Math.Atan2(Vector3D.Dot(axis, Vector3D.Cross(from, to)), Vector3D.Dot(from, to));
                // A point on the same ball (four points on one circle) is touched without turning it.
                if (angle < -1e-9)
                    angle += 2 * Math.PI;
                angle = Math.Max(angle, 0);
                if (angle >= bestAngle)
                    continue;
                if (!CanJoin(edge.I, m) || !CanJoin(m, edge.J))
                    continue;
                best = m;
                bestAngle = angle;
                bestCentre = centre;
            }
            // Without a point the edge stays open (a triangle made later may still close it).
            edge.Active = false;
            if (best >= 0 && IsEmpty(bestCentre, edge.J, edge.I, best))
            {
                RemoveFront(edge);
                AddTriangle(edge.J, edge.I, best, bestCentre, edge);
            }
        }

        private bool OnFront(int v) => m_FrontEdges[v] > 0;

        private void RemoveFront(FrontEdge edge)
        {
            edge.Active = false;
            if (m_Front.Remove((edge.I, edge.J)))
            {
                m_FrontEdges[edge.I]--;
                m_FrontEdges[edge.J]--;
            }
        }

        // The new triangle's edge from a to b: free, or the open edge from b to a it closes.
        private bool CanJoin(int a, int b)
        {
            int n = EdgeCount(a, b);
            return n == 0 || (n == 1 && m_Front.ContainsKey((b, a)));
        }

        private void AddTriangle(int a, int b, int c, Vector3D centre, FrontEdge pivoted)
        {
            m_Triangles.Add(new IndexTriangle(a, b, c));
            m_Used[a] = m_Used[b] = m_Used[c] = true;
            foreach (var (p, q, r) in new[] { (a, b, c), (b, c, a), (c, a, b) })
            {
                m_EdgeTriangles[Key(p, q)] = EdgeCount(p, q) + 1;
                if (pivoted != null && ((p == pivoted.J && q == pivoted.I) || (p == pivoted.I && q == pivoted.J)))
                    continue;
                if (m_Front.TryGetValue((q, p), out FrontEdge open))
                {
                    // Glued to the open edge running the other way: both sides are made.
                    RemoveFront(open);
                    continue;
                }
                var edge = new FrontEdge { I = p, J = q, K = r, Centre = centre };
                m_Front[(p, q)] = edge;
                m_FrontEdges[p]++;
                m_FrontEdges[q]++;
                m_Queue.Enqueue(edge);
            }
        }
    }
}
