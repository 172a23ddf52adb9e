/*
 * Slices a base mesh into stacked layers that are clipped to a target mesh, for 5-axis toolpaths.
 * ComputeLayers builds search trees and a signed-distance inside grid for the target, then picks
 * the layer count. It refines and prunes the base mesh, records per-vertex edge lengths and
 * rebuilds the base tree. Only then does it run BuildLayer for every layer in parallel. BuildLayer
 * offsets a copy of the base, removes triangles, extracts rim loops and geodesic fill rings, and
 * cleans each path through SimplifyPath. The trees, grid, m_LocalEdge and m_MaxEdge are written
 * before the parallel loop and only read inside it, while the statistics counters are summed with
 * Interlocked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using g3;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    /// <summary>
    /// Freeform slicer: turns a base/target mesh couple into 5-axis slicing layers. Each layer
    /// is the base mesh offset along its vertex normals and clipped to the target. Each layer
    /// is filled with rings at constant geodesic distance from the layer rim. Point normals are
    /// taken from the base mesh.
    /// </summary>
    public class FreeformSliceEngine : IMultiAxisSliceEngine
    {
        /// <summary>
        /// Upper bound applied in ComputeLayers, which clamps the requested or automatic layer
        /// count to the range 1..10000.
        /// </summary>
        private const int c_MaxLayers = 10000;

        private readonly DMesh3 m_Base;       // mesh being sliced (offset = build direction)
        private readonly DMesh3 m_Target;     // reachability target
        /// <summary>
        /// Floored at 1e-9 in the constructor. It serves as the on-skin distance in
        /// InsideOrOnTarget, the extra margin in the reachability test and part of the grid's exact
        /// band width.
        /// </summary>
        private readonly double m_SnapTolerance;
        /// <summary>
        /// Stepover drives the refinement edge length, the grid cell size, ring spacing and the
        /// speckle area. PathTolerance is the decimation chord error.
        /// </summary>
        private readonly FreeformFillSettings m_Fill;

        private DMeshAABBTree3 m_BaseTree;
        private DMeshAABBTree3 m_TargetTree;
        /// <summary>
        /// Stays null when the grid build throws or the calibration probe lands on the skin.
        /// InsideOrOnTarget then uses the exact winding-number test.
        /// </summary>
        private DenseGridTrilinearImplicit m_InsideGrid;
        private AxisAlignedBox3d m_GridBounds;
        /// <summary>
        /// Indexed by base vertex id. BuildLayer's mesh copy is not compacted, so its vertex ids
        /// match and the array indexes the copy as well.
        /// </summary>
        private double[] m_LocalEdge;         // longest edge incident per base vertex — local patch scale

        // Instrumentation.
        private int m_FoldedTriangles;
        /// <summary>
        /// These counters are summed across parallel layers and logged at the end of ComputeLayers.
        /// Nothing resets them, so a second ComputeLayers call adds to the earlier totals.
        /// </summary>
        private int m_RestoredTriangles;
        private int m_ScrapTriangles;
        private int m_RawPoints;
        private int m_KeptPoints;

        /// <summary>
        /// Serialises WindingNumber calls on the target tree in the exact fallback of
        /// InsideOrOnTarget, which parallel layers reach concurrently.
        /// </summary>
        private readonly object m_WindingLock = new object();
        /// <summary>
        /// Multiplies grid values so that negative means inside. BuildInsideGrid sets it to +1 or
        /// -1.
        /// </summary>
        private double m_InsideSign = 1.0;
        /// <summary>
        /// Holds 0.5 until RefineBaseMesh replaces it with the clamped stepover. It is read by the
        /// speckle area bound and the smoothing cap.
        /// </summary>
        private double m_MaxEdge = 0.5;

        /// <summary>
        /// The base mesh passed in is changed in place: normals may be computed or negated here,
        /// and ComputeLayers later splits and prunes it. With invertDirection every vertex normal
        /// is negated, so layers are built toward the opposite side.
        /// </summary>
        public FreeformSliceEngine(DMesh3 baseMesh, DMesh3 target, double snapTolerance,
                                   FreeformFillSettings fill, bool invertDirection)
        {
            m_Base = baseMesh;
            m_Target = target;
            m_SnapTolerance = Math.Max(1e-9, snapTolerance);
            m_Fill = fill ?? new FreeformFillSettings();

            if (!m_Base.HasVertexNormals)
            {
                Log.Warning("Freeform slicer: base mesh carries no vertex normals; offset direction may invert.");
                MeshNormals.QuickCompute(m_Base);
            }
            if (invertDirection)
                foreach (int vid in m_Base.VertexIndices())
                    m_Base.SetVertexNormal(vid, -m_Base.GetVertexNormal(vid));
        }

        /// <summary>
        /// Splits base-mesh edges longer than the ring resolution until none is left, up to 24 rounds
        /// and a triangle cap. Triangles the offset cannot carry into the target are pruned before
        /// every round and once more at the end.
        /// </summary>
        private void RefineBaseMesh(double maxLevel, double layerHeight)
        {
            // Clamps the target edge length to 0.25..2. For example, a stepover of 0.1 gives 0.25,
            // 1.2 gives 1.2 and 5 gives 2.
            m_MaxEdge = Math.Max(0.25, Math.Min(m_Fill.Stepover, 2.0));
            double maxEdgeSquared = m_MaxEdge * m_MaxEdge;
            int startTris = m_Base.TriangleCount;
            bool capped = false;

            // Each round halves every over-long edge. An 8 mm edge against a 0.5 mm limit needs
            // four rounds (4, 2, 1, 0.5), and 0.5 no longer exceeds the limit.
            for (int pass = 0; pass < 24; pass++)
            {
                // Pruning before each round keeps triangles that can never reach the target from
                // being split further.
                PruneUnreachableTriangles(maxLevel, layerHeight);

                var pendingEdges = new List<int>();
                foreach (int eid in m_Base.EdgeIndices())
                {
                    Index2i ev = m_Base.GetEdgeV(eid);
                    if (m_Base.GetVertex(ev.a).DistanceSquared(m_Base.GetVertex(ev.b)) > maxEdgeSquared)
                        pendingEdges.Add(eid);
                }
                if (pendingEdges.Count == 0)                           break;

                foreach (int eid in pendingEdges)
                {
                    // The 250000-triangle cap is checked before every split and ends the whole
                    // refinement, not just this round.
                    if (m_Base.TriangleCount >= 250000)
                    {
                        capped = true;
                        break;
                    }
                    if (!m_Base.IsEdge(eid)) continue;                 // a later split removed it
                    Index2i ev = m_Base.GetEdgeV(eid);
                    // Length is checked again because the mesh has changed since the list was
                    // built this round.
                    if (m_Base.GetVertex(ev.a).DistanceSquared(m_Base.GetVertex(ev.b)) <= maxEdgeSquared) continue;
                    DMesh3.EdgeSplitInfo info = default;
                    // Splitting at parameter 0.5 inserts a midpoint vertex, so the edge halves.
                    m_Base.SplitEdge(eid, out info, 0.5);
                }

                if (capped)                           break;
            }
            // A last prune covers the triangles produced by the final round of splits.
            PruneUnreachableTriangles(maxLevel, layerHeight);

            if (capped)
            {
                Log.Warning("Freeform slicer: base mesh hit the {Cap} triangle cap before reaching the {MaxEdge:F2} mm ring resolution - increase the stepover or reduce the layer count.",
                            250000, m_MaxEdge);
            }
            if (m_Base.TriangleCount != startTris)
            {
                Log.Debug("Freeform slicer: base mesh {Before} -> {After} triangles (max edge {MaxEdge:F2} mm, band {Level:F1} mm).",
                          startTris, m_Base.TriangleCount, m_MaxEdge, maxLevel);
            }
        }

        /// <summary>
        /// Deletes the base triangles the offset cannot carry into the target within the slicing band.
        /// Each triangle centroid is walked along the averaged vertex normal up to <paramref name="maxLevel"/>;
        /// a triangle stays when any sample lies within its touch band of the target or inside it.
        /// If every triangle would be pruned the mesh is left unchanged.
        /// </summary>
        private void PruneUnreachableTriangles(double maxLevel, double layerHeight)
        {
            var remove = new List<int>();
            foreach (int tid in m_Base.TriangleIndices())
            {
                Index3i tv = m_Base.GetTriangle(tid);
                Vector3d a = m_Base.GetVertex(tv.a);
                Vector3d b = m_Base.GetVertex(tv.b);
                Vector3d c = m_Base.GetVertex(tv.c);
                // Centroid used as the walk start.
                Vector3d p = (a + b + c) / 3.0;
                // The radius is the distance from the centroid to its farthest vertex. Adding it
                // to the snap tolerance lets a large triangle count as touching even when its
                // centroid is far from the target, e.g. radius 1.0 and snap 0.01 give a band of
                // 1.01.
                double triRadius = Math.Max(p.Distance(a), Math.Max(p.Distance(b), p.Distance(c)));
                double touchBand = triRadius + m_SnapTolerance;

                // The walk direction is the normal the offset applies near this triangle.
                Vector3d along = m_Base.GetTriNormal(tid);
                // The vertex normals are averaged so the walk follows the same normals the offset
                // uses. When they cancel out (sum below 1e-12), the face normal is kept.
                if (m_Base.HasVertexNormals)
                {
                    Vector3f na = m_Base.GetVertexNormal(tv.a);
                    Vector3f nb = m_Base.GetVertexNormal(tv.b);
                    Vector3f nc = m_Base.GetVertexNormal(tv.c);
                    var sum = new Vector3d(na.x + nb.x + nc.x, na.y + nb.y + nc.y, na.z + nb.z + nc.z);
                    if (sum.LengthSquared > 1e-12) along = sum.Normalized;
                }

                // Example: layer height 0.2, radius 0.5 and band 2.0 sample at 0, 0.5, 1.0 and
                // 1.5. The final sample below adds 2.0.
                double step = Math.Max(layerHeight, triRadius);
                bool reaches = Reaches(p, touchBand);
                for (double d = step; d < maxLevel && !reaches; d += step)
                    reaches = Reaches(p + d * along, touchBand);
                // The loop stops short of maxLevel, so the full-height point is tested separately.
                // It is skipped for a single layer, where the band is zero and the centroid itself
                // was already tested.
                if (!reaches && maxLevel > 1e-9)
                {
                    // Final sample at the full band height.
                    reaches = Reaches(p + maxLevel * along, touchBand);
                }
                if (!reaches)                           remove.Add(tid);
            }

            // Nothing is removed when every triangle failed, so pruning never empties the base.
            // Isolated vertices go with their triangles.
            if (remove.Count > 0 && remove.Count < m_Base.TriangleCount)
                MeshEditor.RemoveTriangles(m_Base, remove, autoRemoveIsolatedVertices: true);
        }

        /// <summary>True when the point is within the touch band of the target skin or inside the target.</summary>
        private bool Reaches(Vector3d p, double margin)
        {
            // The cheaper distance check runs first, and the inside test decides only when that
            // fails.
            return DistanceToTarget(p) <= margin || InsideOrOnTarget(p);
        }

        /// <summary>
        /// Longest incident edge per base vertex, measured on the refined base mesh before slicing.
        /// </summary>
        private void ComputeLocalEdgeLengths()
        {
            // Sized by MaxVertexID so ids can index directly. Ids with no vertex stay 0. This must
            // run after RefineBaseMesh, because splits add ids beyond the old maximum.
            m_LocalEdge = new double[m_Base.MaxVertexID];
            foreach (int eid in m_Base.EdgeIndices())
            {
                Index2i ev = m_Base.GetEdgeV(eid);
                double len = m_Base.GetVertex(ev.a).Distance(m_Base.GetVertex(ev.b));
                if (len > m_LocalEdge[ev.a]) m_LocalEdge[ev.a] = len;
                if (len > m_LocalEdge[ev.b]) m_LocalEdge[ev.b] = len;
            }
        }

        private double DistanceToTarget(Vector3d p)
        {
            // The tree gives the nearest triangle, and the exact point-triangle distance follows.
            // double.MaxValue is returned when no triangle is found.
            int tid = m_TargetTree.FindNearestTriangle(p, double.MaxValue);
            if (tid < 0) return double.MaxValue;
            Triangle3d tri = new Triangle3d();
            m_Target.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
            Vector3d cn = default, bary = default;
            DistPoint3Triangle3.DistanceSqr(ref p, ref tri, out cn, out bary);
            return p.Distance(cn);
        }

        private double DistanceToBase(Vector3d p)
        {
            Vector3d nearest;
            return DistanceToBase(p, out nearest);
        }

        private double DistanceToBase(Vector3d p, out Vector3d near)
        {
            // near stays at p when the tree finds no triangle.
            near = p;
            int tid = m_BaseTree.FindNearestTriangle(p, double.MaxValue);
            if (tid < 0) return double.MaxValue;
            Triangle3d tri = new Triangle3d();
            m_Base.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
            Vector3d bary = default;
            DistPoint3Triangle3.DistanceSqr(ref p, ref tri, out near, out bary);
            return p.Distance(near);
        }

        public IList<MultiAxisSliceLayer> ComputeLayers(double layerHeight, int layerCount)
        {
            // Heights at or below 1e-6 are rejected because they would produce layer counts
            // without bound.
            if (layerHeight <= 1e-6)
                throw new ArgumentException("Layer height must be positive.");
            var sw = Stopwatch.StartNew();

            m_BaseTree = new DMeshAABBTree3(m_Base, autoBuild: true);
            m_TargetTree = new DMeshAABBTree3(m_Target, autoBuild: true);
            m_TargetTree.WindingNumber(m_Target.CachedBounds.Center); // prime the lazy winding index before parallel use
            // This needs m_TargetTree, which is built above.
            BuildInsideGrid();

            int count = layerCount;
            // Example: the farthest target vertex is 4.9 above the base and the height is 0.5, so
            // floor(9.8)+1 = 10 layers at offsets 0..4.5. A target lying wholly below the base
            // leaves maxDist at 0, giving 1 layer.
            if (count <= 0)
            {
                // Enough layers to reach the target vertex farthest above the base.
                double maxDist = 0.0;
                foreach (int vid in m_Target.VertexIndices())
                    maxDist = Math.Max(maxDist, SignedDistanceToBase(m_Target.GetVertex(vid)));

                count = (int)Math.Floor(maxDist / layerHeight) + 1;
                Log.Debug("Freeform slicer: auto layer count {Count} (max target distance {DMax:F2} mm above base).",
                          count, maxDist);
            }
            count = Math.Max(1, Math.Min(count, c_MaxLayers));

            // The band is the highest layer offset, e.g. 10 layers of 0.5 give 4.5.
            RefineBaseMesh((count - 1) * layerHeight, layerHeight);
            // This must follow the refinement so the array covers the split vertices. The tree
            // rebuild below is needed for the same reason.
            ComputeLocalEdgeLengths();
            // Trees hold triangle extents - rebuild after the refinement.
            m_BaseTree = new DMeshAABBTree3(m_Base, autoBuild: true);
            // Uses the target tree and InsideOrOnTarget, both ready at this point.
            LogBaseDiagnostics();

            // Layers are independent of each other.
            var layers = new MultiAxisSliceLayer[count];
            // Each iteration writes only its own slot. A failed layer is logged and left null,
            // while ThreadAbortException is rethrown.
            Parallel.For(0, count, i =>
            {
                try                { layers[i] = BuildLayer(i, i * layerHeight); }
                catch (ThreadAbortException)                { throw; }
                catch (Exception e)                { Log.Warning(e, "Freeform slicer: layer {Layer} failed.", i); }
            });
            // Null layers and layers without fill rings are dropped, so list position can differ
            // from LayerIndex.
            var result = layers.Where(l => l != null && l.DirectPaths.Count > 0).ToList();

            sw.Stop();
            int paths = result.Sum(l => l.DirectPaths.Count);
            Log.Debug("Freeform slicer: {Layers}/{Count} layer(s) in {Ms} ms " +
                      "({BaseTris} base / {TargetTris} target triangles); {Paths} path(s), {Kept} point(s) kept of {Raw} raw at {Tol:F3} mm tolerance; " +
                      "{Folded} triangle(s) dropped as undercut; speckle: {Restored} hole triangle(s) closed, {Scrap} scrap triangle(s) dropped.",
                      result.Count, count, sw.ElapsedMilliseconds, m_Base.TriangleCount, m_Target.TriangleCount, paths,
                      m_KeptPoints, m_RawPoints, m_Fill.PathTolerance,
                      m_FoldedTriangles, m_RestoredTriangles, m_ScrapTriangles);
            return result;
        }

        /// <summary>
        /// Builds one layer: offsets a copy of the base mesh by <paramref name="level"/> along its vertex
        /// normals and removes folded triangles and those outside the target. It then collects the rim loops
        /// and fills the rest with rings of constant geodesic distance to the rim.
        /// </summary>
        private MultiAxisSliceLayer BuildLayer(int index, double level)
        {
            // The copy is not compacted, so its vertex and triangle ids equal those of m_Base. The
            // comparisons against m_Base and m_LocalEdge below depend on this.
            DMesh3 m = new DMesh3(m_Base, false, true, true, true);
            // At level 0 the layer is the base surface itself, so the offset step, the wing test
            // and the fold tests are skipped.
            if (level > 1e-9)
            {
                foreach (int vid in m.VertexIndices())
                {
                    Vector3f n = m.GetVertexNormal(vid);
                    m.SetVertex(vid, m.GetVertex(vid) + level * new Vector3d(n.x, n.y, n.z));
                }
            }

            // Offset vertices whose nearest base point drifted away from their own base vertex.
            bool[] wing = null;
            // A vertex is flagged when the nearest base point to its offset position lies more
            // than twice its longest incident edge from its own base vertex. Example: edge 0.5
            // gives a tolerance of about 1.0, so a nearest point 1.2 away flags it.
            if (level > 1e-9)
            {
                wing = new bool[m.MaxVertexID];
                foreach (int vid in m.VertexIndices())
                {
                    Vector3d near;
                    DistanceToBase(m.GetVertex(vid), out near);
                    double tol = 2.0 * m_LocalEdge[vid] + 1e-6;
                    wing[vid] = near.DistanceSquared(m_Base.GetVertex(vid)) > tol * tol;
                }
            }

            List<int> remove = new List<int>();
            int folded = 0, outside = 0;
            foreach (int tid in m.TriangleIndices())
            {
                if (level > 1e-9)
                {
                    Index3i tv = m.GetTriangle(tid);
                    // Any flagged corner removes the triangle, and it is counted as folded.
                    if (wing[tv.a] || wing[tv.b] || wing[tv.c])
                        { remove.Add(tid); ++folded; continue; }
                    // Foldback: the offset triangle turned away from its base triangle.
                    Vector3d cur = m.GetTriNormal(tid);  // normal of the TRANSLATED triangle
                    Vector3d bas = m_Base.GetTriNormal(tid);
                    // Both normals are unit length, so a dot below 0.2 means the triangle turned
                    // by more than about 78 degrees.
                    if (cur.Dot(bas) < 0.2) { remove.Add(tid); ++folded; continue; }  // undercut
                }

                // Only the centroid is tested, at every level including 0.
                if (!InsideOrOnTarget(m.GetTriCentroid(tid)))
                    { remove.Add(tid); ++outside; }
            }
            // Only folded triangles feed the global counter. The outside count appears only in the
            // empty-layer log below.
            if (folded > 0) Interlocked.Add(ref m_FoldedTriangles, folded);

            // The speckle pass may both restore and add triangles, so the list is replaced.
            remove = RemoveSpeckle(m, remove);

            if (remove.Count > 0)
                MeshEditor.RemoveTriangles(m, remove, autoRemoveIsolatedVertices: true);

            if (m.TriangleCount == 0)
            {
                Log.Debug("Freeform slicer: layer {Layer} (level {Level:F3}) empty - clip removed all triangles ({Folded} folded, {Outside} outside the target).",
                          index, level, folded, outside);
                // ComputeLayers filters null layers out.
                return null;
            }

            var layer = new MultiAxisSliceLayer { LayerIndex = index, Offset = level };
            try
            {
                var loops = new MeshBoundaryLoops(m, true);
                foreach (var loop in loops.Loops)
                {
                    int n = loop.VertexCount;
                    // Loops under three vertices are skipped. Each kept loop is simplified and
                    // closed by repeating its first point.
                    if (n < 3) continue;
                    List<Vector3d> raw = new List<Vector3d>(n);
                    for (int i = 0; i < n; ++i) raw.Add(m.GetVertex(loop.Vertices[i]));
                    List<Vector3d> pts = SimplifyPath(raw);
                    var poly = new Point3D[pts.Count + 1];
                    for (int i = 0; i < pts.Count; ++i) poly[i] = new Point3D(pts[i].x, pts[i].y, pts[i].z);
                    poly[pts.Count] = poly[0];
                    layer.BoundaryLoops3d.Add(poly);
                }
            }
            catch (Exception e) { Log.Warning(e, "Freeform slicer: layer {Layer} boundary loops failed.", index); }

            // Fill rings are isolines of the geodesic distance to the layer rim.
            double[] gdist = MeshGeodesicField.FromBoundary(m);
            double gmax = 0.0;
            foreach (int vid in m.VertexIndices())
            {
                double g = gdist[vid];
                if (!double.IsInfinity(g) && g > gmax) gmax = g;
            }

            // Example: gmax 5.3, boundary distance 0.5 and stepover 1 give floor(4.8)+1 = 5 rings
            // at 0.5, 1.5, 2.5, 3.5 and 4.5, capped at MaxRings. A negative result gives 0.
            int ringCount = (int)Math.Min(m_Fill.MaxRings,
                Math.Max(0.0, Math.Floor((gmax - m_Fill.BoundaryDistance) / m_Fill.Stepover) + 1.0));
            // For each ring, this holds the ids of the edges whose end values span that ring's
            // level.
            var ringsByTriangle = new List<int>[ringCount];
            for (int r = 0; r < ringCount; ++r)
                ringsByTriangle[r] = new List<int>();
            foreach (int eid in m.EdgeIndices())
            {
                Index2i ev = m.GetEdgeV(eid);
                double ga = gdist[ev.a], gb = gdist[ev.b];
                if (double.IsInfinity(ga) || double.IsInfinity(gb)) continue;
                // Example: ga 1.2, gb 2.7, boundary distance 0.5 and stepover 1 give first
                // ceil(0.7)=1 and last floor(2.2)=2, so the edge joins rings 1 and 2.
                int first = (int)Math.Ceiling((Math.Min(ga, gb) - m_Fill.BoundaryDistance) / m_Fill.Stepover - 1e-9);
                int last = (int)Math.Floor((Math.Max(ga, gb) - m_Fill.BoundaryDistance) / m_Fill.Stepover + 1e-9);
                for (int r = Math.Max(0, first); r <= Math.Min(ringCount - 1, last); ++r)
                    ringsByTriangle[r].Add(eid);
            }

            for (int r = 0; r < ringCount; ++r)
            {
                double ringLevel = m_Fill.BoundaryDistance + r * m_Fill.Stepover;
                // The formula allows a ring level exactly equal to gmax, which would only touch
                // one vertex, so such a level stops the loop.
                if (ringLevel >= gmax) break; // outermost ring touches the rim

                List<List<Vector3d>> polys = MeshIsoLoops.ExtractLoops(m, ringsByTriangle[r], vid =>
                {
                    double v = gdist[vid] - ringLevel;
                    return Math.Abs(v) < 1e-9 ? 1e-9 : v; // crossing edges only - keep clear of signed zero
                }, out int open);
                foreach (var raw in polys)
                {
                    List<Vector3d> pts = SimplifyPath(raw);
                    if (pts.Count < 3) continue;
                    // Example: with a stepover of 1, closed loops shorter than 2 mm are dropped.
                    if (PolylineLength(pts, closed: true) < 2.0 * m_Fill.Stepover) continue; // tiny slivers
                    var poly = new Point3D[pts.Count + 1];
                    for (int i = 0; i < pts.Count; ++i) poly[i] = new Point3D(pts[i].x, pts[i].y, pts[i].z);
                    poly[pts.Count] = poly[0];
                    layer.DirectPaths.Add(poly);
                }
            }

            if (layer.DirectPaths.Count == 0)
            {
                Log.Debug("Freeform slicer: layer {Layer} (level {Level:F3}) has no fill rings - {Tris} triangle(s) kept, {Loops} rim loop(s), geodesic max {GMax:F3} mm vs boundary distance {BDist:F3} mm.",
                          index, level, m.TriangleCount, layer.BoundaryLoops3d.Count, gmax, m_Fill.BoundaryDistance);
            }

            // Point normals come from the nearest base-mesh triangle.
            layer.NormalProvider = new FreeformSurfaceNormalProvider(m_Base, m_BaseTree);
            return layer;
        }

        /// <summary>
        /// Cleans up the cut of a layer. A small removed patch that does not reach the mesh border is a
        /// hole and is restored. A small patch of kept triangles is then dropped as scrap. "Small" is
        /// decided by area against the larger of one stepover squared and twice the max edge squared.
        /// </summary>
        private List<int> RemoveSpeckle(DMesh3 mesh, List<int> remove)
        {
            // Example: stepover 1 and max edge 1 give max(1, 4) = 4 square units.
            double areaBound = Math.Max(m_Fill.Stepover * m_Fill.Stepover, 4.0 * m_MaxEdge * m_MaxEdge);
            var removed = new HashSet<int>(remove);
            int restored = 0, scrapped = 0;
            // The visited set is shared across flood fills, so each triangle belongs to exactly
            // one component. Each start is marked before its fill.
            var visited = new HashSet<int>();

            foreach (int start in remove)
            {
                if (!visited.Add(start)) continue;
                List<int> comp = FloodFill(mesh, start, removed, visited, out double area, out bool touchesBorder);
                // A component that touches the mesh border, or that is at least the bound in area,
                // is a real cut and stays removed.
                if (touchesBorder || area >= areaBound) continue; // a real cut group, not a hole
                foreach (int tid in comp) removed.Remove(tid);
                restored += comp.Count;
            }

            // This is computed after restoration, so restored holes merge into their surrounding
            // kept regions.
            var kept = new HashSet<int>(mesh.TriangleIndices().Where(tid => !removed.Contains(tid)));
            visited.Clear();
            // Iterates over a snapshot, and every kept component smaller than the bound is added
            // to the removal set.
            foreach (int start in kept.ToList())
            {
                if (!visited.Add(start)) continue;
                {
                List<int>         comp = FloodFill(mesh, start, kept, visited, out double area, out _);
                        if (area >= areaBound) continue;
                        foreach (int tid in comp) removed.Add(tid);
                        scrapped += comp.Count;
                        }
            }

            if (restored > 0) Interlocked.Add(ref m_RestoredTriangles, restored);
            if (scrapped > 0) Interlocked.Add(ref m_ScrapTriangles, scrapped);
            // The returned order follows the hash set.
            return removed.ToList();
        }

        /// <summary>
        /// Depth-first walk over triangles that share an edge, limited to members. The caller must
        /// already have marked seed as visited. touchesBorder is set only by a mesh boundary edge,
        /// not by a neighbour outside members.
        /// </summary>
        private static List<int> FloodFill(DMesh3 mesh, int seed, HashSet<int> members,
                                           HashSet<int> visited, out double area, out bool touchesBorder)
        {
            var comp = new List<int>();
            var stack = new Stack<int>();
            stack.Push(seed);
            area = 0.0;
            touchesBorder = false;
            while (stack.Count > 0)
            {
                int cur = stack.Pop();
                comp.Add(cur);
                area += mesh.GetTriArea(cur);
                Index3i nbr = mesh.GetTriNeighbourTris(cur);
                for (int i = 0; i < 3; i++)
                {
                    int n = nbr[i];
                    if (n == DMesh3.InvalidID) { touchesBorder = true; continue; }
                    if (!members.Contains(n)) continue;
                    if (visited.Add(n)) stack.Push(n);
                }
            }
            return comp;
        }

        private void LogBaseDiagnostics()
        {
            int boundaryEdges = 0;
            foreach (int eid in m_Base.EdgeIndices())
                if (m_Base.IsBoundaryEdge(eid)) ++boundaryEdges;

            // Samples roughly 500 vertices. For 12000 vertices the step is 24, so every 24th
            // vertex is measured.
            int step = Math.Max(1, m_Base.VertexCount / 500);
            double minD = double.MaxValue, maxD = 0.0;
            int nearTarget = 0, sampled = 0, vc = 0;
            foreach (int vid in m_Base.VertexIndices())
            {
                if (vc++ % step != 0) continue;
                ++sampled;
                Vector3d p = m_Base.GetVertex(vid);
                int tid = m_TargetTree.FindNearestTriangle(p, double.MaxValue);
                if (tid < 0) continue;

                Triangle3d tri = new Triangle3d();
                m_Target.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
                Vector3d cn = default, bary = default;
                DistPoint3Triangle3.DistanceSqr(ref p, ref tri, out cn, out bary);
                double d = p.Distance(cn);
                minD = Math.Min(minD, d);
                maxD = Math.Max(maxD, d);
                if (d <= m_SnapTolerance || InsideOrOnTarget(p)) ++nearTarget;
            }

            Log.Debug("Freeform slicer: base mesh {Verts} vertex(es) / {Tris} triangle(s) / {Boundary} boundary edge(s); " +
                      "base-to-target skin distance {Min:F3}..{Max:F3} mm, {Touching}/{Total} base vertex(es) on or inside the target (snap {Snap:F3} mm).",
                      m_Base.VertexCount, m_Base.TriangleCount, boundaryEdges,
                      minD == double.MaxValue ? -1 : minD, maxD, nearTarget, sampled, m_SnapTolerance);
        }

        private void BuildInsideGrid()
        {
            try
            {
                // Signed distance grid of the target; cell size follows the stepover.
                double cell = Math.Max(0.5, Math.Min(m_Fill.Stepover, 2.0));
                var grid = new MeshSignedDistanceGrid(m_Target, cell, m_TargetTree)
                {
                    ExactBandWidth = (int)(m_SnapTolerance / cell) + 3,
                };
                grid.Compute();

                var image = new DenseGridTrilinearImplicit(grid.Grid, grid.GridOrigin, grid.CellSize);

                // Calibrate the grid sign against the winding number at the target's vertex centroid.
                Vector3d probe = Vector3d.Zero;
                foreach (int vid in m_Target.VertexIndices()) probe += m_Target.GetVertex(vid);
                probe /= Math.Max(1, m_Target.VertexCount);
                bool windingInside = Math.Abs(m_TargetTree.WindingNumber(probe)) > 0.5;
                double gridValue = image.Value(ref probe);
                // A probe this close to zero cannot tell the sign, so the grid is not installed
                // and m_InsideGrid stays null.
                if (Math.Abs(gridValue) < 1e-3)
                {
                    Log.Debug("Freeform slicer: inside-grid calibration probe sits on the skin; keeping the exact winding clip.");
                    return;
                }
                // If the winding number says inside and the grid value is -2, the two agree and
                // the sign is +1. If the winding says inside but the value is +2, the sign is -1.
                m_InsideSign = (windingInside == gridValue < 0.0) ? 1.0 : -1.0;
                m_GridBounds = image.Bounds();
                m_InsideGrid = image;
            }
            catch (Exception e)
            {
                Log.Warning(e, "Freeform slicer: target inside-grid failed; falling back to the exact winding clip.");
                m_InsideGrid = null;
            }
        }

        /// <summary>
        /// Inside-or-on-skin test. Uses the signed distance grid when it is available; otherwise the
        /// winding number decides, and a point outside still counts when it lies within the snap
        /// tolerance of the target skin.
        /// </summary>
        private bool InsideOrOnTarget(Vector3d p)
        {
            if (m_InsideGrid != null)
            {
                // Points outside the grid box count as outside, with no fallback.
                if (!m_GridBounds.Contains(p)) return false;
                // After the sign correction, negative values are inside. Values up to the snap
                // tolerance still count as on the skin.
                return m_InsideSign * m_InsideGrid.Value(ref p) <= m_SnapTolerance;
            }
            double w;
            // The winding number is greater than 0.5 in magnitude inside a closed target. Outside
            // points fall through to the distance check.
            lock (m_WindingLock) w = m_TargetTree.WindingNumber(p);
            if (Math.Abs(w) > 0.5) return true;
            int tid = m_TargetTree.FindNearestTriangle(p, double.MaxValue);
            if (tid < 0) return false;
            Triangle3d tri = new Triangle3d();
            m_Target.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
            Vector3d cn = default, bary = default;
            DistPoint3Triangle3.DistanceSqr(ref p, ref tri, out cn, out bary);
            return p.Distance(cn) <= m_SnapTolerance;
        }

        /// <summary>
        /// Path cleanup: a bounded smoothing pass followed by a chord-error decimation. Also counts raw
        /// and kept points for the diagnostics.
        /// </summary>
        private List<Vector3d> SimplifyPath(List<Vector3d> raw)
        {
            // The raw list is smoothed in place, so the caller's list changes.
            Interlocked.Add(ref m_RawPoints, raw.Count);
            // Example: max edge 1.0 and stepover 0.8 cap point movement at 0.2.
            SmoothClosedPolyline(raw, Math.Min(0.25 * m_MaxEdge, 0.25 * m_Fill.Stepover), iterations: 3);
            List<Vector3d> pts = DecimatePolyline(raw, m_Fill.PathTolerance);
            Interlocked.Add(ref m_KeptPoints, pts.Count);
            return pts;
        }

        private static double PolylineLength(List<Vector3d> pts, bool closed)
        {
            double len = 0.0;
            for (int i = 1; i < pts.Count; ++i) len += pts[i].Distance(pts[i - 1]);
            // The closing segment is added only for more than two points.
            if (closed && pts.Count > 2) len += pts[pts.Count - 1].Distance(pts[0]);
            return len;
        }

        private static void SmoothClosedPolyline(List<Vector3d> pts, double maxDeviation, int iterations)
        {
            int n = pts.Count;
            // Lists of fewer than five points are left untouched.
            if (n < 5 || maxDeviation <= 0.0) return;
            Vector3d[] orig = pts.ToArray();
            Vector3d[] cur = new Vector3d[n];
            for (int pass = 0; pass < iterations; ++pass)
            {
                for (int i = 0; i < n; ++i)
                {
                    Vector3d prev = pts[i == 0 ? n - 1 : i - 1];
                    Vector3d next = pts[i == n - 1 ? 0 : i + 1];
                    // Each pass moves every point halfway toward the midpoint of its neighbours.
                    // The neighbours come from the previous pass and wrap around the closed loop.
                    Vector3d lap = 0.5 * (prev + next);
                    cur[i] = pts[i] + 0.5 * (lap - pts[i]);
                }
                for (int i = 0; i < n; ++i)
                {
                    Vector3d d = cur[i] - orig[i];
                    double len = d.Length;
                    // Displacement is measured from the original point and clamped, so repeated
                    // passes never drift further. Example: a 0.5 shift with a 0.2 cap is scaled
                    // back to 0.2 along the same direction.
                    pts[i] = (len > maxDeviation) ? orig[i] + d * (maxDeviation / len) : cur[i];
                }
            }
        }

        private static List<Vector3d> DecimatePolyline(List<Vector3d> pts, double tol)
        {
            // Returns the same list instance when there is nothing to reduce.
            if (pts.Count <= 2 || tol <= 0.0) return pts;
            bool[] keep = new bool[pts.Count];
            // Both end points are always kept. Each popped segment keeps its farthest interior
            // point if that point lies beyond tol, then splits there.
            keep[0] = keep[pts.Count - 1] = true;
            var stack = new Stack<Index2i>();
            stack.Push(new Index2i(0, pts.Count - 1));
            double tolSq = tol * tol;
            while (stack.Count > 0)
            {
                Index2i seg = stack.Pop();
                Vector3d a = pts[seg.a];
                Vector3d ab = pts[seg.b] - a;
                double abLen = ab.LengthSquared;
                // Starting at tol squared means only points strictly farther than tol are kept.
                double best = tolSq;
                int bestIdx = -1;
                for (int i = seg.a + 1; i < seg.b; ++i)
                {
                    Vector3d ap = pts[i] - a;
                    // The projection is clamped to the segment. A zero-length segment measures
                    // from its start point.
                    double t = (abLen > 1e-18) ? MathUtil.Clamp(ap.Dot(ab) / abLen, 0.0, 1.0) : 0.0;
                    double dSq = (ap - t * ab).LengthSquared;
                    if (dSq > best) { best = dSq; bestIdx = i; }
                }
                if (bestIdx >= 0)
                {
                    keep[bestIdx] = true;
                    stack.Push(new Index2i(seg.a, bestIdx));
                    stack.Push(new Index2i(bestIdx, seg.b));
                }
            }
            // The capacity is only a size hint, and the kept points keep their original order.
            var outPts = new List<Vector3d>(pts.Count / 4 + 2);
            for (int i = 0; i < pts.Count; ++i)
                if (keep[i]) outPts.Add(pts[i]);
            return outPts;
        }

        private double SignedDistanceToBase(Vector3d p)
        {
            int tid = m_BaseTree.FindNearestTriangle(p, double.MaxValue);
            if (tid < 0) return double.MaxValue;
            Triangle3d tri = new Triangle3d();
            m_Base.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
            Vector3d cn = default, bary = default;
            DistPoint3Triangle3.DistanceSqr(ref p, ref tri, out cn, out bary);
            double dist = p.Distance(cn);

            // Side by surface normal: signed lift above the base surface.
            Vector3d n = m_Base.HasVertexNormals
                ? m_Base.GetTriBaryNormal(tid, bary[0], bary[1], bary[2])
                : Vector3d.Zero;
            if (n.LengthSquared < 1e-12) n = m_Base.GetTriNormal(tid);
            else n.Normalize();
            // Positive means on the side the normals point to, i.e. above the base. ComputeLayers
            // uses this to size the automatic layer count.
            return ((p - cn).Dot(n) >= 0.0) ? dist : -dist;
        }
    }

    /// <summary>
    /// Normals of one slicing layer: nearest base triangle to the point, barycentric-interpolated
    /// vertex normal with face-normal fallback.
    /// </summary>
    public class FreeformSurfaceNormalProvider : IToolpathNormalProvider
    {
        private readonly DMesh3 m_Base;
        private readonly DMeshAABBTree3 m_Tree;
        private readonly object m_Lock = new object();

        public FreeformSurfaceNormalProvider(DMesh3 baseMesh, DMeshAABBTree3 tree)
        {
            m_Base = baseMesh;
            m_Tree = tree;
        }

        public AxisAlignedBox3d Bounds
        {
            // The bounds are infinite and ContainsPoint is always true, so any point receives a
            // normal.
            get { return AxisAlignedBox3d.Infinite; }
        }

        public bool ContainsPoint(Vector3d point)
        {
            return true;
        }

        public Vector3d GetNormalForPoint(Vector3d point, double maxFaceDist)
        {
            int tid;
            lock (m_Lock)
                tid = m_Tree.FindNearestTriangle(point, double.MaxValue);
            // +Z is returned when no triangle is found or the normal has zero length.
            if (tid < 0) return Vector3d.AxisZ;
            Triangle3d tri = new Triangle3d();
            m_Base.GetTriVertices(tid, ref tri.V0, ref tri.V1, ref tri.V2);
            Vector3d cn = default, bary = default;
            DistPoint3Triangle3.DistanceSqr(ref point, ref tri, out cn, out bary);
            Vector3d n = m_Base.HasVertexNormals
                ? m_Base.GetTriBaryNormal(tid, bary[0], bary[1], bary[2])
                : Vector3d.Zero;
            if (n.LengthSquared < 1e-12) n = m_Base.GetTriNormal(tid);
            double len = n.Length;
            return (len > 1e-12) ? (n / len) : Vector3d.AxisZ;
        }
    }
}
