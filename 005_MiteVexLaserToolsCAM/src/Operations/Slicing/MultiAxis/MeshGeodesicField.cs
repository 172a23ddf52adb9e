using System;
using System.Collections.Generic;
using devDept.Geometry;
using g3;
using gs;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    /// <summary>
    /// Geodesic-distance fields on a triangle mesh, computed by fast marching.
    /// Fast marching: J.A. Sethian, "A Fast Marching Level Set Method for Monotonically
    /// Advancing Fronts", PNAS 93 (1996) 1591-1595.
    /// </summary>
    public static class MeshGeodesicField
    {
        /// <summary>
        /// Fast-marching vertex states: Far is untouched, Considered is queued with a tentative
        /// distance, Accepted is final.
        /// </summary>
        private const byte Far = 0, Considered = 1, Accepted = 2;

        /// <summary>
        /// Geodesic distance from every mesh boundary (open-edge) vertex. Vertices not connected to
        /// any boundary end up with <see cref="double.PositiveInfinity"/>.
        /// </summary>
        public static double[] FromBoundary(g3.DMesh3 mesh)
        {
            // Seeds are every vertex of a boundary (open) edge.
            var seeds = new List<int>();
            // A vertex shared by two boundary edges is listed twice; FromSeeds skips the repeat.
            foreach (var eid in mesh.EdgeIndices())
            {
                if (!mesh.IsBoundaryEdge(eid)) continue;
                var ev = mesh.GetEdgeV(eid);
                seeds.Add(ev.a);
                seeds.Add(ev.b);
            }

            return FromSeeds(mesh, seeds);
        }

        /// <summary>
        /// Approximated geodesic distance from a seed set over the surface. A vertex with two
        /// accepted triangle neighbours is updated across the triangle; otherwise, or when that
        /// update has no admissible solution, the plain edge update is used.
        /// </summary>
        public static double[] FromSeeds(g3.DMesh3 mesh, IEnumerable<int> seeds)
        {
            // Arrays are sized by MaxVertexID, so ids of deleted vertices keep a slot and stay at
            // infinity.
            var n = mesh.MaxVertexID;
            var dist = new double[n];
            var state = new byte[n];

            for (var i = 0; i < n; i++)
            {
                dist[i] = double.PositiveInfinity;
                state[i] = Far;
            }

            // Ties on distance are broken by vertex id, so two vertices at equal distance are both
            // kept in the set rather than merged as duplicates.
            var heap = new SortedSet<KeyValuePair<double, int>>(
                Comparer<KeyValuePair<double, int>>.Create((a, b) =>
                {
                    if (a.Key == b.Key) return a.Value.CompareTo(b.Value);
                    return a.Key.CompareTo(b.Key);
                }));

            foreach (var s in seeds)
            {
                // Out-of-range or deleted seed ids are ignored rather than throwing.
                if (s < 0 || s >= n || !mesh.IsVertex(s)) continue;
                // First seed wins so coincident duplicates don't queue twice with the same key.
                if (dist[s] <= 0) continue;
                dist[s] = 0;
                state[s] = Considered;
                heap.Add(new KeyValuePair<double, int>(0, s));
            }

            // A vertex may be queued several times as its distance drops; only the entry matching
            // its current distance is processed.
            while (heap.Count > 0)
            {
                var head = heap.Min;
                heap.Remove(head);
                var v = head.Value;

                // Stale entry (popped with an outdated key) or already-finalised vertex.
                if (head.Key > dist[v] || state[v] == Accepted) continue;

                // Once accepted a distance never changes, which relies on popping in increasing
                // distance order.
                state[v] = Accepted;

                foreach (var t in mesh.VtxTrianglesItr(v))
                {
                    var tri = mesh.GetTriangle(t);
                    for (var k = 0; k < 3; k++)
                    {
                        // For each corner c of every triangle round v, c is updated from whichever
                        // of the other two corners are final.
                        var c = tri[k];                             // far point (apex)
                        if (state[c] == Accepted) continue;
                        var a = tri[(k + 1) % 3];
                        var b = tri[(k + 2) % 3];
                        var aAccepted = state[a] == Accepted;
                        var bAccepted = state[b] == Accepted;
                        if (!aAccepted && !bAccepted) continue;

                        var vc = mesh.GetVertex(c);
                        var cand = dist[c];
                        // Edge updates give an upper bound along mesh edges; the triangle update
                        // can only lower it.
                        if (aAccepted) cand = Math.Min(cand, dist[a] + vc.Distance(mesh.GetVertex(a)));
                        if (bAccepted) cand = Math.Min(cand, dist[b] + vc.Distance(mesh.GetVertex(b)));
                        // Two accepted neighbours → solve for the wavefront crossing the triangle.
                        if (aAccepted && bAccepted)
                        {
                            var solved = TriangleUpdate(vc, mesh.GetVertex(a), mesh.GetVertex(b), dist[a], dist[b]);
                            if (solved < cand) cand = solved;
                        }

                        // The 1e-12 margin stops requeuing on rounding-level improvements, which
                        // would otherwise grow the heap without progress.
                        if (cand < dist[c] - 1e-12)
                        {
                            dist[c] = cand;
                            // An improved vertex gets a new heap entry; its older entry becomes
                            // stale and is skipped when popped.
                            if (state[c] == Far) state[c] = Considered;
                            heap.Add(new KeyValuePair<double, int>(cand, c));
                        }
                    }
                }
            }

            return dist;
        }

        // Arrival time at apex C of a planar front that reached A at dA and B at dB. Returns
        // double.PositiveInfinity when there is no admissible solution (degenerate triangle,
        // no real root, or a front not coming from within the triangle), so the caller keeps
        // the edge update.
        private static double TriangleUpdate(Vector3d C, Vector3d A, Vector3d B, double dA, double dB)
        {
            var dCA = C.Distance(A);
            var dCB = C.Distance(B);
            // A zero-length edge to C has no direction to build a frame on.
            if (dCA < 1e-12 || dCB < 1e-12) return double.PositiveInfinity;

            // Unit directions from C toward A and B; alpha = interior angle of C.
            var uA = (A - C);
            var uB = (B - C);
            var cos = uA.Dot(uB) / (dCA * dCB);
            if (cos > 1) cos = 1; else if (cos < -1) cos = -1;
            var sin = Math.Sqrt(Math.Max(0, 1 - cos * cos));
            // C sits in line with A and B, so the triangle gives no planar front to solve.
            if (sin < 1e-9) return double.PositiveInfinity;

            // Planar frame with C at the origin, A on the x-axis and B at angle alpha.
            var ax = dCA;
            var ay = 0.0;
            var bx = dCB * cos;
            var by = dCB * sin;

            var dot = ax * bx + ay * by;
            // Gram determinant of the two edge vectors; near zero the quadratic coefficients blow
            // up.
            var gram = dCA * dCA * dCB * dCB - dot * dot;
            if (gram < 1e-18) return double.PositiveInfinity;

            // Arrival time d solves qa·d² − 2·qb·d + qc = 0; the larger root is taken.
            var qa = (dCB * dCB - 2 * dot + dCA * dCA) / gram;
            var qb = (dCB * dCB * dA + dCA * dCA * dB - dot * (dA + dB)) / gram;
            var qc = (dCB * dCB * dA * dA - 2 * dot * dA * dB + dCA * dCA * dB * dB) / gram - 1;
            var disc = qb * qb - qa * qc;
            if (disc < 0 || Math.Abs(qa) < 1e-20) return double.PositiveInfinity;

            var arrival = (qb + Math.Sqrt(disc)) / qa;
            // Arrival earlier than either known corner would break the monotone ordering of
            // accepted distances.
            if (arrival < dA || arrival < dB) return double.PositiveInfinity;

            // Front gradient in the planar frame; it must point into the triangle toward C.
            var ra = dA - arrival;
            var rb = dB - arrival;
            var det = dCA * by;
            if (Math.Abs(det) < 1e-18) return double.PositiveInfinity;
            var gx = (by * ra - ay * rb) / det;
            var gy = (-bx * ra + ax * rb) / det;
            // The front gradient must point from A and B toward C; a front coming from outside the
            // triangle is rejected and the edge update stands.
            if (gy > 1e-9) return double.PositiveInfinity;
            if (-gx * by + gy * bx < -1e-9) return double.PositiveInfinity;

            return arrival;
        }
    }

    /// <summary>
    /// Per-layer data for multi-axis slicing: the regions in layer coordinates plus callbacks for
    /// mapping them onto the 3D surface.
    /// </summary>
    public class MultiAxisSliceLayer
    {
        /// <summary>
        /// Index of this cross-section along the part axis.
        /// </summary>
        public int LayerIndex { get; set; }

        /// <summary>
        /// Along-axis plane offset of this cross-section (mm).
        /// </summary>
        public double Offset { get; set; }

        public List<GeneralPolygon2d> Regions { get; set; } = new List<GeneralPolygon2d>();

        /// <summary>
        /// Wraps a planar fill curve into a 3D curve on this layer's surface.
        /// </summary>
        public Func<FillCurve2d, double, List<Point3D>> WrapPath { get; set; }

        /// <summary>
        /// Provides the per-vertex tool orientation for this layer's toolpath; <c>null</c> keeps
        /// the constant direction.
        /// </summary>
        public MiteVex.LaserTools.Core.Geometry.IToolpathNormalProvider NormalProvider { get; set; }

        /// <summary>
        /// Circumference at axial position v.
        /// </summary>
        public Func<double, double> CircumferenceAtV { get; set; }

        /// <summary>
        /// Clips fill curve sets at the seam of the wrapped surface; null when not needed.
        /// </summary>
        public Func<List<FillCurveSet2d>, List<FillCurveSet2d>> ClipAtSeam { get; set; }

        /// <summary>
        /// Rotational hatch settings for this layer.
        /// </summary>
        public RotationalHatch RotationalHatch { get; set; }

        /// <summary>
        /// Frame of a region rotated about the part axis by the given amount.
        /// </summary>
        public Func<GeneralPolygon2d, double, MiteVex.LaserTools.Core.Geometry.Frame> RotationAboutAxis { get; set; }

        public List<Point3D[]> BoundaryLoops3d { get; set; } = new List<Point3D[]>();

        public List<Point3D[]> DirectPaths { get; set; } = new List<Point3D[]>();

    }


    /// <summary>
    /// Traces zero-level contours of a per-vertex scalar field across a triangle mesh.
    /// </summary>
    public static class MeshIsoLoops
    {
        /// <summary>
        /// Extracts the zero-level loops of <paramref name="field"/> across
        /// <paramref name="candidateEdges"/> (all mesh edges when null). Crossings on edges of a
        /// common triangle are chained; closed chains become loops, open chains are added to
        /// <paramref name="openChains"/> or counted in <paramref name="discardedOpenChains"/>.
        /// <paramref name="vertexPosition"/> maps a vertex id to its position; null uses the mesh
        /// vertex.
        /// </summary>
        public static List<List<Vector3d>> ExtractLoops(DMesh3 mesh, IEnumerable<int> candidateEdges,
            Func<int, double> field, out int discardedOpenChains, List<List<Vector3d>> openChains = null,
            Func<int, Vector3d> vertexPosition = null)
        {
            var crossings = new Dictionary<int, Vector3d>();
            foreach (var eid in candidateEdges ?? mesh.EdgeIndices())
            {
                var ev = mesh.GetEdgeV(eid);
                var f0 = field(ev.a);
                var f1 = field(ev.b);
                // An edge counts as crossing only when exactly one end is strictly positive; a
                // value of exactly zero is grouped with the negatives.
                if ((f0 > 0) == (f1 > 0)) continue;
                // Linear interpolation on the edge. Example: f0 = 2, f1 = -1 gives fraction 2/3
                // from a toward b. The sign test above ensures f0 - f1 is never zero here.
                var fraction = f0 / (f0 - f1);
                var p0 = vertexPosition != null ? vertexPosition(ev.a) : mesh.GetVertex(ev.a);
                var p1 = vertexPosition != null ? vertexPosition(ev.b) : mesh.GetVertex(ev.b);
                crossings[eid] = new Vector3d(
                    p0.x + fraction*(p1.x - p0.x),
                    p0.y + fraction*(p1.y - p0.y),
                    p0.z + fraction*(p1.z - p0.z));
            }
            discardedOpenChains = 0;
            var loops = new List<List<Vector3d>>();
            if (crossings.Count == 0) return loops;

            var adjacency = new Dictionary<int, List<int>>(crossings.Count);
            foreach (var eid in crossings.Keys)
            {
                // Crossings on edges sharing a triangle are linked; a boundary edge has only one
                // triangle.
                var tri = mesh.GetEdgeT(eid);
                LinkTriangle(mesh, adjacency, crossings, tri.a, eid);
                if (tri.b != DMesh3.InvalidID) LinkTriangle(mesh, adjacency, crossings, tri.b, eid);
            }

            var visited = new HashSet<int>();
            foreach (var seed in crossings.Keys)
            {
                // Crossings with no linked neighbour are skipped, so they yield neither a loop nor
                // an open chain.
                if (visited.Contains(seed) || !adjacency.ContainsKey(seed)) continue;

                var chain = new List<int> { seed };
                visited.Add(seed);
                var prev = -1;
                var cur = seed;
                var closed = false;

                while (true)
                {
                    List<int> next;
                    if (!adjacency.TryGetValue(cur, out next)) break;
                    var nextNode = -1;
                    for (var i = 0; i < next.Count; i++)
                    {
                        // Stepping back to the previous crossing is excluded so the walk moves
                        // forward; the first other neighbour is taken.
                        if (next[i] == prev) continue;
                        nextNode = next[i];
                        break;
                    }

                    if (nextNode < 0) break;
                    if (nextNode == seed)
                    {
                        closed = true;
                        break;
                    }

                    // Hitting an already visited crossing that is not the seed ends the chain
                    // open.
                    if (visited.Contains(nextNode)) break;
                    chain.Add(nextNode);
                    visited.Add(nextNode);
                    prev = cur;
                    cur = nextNode;
                }

                // Closed chains of at least three crossings become loops; open chains of at
                // least two crossings are completed in the other direction.
                if (closed && chain.Count >= 3)
                {
                    var smoothed = new List<Vector3d>(chain.Count);
                    foreach (var eid in chain) smoothed.Add(crossings[eid]);
                    loops.Add(smoothed);
                }
                else if (chain.Count >= 2)
                {
                    // Walked off one end of an open chain: extend in the other direction.
                    prev = chain.Count > 1 ? chain[1] : -1;
                    cur = seed;
                    while (true)
                    {
                        List<int> next;
                        if (!adjacency.TryGetValue(cur, out next)) break;

                        var nextNode = -1;
                        for (var i = 0; i < next.Count; i++)
                        {
                            if (next[i] == prev) continue;
                            if (visited.Contains(next[i])) continue;
                            nextNode = next[i];
                            break;
                        }

                        if (nextNode < 0) break;
                        // Inserting at the front keeps the chain ordered from one open end to the
                        // other.
                        chain.Insert(0, nextNode);
                        visited.Add(nextNode);
                        prev = cur;
                        cur = nextNode;
                    }

                    if (openChains != null)
                    {
                        var points = new List<Vector3d>(chain.Count);
                        foreach (var eid in chain) points.Add(crossings[eid]);
                        openChains.Add(points);
                    }
                    else
                    {
                        discardedOpenChains++;
                    }
                }
            }

            return loops;
        }

        /// <summary>
        /// Links eid to every other crossing edge of triangle tid, in both directions.
        /// </summary>
        private static void LinkTriangle(DMesh3 mesh, Dictionary<int, List<int>> links,
            Dictionary<int, Vector3d> crossings, int tid, int eid)
        {
            var tedges = mesh.GetTriEdges(tid);
            for (var k = 0; k < 3; k++)
            {
                var other = tedges[k];
                if (other == eid || !crossings.ContainsKey(other)) continue;
                AddLink(links, eid, other);
                AddLink(links, other, eid);
            }
        }

        private static void AddLink(Dictionary<int, List<int>> links, int a, int b)
        {
            List<int> list;
            if (!links.TryGetValue(a, out list))
            {
                list = new List<int>(2);
                links[a] = list;
            }

            // A pair of edges shares at most one triangle here, but the check keeps the lists free
            // of duplicates if links are added twice.
            if (!list.Contains(b)) list.Add(b);
        }
    }
}
