// Stand-in for MIConvexHull's ConvexHull: the hull's points and triangular faces; ConvexHull.Create builds a 3D hull incrementally.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIConvexHull
{
    public class ConvexHull<TVertex, TFace>
        where TVertex : IVertex
        where TFace : ConvexFace<TVertex, TFace>, new()
    {
        public IEnumerable<TVertex> Points { get; internal set; }
        public IEnumerable<TFace> Faces { get; internal set; }
    }

    public static class ConvexHull
    {
        public static ConvexHullCreationResult<TVertex, DefaultConvexFace<TVertex>> Create<TVertex>(IList<TVertex> data, double tolerance = 1e-10)
            where TVertex : IVertex
        {
            return Create<TVertex, DefaultConvexFace<TVertex>>(data, tolerance);
        }

        /// <summary>
        /// 3D hull: a first tetrahedron, then each point outside the current hull removes the faces it sees and is joined to
        /// the horizon. Faces are triangles wound counter-clockwise seen from outside.
        /// </summary>
        public static ConvexHullCreationResult<TVertex, TFace> Create<TVertex, TFace>(IList<TVertex> data, double tolerance = 1e-10)
            where TVertex : IVertex
            where TFace : ConvexFace<TVertex, TFace>, new()
        {
            if (data == null || data.Count < 4)
                return new ConvexHullCreationResult<TVertex, TFace>(null, ConvexHullCreationResultOutcome.NotEnoughVerticesForDimension, "At least four points are needed.");
            // Only the first three coordinates are used, so this stub always builds a 3D hull;
            // MIConvexHull takes the dimension from the vertices and also builds hulls in other
            // dimensions.
            var p = data.Select(v => v.Position).ToList();
            int a = 0, b = -1, c = -1, d = -1;
            for (int i = 1; i < p.Count && b < 0; i++) if (Dist(p[a], p[i]) > tolerance) b = i;
            for (int i = 1; i < p.Count && c < 0 && b >= 0; i++) if (Len(Cross(Sub(p[b], p[a]), Sub(p[i], p[a]))) > tolerance) c = i;
            for (int i = 1; i < p.Count && d < 0 && c >= 0; i++) if (Math.Abs(Orient(p[a], p[b], p[c], p[i])) > tolerance) d = i;
            if (d < 0)
                return new ConvexHullCreationResult<TVertex, TFace>(null, ConvexHullCreationResultOutcome.DegenerateData, "The points are coplanar.");

            var faces = new List<int[]>();
            void AddFace(int x, int y, int z, int inside)
            {
                // Wound so that the inside point lies below the face.
                faces.Add(Orient(p[x], p[y], p[z], p[inside]) < 0 ? new[] { x, y, z } : new[] { x, z, y });
            }
            AddFace(a, b, c, d); AddFace(a, b, d, c); AddFace(a, c, d, b); AddFace(b, c, d, a);
            for (int i = 0; i < p.Count; i++)
            {
                if (i == a || i == b || i == c || i == d) continue;
                var visible = faces.Where(f => Orient(p[f[0]], p[f[1]], p[f[2]], p[i]) > tolerance).ToList();
                if (visible.Count == 0) continue;
                // Horizon: directed edges of visible faces whose reverse is not on a visible face.
                var edges = new HashSet<(int, int)>();
                foreach (var f in visible)
                    for (int k = 0; k < 3; k++) edges.Add((f[k], f[(k + 1) % 3]));
                faces.RemoveAll(f => visible.Contains(f));
                foreach (var (u, v) in edges)
                    if (!edges.Contains((v, u)))
                        faces.Add(new[] { u, v, i });
            }

            var result = new List<TFace>();
            var byEdge = new Dictionary<(int, int), TFace>();
            var faceIdx = new List<int[]>();
            foreach (var f in faces)
            {
                var n = Cross(Sub(p[f[1]], p[f[0]]), Sub(p[f[2]], p[f[0]]));
                double l = Len(n);
                var face = new TFace { Vertices = f.Select(k => data[k]).ToArray(), Normal = new[] { n[0] / l, n[1] / l, n[2] / l }, Adjacency = new TFace[3] };
                result.Add(face);
                faceIdx.Add(f);
                for (int k = 0; k < 3; k++) byEdge[(f[(k + 1) % 3], f[(k + 2) % 3])] = face;
            }
            for (int j = 0; j < result.Count; j++)
                for (int k = 0; k < 3; k++)
                    byEdge.TryGetValue((faceIdx[j][(k + 2) % 3], faceIdx[j][(k + 1) % 3]), out result[j].Adjacency[k]);
            var used = new HashSet<int>(faces.SelectMany(f => f));
            var hull = new ConvexHull<TVertex, TFace> { Points = used.OrderBy(k => k).Select(k => data[k]).ToList(), Faces = result };
            return new ConvexHullCreationResult<TVertex, TFace>(hull, ConvexHullCreationResultOutcome.Success, "");
        }

        static double[] Sub(double[] a, double[] b) => new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };
        static double[] Cross(double[] a, double[] b) => new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        static double Len(double[] a) => Math.Sqrt(a[0] * a[0] + a[1] * a[1] + a[2] * a[2]);
        static double Dist(double[] a, double[] b) => Len(Sub(a, b));
        /// <summary>Positive when q lies on the side the face (x, y, z) faces.</summary>
        static double Orient(double[] x, double[] y, double[] z, double[] q)
        {
            var n = Cross(Sub(y, x), Sub(z, x));
            var d = Sub(q, x);
            return n[0] * d[0] + n[1] * d[1] + n[2] * d[2];
        }
    }
}
