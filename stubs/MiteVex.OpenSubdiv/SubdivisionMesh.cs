// Stand-in for the OpenSubdiv wrapper's entry points: uniform Catmull-Clark refinement of a polygon mesh (boundary edges and
// corners kept sharp), and the limit surface of a regular quad grid as bicubic Bezier patches (one per face: a regular grid has
// no extraordinary vertices, so no isolation level or tagged face refines further; boundaries are sharp creases).
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.OpenSubdiv
{
    public static class SubdivisionMesh
    {
        public static SubdivisionResult Subdivide(OsdVertex[] vertices, int[][] faces, int levels)
        {
            OsdVertex[] v = vertices;
            int[][] f = faces;
            for (int l = 0; l < levels; l++)
                Refine(ref v, ref f);
            return new SubdivisionResult(v, f);
        }

        public static PatchData[] ExtractAdaptivePatches(OsdVertex[] vertices, int[][] quads, int[][] creaseEdges, int isolationLevel)
        {
            return ExtractAdaptivePatches(vertices, quads, creaseEdges, isolationLevel, null);
        }

        public static PatchData[] ExtractAdaptivePatches(OsdVertex[] vertices, int[][] quads, int[][] creaseEdges, int isolationLevel, int[] selectedFaces)
        {
            if (quads.Length == 0) return new PatchData[0];
            // The grid layout: vertex (i, j) at i * cols + j, face (i, j) as (i,j), (i+1,j), (i+1,j+1), (i,j+1).
            int cols = quads[0][1] - quads[0][0];
            int rows = cols > 0 ? vertices.Length / cols : 0;
            // Only regular quad grids are accepted here, one patch per face, and creaseEdges,
            // isolationLevel and selectedFaces are never read; OpenSubdiv's adaptive refinement
            // also takes irregular meshes, refining around extraordinary vertices down to the
            // isolation level.
            if (cols < 2 || rows < 2 || rows * cols != vertices.Length || quads.Length != (rows - 1) * (cols - 1))
                throw new NotSupportedException("Limit patches are available for regular quad grids only.");

            // Control net grown by one ring of points mirrored through the boundary (2 b - inner), so that
            // the limit surface ends on the boundary curve and interpolates the corners.
            var net = new OsdVertex[rows + 2, cols + 2];
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    net[i + 1, j + 1] = vertices[i * cols + j];
            for (int i = 1; i <= rows; i++)
            {
                net[i, 0] = net[i, 1] * 2 - net[i, 2];
                net[i, cols + 1] = net[i, cols] * 2 - net[i, cols - 1];
            }
            for (int j = 0; j <= cols + 1; j++)
            {
                net[0, j] = net[1, j] * 2 - net[2, j];
                net[rows + 1, j] = net[rows, j] * 2 - net[rows - 1, j];
            }

            var patches = new List<PatchData>();
            for (int i = 0; i < rows - 1; i++)
            {
                for (int j = 0; j < cols - 1; j++)
                {
                    var b = new OsdVertex[4, 4];
                    for (int r = 0; r < 4; r++)
                        for (int c = 0; c < 4; c++)
                            b[r, c] = net[i + r, j + c];
                    patches.Add(new PatchData(ToBezier(b)));
                }
            }
            return patches.ToArray();
        }

        /// <summary>The Bezier control points of a uniform bicubic B-spline patch, row-major.</summary>
        private static OsdVertex[] ToBezier(OsdVertex[,] b)
        {
            var rowsDone = new OsdVertex[4, 4];
            for (int r = 0; r < 4; r++)
            {
                var z = Segment(b[r, 0], b[r, 1], b[r, 2], b[r, 3]);
                for (int c = 0; c < 4; c++) rowsDone[r, c] = z[c];
            }
            var result = new OsdVertex[16];
            for (int c = 0; c < 4; c++)
            {
                var z = Segment(rowsDone[0, c], rowsDone[1, c], rowsDone[2, c], rowsDone[3, c]);
                for (int r = 0; r < 4; r++) result[r * 4 + c] = z[r];
            }
            return result;
        }

        /// <summary>Bezier points of the uniform cubic B-spline segment of four control points.</summary>
        private static OsdVertex[] Segment(OsdVertex p0, OsdVertex p1, OsdVertex p2, OsdVertex p3)
        {
            return new[]
            {
                (p0 + p1 * 4 + p2) * (1.0 / 6),
                (p1 * 2 + p2) * (1.0 / 3),
                (p1 + p2 * 2) * (1.0 / 3),
                (p1 + p2 * 4 + p3) * (1.0 / 6)
            };
        }

        /// <summary>One Catmull-Clark step: vertex points, then edge points, then face points; each n-gon becomes n quads.</summary>
        private static void Refine(ref OsdVertex[] vertices, ref int[][] faces)
        {
            OsdVertex[] v = vertices;
            int[][] f = faces;
            int nv = v.Length;
            var facePts = f.Select(face => face.Aggregate(new OsdVertex(), (s, i) => s + v[i]) * (1.0 / face.Length)).ToArray();

            var edgeIndex = new Dictionary<long, int>();
            var edgeEnds = new List<int[]>();
            var edgeFaces = new List<List<int>>();
            for (int fi = 0; fi < f.Length; fi++)
            {
                for (int k = 0; k < f[fi].Length; k++)
                {
                    int a = f[fi][k], b = f[fi][(k + 1) % f[fi].Length];
                    long key = Key(a, b);
                    if (!edgeIndex.TryGetValue(key, out int e))
                    {
                        e = edgeEnds.Count;
                        edgeIndex[key] = e;
                        edgeEnds.Add(new[] { a, b });
                        edgeFaces.Add(new List<int>());
                    }
                    edgeFaces[e].Add(fi);
                }
            }

            var edgePts = new OsdVertex[edgeEnds.Count];
            for (int e = 0; e < edgeEnds.Count; e++)
            {
                OsdVertex mid = (v[edgeEnds[e][0]] + v[edgeEnds[e][1]]) * 0.5;
                edgePts[e] = edgeFaces[e].Count == 2
                    ? (v[edgeEnds[e][0]] + v[edgeEnds[e][1]] + facePts[edgeFaces[e][0]] + facePts[edgeFaces[e][1]]) * 0.25
                    : mid;
            }

            var vertEdges = Enumerable.Range(0, nv).Select(_ => new List<int>()).ToArray();
            var vertFaces = Enumerable.Range(0, nv).Select(_ => new List<int>()).ToArray();
            for (int e = 0; e < edgeEnds.Count; e++)
            {
                vertEdges[edgeEnds[e][0]].Add(e);
                vertEdges[edgeEnds[e][1]].Add(e);
            }
            for (int fi = 0; fi < f.Length; fi++)
                foreach (int i in f[fi]) vertFaces[i].Add(fi);

            var vertPts = new OsdVertex[nv];
            for (int i = 0; i < nv; i++)
            {
                var boundary = vertEdges[i].Where(e => edgeFaces[e].Count != 2).ToList();
                if (boundary.Count == 0 && vertFaces[i].Count > 0)
                {
                    int n = vertEdges[i].Count;
                    OsdVertex q = vertFaces[i].Aggregate(new OsdVertex(), (s, fi) => s + facePts[fi]) * (1.0 / vertFaces[i].Count);
                    OsdVertex r = vertEdges[i].Aggregate(new OsdVertex(), (s, e) => s + (v[edgeEnds[e][0]] + v[edgeEnds[e][1]]) * 0.5) * (1.0 / n);
                    vertPts[i] = (q + r * 2 + v[i] * (n - 3)) * (1.0 / n);
                }
                else if (boundary.Count == 2 && vertFaces[i].Count > 1)
                {
                    OsdVertex p1 = v[Other(edgeEnds[boundary[0]], i)], p2 = v[Other(edgeEnds[boundary[1]], i)];
                    vertPts[i] = (v[i] * 6 + p1 + p2) * (1.0 / 8);
                }
                else
                {
                    // A corner (one face) or an isolated point stays where it is.
                    vertPts[i] = v[i];
                }
            }

            var newV = new List<OsdVertex>(nv + edgePts.Length + facePts.Length);
            newV.AddRange(vertPts);
            newV.AddRange(edgePts);
            newV.AddRange(facePts);
            var newF = new List<int[]>();
            for (int fi = 0; fi < f.Length; fi++)
            {
                int n = f[fi].Length;
                for (int k = 0; k < n; k++)
                {
                    int a = f[fi][k], next = f[fi][(k + 1) % n], prev = f[fi][(k + n - 1) % n];
                    newF.Add(new[]
                    {
                        a,
                        nv + edgeIndex[Key(a, next)],
                        nv + edgePts.Length + fi,
                        nv + edgeIndex[Key(prev, a)]
                    });
                }
            }
            vertices = newV.ToArray();
            faces = newF.ToArray();
        }

        private static int Other(int[] edge, int i) => edge[0] == i ? edge[1] : edge[0];

        private static long Key(int a, int b) => a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;
    }
}
