// Stand-in for devDept Eyeshot's Utility (mesh edges): the edges of a triangle list, each listed once.
using System;
using System.Collections.Generic;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// Every edge of the triangles once: edgesPerVertex[v] lists the edges whose smaller vertex index is v, each with the
        /// triangles it belongs to.
        /// </summary>
        public static void GetEdgesWithoutDuplicates(IList<IndexTriangle> triangles, int vertexCount, out LinkedList<SharedEdge>[] edgesPerVertex)
        {
            edgesPerVertex = new LinkedList<SharedEdge>[vertexCount];
            for (int t = 0; t < triangles.Count; t++)
            {
                var tri = triangles[t];
                int[] v = { tri.V1, tri.V2, tri.V3 };
                for (int k = 0; k < 3; k++)
                {
                    int a = Math.Min(v[k], v[(k + 1) % 3]), b = Math.Max(v[k], v[(k + 1) % 3]);
                    var list = edgesPerVertex[a] ?? (edgesPerVertex[a] = new LinkedList<SharedEdge>());
                    SharedEdge found = null;
                    foreach (var e in list)
                        if (e.V2 == b) { found = e; break; }
                    if (found == null) list.AddLast(new SharedEdge(a, b, t));
                    else if (found.Triangle2 < 0) found.Triangle2 = t;
                }
            }
        }
    }
}
