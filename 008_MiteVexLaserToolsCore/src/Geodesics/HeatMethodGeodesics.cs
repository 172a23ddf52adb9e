using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// Geodesic distance by the heat method (K. Crane, C. Weischedel, M. Wardetzky, "Geodesics in
    /// Heat", ACM TOG 32 (2013)): heat diffused from the seed band for a short time t = h² (h the
    /// mean edge length), its normalised negative gradient per triangle, and the Poisson equation of
    /// that field's divergence; cotangent Laplacian and lumped masses, both systems solved by
    /// Jacobi-preconditioned conjugate gradients. On a surface with a rim the heat flow is the mean
    /// of its Neumann and Dirichlet solutions, as the paper suggests.
    /// </summary>
    internal static class HeatMethodGeodesics
    {
        /// <summary>
        /// Distance of every vertex from the band, shifted so the band reads its given distances on
        /// average; vertices not connected to the band stay infinity.
        /// </summary>
        public static double[] DistanceFieldFromBand(Mesh mesh, Dictionary<int, double> band)
        {
            Point3D[] v = mesh.Vertices;
            IndexTriangle[] tris = mesh.Triangles;
            int n = v.Length;

            // Cotangent weights (positive semidefinite Laplacian L) and lumped masses.
            var weights = new Dictionary<long, double>();
            var diagonal = new double[n];
            var mass = new double[n];
            var cot = new double[tris.Length, 3];
            var normals = new Vector3D[tris.Length];
            var areas = new double[tris.Length];
            for (int t = 0; t < tris.Length; t++)
            {
                Vector3D cross = Vector3D.Cross(v[tris[t].V2] - v[tris[t].V1], v[tris[t].V3] - v[tris[t].V1]);
                double area = 0.5 * cross.Length;
                areas[t] = area;
                if (area <= 1e-300)
                    continue;
                normals[t] = cross * (1.0 / cross.Length);
                for (int k = 0; k < 3; k++)
                {
                    int i = tris[t][k], j = tris[t][(k + 1) % 3], o = tris[t][(k + 2) % 3];
                    // Cotangent of the angle at o, opposite edge ij.
                    Vector3D a = v[i] - v[o], b = v[j] - v[o];
                    double c = Vector3D.Dot(a, b) / Vector3D.Cross(a, b).Length;
                    cot[t, (k + 2) % 3] = c;
                    long key = i < j ? (long)i * n + j : (long)j * n + i;
                    double w;
                    weights.TryGetValue(key, out w);
                    weights[key] = w + 0.5 * c;
                    diagonal[i] += 0.5 * c;
                    diagonal[j] += 0.5 * c;
                    mass[tris[t][k]] += area / 3.0;
                }
            }

            var rows = new List<(int, double)>[n];
            for (int i = 0; i < n; i++)
                rows[i] = new List<(int, double)>(6);
            foreach (var kv in weights)
            {
                int i = (int)(kv.Key / n), j = (int)(kv.Key % n);
                rows[i].Add((j, -kv.Value));
                rows[j].Add((i, -kv.Value));
            }

            double h = GeodesicFromCurve.MeanEdgeLength(mesh);
            double time = h * h;

            // 1. Heat flow: (M + t L) u = M u0, u0 = 1 on the band.
            var rhs = new double[n];
            foreach (int b in band.Keys)
                rhs[b] = mass[b];
            // On a surface with a rim the Neumann and Dirichlet (u = 0 on the rim) solutions are
            // averaged, which keeps the level lines from bending at the rim.
            double[] u = Solve(rows, diagonal, mass, time, 1.0, rhs, null);
            bool[] rim = RimVertices(mesh);
            if (Array.IndexOf(rim, true) >= 0)
            {
                double[] ud = Solve(rows, diagonal, mass, time, 1.0, rhs, rim);
                for (int i = 0; i < n; i++)
                    u[i] = 0.5 * (u[i] + ud[i]);
            }

            // 2. X = -grad u / |grad u| per triangle; 3. its integrated divergence per vertex.
            var divergence = new double[n];
            for (int t = 0; t < tris.Length; t++)
            {
                if (normals[t] == null)
                    continue;
                var grad = new Vector3D(0, 0, 0);
                for (int k = 0; k < 3; k++)
                {
                    int i = tris[t][k];
                    Vector3D opposite = v[tris[t][(k + 2) % 3]] - v[tris[t][(k + 1) % 3]];
                    grad = grad + Vector3D.Cross(normals[t], opposite) * (u[i] / (2 * areas[t]));
                }

                double len = grad.Length;
                if (len <= 1e-300)
                    continue;
                Vector3D x = grad * (-1.0 / len);
                for (int k = 0; k < 3; k++)
                {
                    int i = tris[t][k], j = tris[t][(k + 1) % 3], o = tris[t][(k + 2) % 3];
                    // Edges from i: to j (angle at o opposite) and to o (angle at j opposite).
                    divergence[i] += 0.5 * (cot[t, (k + 2) % 3] * Vector3D.Dot(v[j] - v[i], x) + cot[t, (k + 1) % 3] * Vector3D.Dot(v[o] - v[i], x));
                }
            }

            // 4. Poisson: L phi = -div (a small mass term pins the constant).
            for (int i = 0; i < n; i++)
                divergence[i] = -divergence[i];
            double[] phi = Solve(rows, diagonal, mass, 1.0, 1e-8, divergence, null);

            // Shift onto the band's distances; vertices the band does not reach stay infinite.
            double shift = 0;
            foreach (var kv in band)
                shift += phi[kv.Key] - kv.Value;
            shift /= Math.Max(1, band.Count);
            bool[] reached = Reached(mesh, band);
            var field = new double[n];
            for (int i = 0; i < n; i++)
                field[i] = reached[i] ? Math.Max(0.0, phi[i] - shift) : double.PositiveInfinity;
            return field;
        }

        /// <summary>
        /// Solves (massFactor M + stiffness L) x = b by Jacobi-preconditioned conjugate gradients; the
        /// pinned vertices (if any) are held at 0.
        /// </summary>
        private static double[] Solve(List<(int, double)>[] rows, double[] diagonal, double[] mass, double stiffness, double massFactor, double[] b, bool[] pinned)
        {
            int n = b.Length;
            Func<double[], double[]> apply = x =>
            {
                var y = new double[n];
                for (int i = 0; i < n; i++)
                {
                    if (pinned != null && pinned[i])
                        continue;
                    double s = (massFactor * mass[i] + stiffness * diagonal[i]) * x[i];
                    foreach (var e in rows[i])
                        if (pinned == null || !pinned[e.Item1])
                            s += stiffness * e.Item2 * x[e.Item1];
                    y[i] = s;
                }

                return y;
            };
            var pre = new double[n];
            for (int i = 0; i < n; i++)
            {
                double d = massFactor * mass[i] + stiffness * diagonal[i];
                pre[i] = d > 1e-300 && (pinned == null || !pinned[i]) ? 1.0 / d : 0.0;
            }

            var xk = new double[n];
            var r = (double[])b.Clone();
            if (pinned != null)
                for (int i = 0; i < n; i++)
                    if (pinned[i])
                        r[i] = 0;
            var z = new double[n];
            for (int i = 0; i < n; i++)
                z[i] = pre[i] * r[i];
            var p = (double[])z.Clone();
            double rz = Dot(r, z);
            double bnorm = Math.Sqrt(Dot(b, b));
            if (bnorm <= 0)
                return xk;
            for (int it = 0; it < Math.Max(1000, 4 * (int)Math.Sqrt(n) * 10); it++)
            {
                double[] ap = apply(p);
                double pap = Dot(p, ap);
                if (pap <= 0)
                    break;
                double alpha = rz / pap;
                for (int i = 0; i < n; i++)
                {
                    xk[i] += alpha * p[i];
                    r[i] -= alpha * ap[i];
                }

                if (Math.Sqrt(Dot(r, r)) <= 1e-10 * bnorm)
                    break;
                for (int i = 0; i < n; i++)
                    z[i] = pre[i] * r[i];
                double rzNew = Dot(r, z);
                double beta = rzNew / rz;
                rz = rzNew;
                for (int i = 0; i < n; i++)
                    p[i] = z[i] + beta * p[i];
            }

            return xk;
        }

        private static double Dot(double[] a, double[] b)
        {
            double s = 0;
            for (int i = 0; i < a.Length; i++)
                s += a[i] * b[i];
            return s;
        }

        /// <summary>Vertices on edges used by one triangle only.</summary>
        private static bool[] RimVertices(Mesh mesh)
        {
            var rim = new bool[mesh.Vertices.Length];
            foreach (List<int> loop in MeshSurfaceQuery.BoundaryLoops(mesh))
                foreach (int i in loop)
                    rim[i] = true;
            return rim;
        }

        /// <summary>Vertices joined to the band by triangle edges.</summary>
        private static bool[] Reached(Mesh mesh, Dictionary<int, double> band)
        {
            var reached = new bool[mesh.Vertices.Length];
            List<int>[] vt = GeodesicFromCurve.VertexTriangles(mesh);
            var stack = new Stack<int>();
            foreach (int b in band.Keys)
                if (b >= 0 && b < reached.Length && !reached[b])
                {
                    reached[b] = true;
                    stack.Push(b);
                }

            while (stack.Count > 0)
            {
                int i = stack.Pop();
                if (vt[i] == null)
                    continue;
                foreach (int t in vt[i])
                    for (int k = 0; k < 3; k++)
                    {
                        int j = mesh.Triangles[t][k];
                        if (!reached[j])
                        {
                            reached[j] = true;
                            stack.Push(j);
                        }
                    }
            }

            return reached;
        }
    }
}
