/*
 * Writes diagnostic text checks on the layer-0 offset paths and prepares the triangle mesh and
 * sample points the geodesic offset field is built from. Each Append… check writes into a shared
 * StringBuilder with the passed culture. Each catches its own exceptions and writes an …_ERROR
 * line, so a failing check leaves the other sections intact. The checks read
 * Operation.OffsetLayers[0] and m_DumpBoundaryCurves. On the meshing side, LimitElementSize caps
 * the element size from an area estimate. The capped size then drives BuildWorkingMesh (brep
 * input) or PrepareMeshForField (picked mesh input), which weld, remesh and fall back step by
 * step.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using MiteVex.LaserTools.Core.Geodesics;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
    public partial class GeodesicConstantOffsetWorkUnit : AWorkUnitEx
    {
        /// <summary>
        /// Master switch for the surface-trace dump (the ring set, the final toolpath positions and
        /// the corner, boundary-winding and boundary-offset checks).
        /// </summary>
        public static bool DumpDiagnostics = false;

        /// <summary>Detailed listing is skipped for dumps whose working mesh exceeds this
        /// many vertices; only their summary line is written.</summary>
        public static int DumpDetailMaxVertices = 150000;

        /// <summary>
        /// Ceiling on the working mesh's vertex count, from area / h² (the count an
        /// isotropic mesh at edge length h produces per unit area). Beyond the ceiling the
        /// edge length is raised, never the other way.
        /// </summary>
        public static int MaxFieldMeshVertices = 2000000;

        public static bool UseCarrierSurfaceField = true;

        public static double CarrierDetectionTolerance = 0.01;

        public static bool ParallelPathBuilding = true;

        /// <summary>
        /// Clones <paramref name="src"/> — the picked surface's mesh — welds its free edges and,
        /// when its mean edge length is well above <paramref name="elementSize"/>, remeshes it to
        /// that size. Each step falls back to the previous mesh when it fails.
        /// </summary>
        private static Mesh PrepareMeshForField(Mesh src, double elementSize)
        {
            // The clone is what gets welded and re-normalled in place, so the caller's mesh is
            // left as it was.
            var m = (Mesh)src.Clone();
            try
            {
                // With the free edge style, ComputeEdges collects the open edges that
                // WeldFreeEdges then merges.
                m.EdgeStyle = Mesh.edgeStyleType.Free;
                m.ComputeEdges();
                // Weld tolerance is 5% of the element size with a floor of 1e-5; e.g. elementSize
                // 0.5 gives 0.025.
                m.WeldFreeEdges(Math.Max(1e-5, elementSize * 0.05));
                m.UpdateNormals();
            }
            catch (Exception ex)
            {
                // If a step threw partway, m keeps whatever the earlier steps did and is still
                // used below.
                Serilog.Log.Warning(ex, "Welding the picked surface mesh failed; using it as-is.");
            }

            // Remeshing only ever refines a coarse mesh. With elementSize 1, a mean edge of 1.4 is
            // kept and a mean edge of 2.0 is remeshed. A mesh finer than the target is never
            // coarsened here.
            if (MeanEdgeLength(m) > 1.5 * elementSize)
            {
                try
                {
                    var remeshed = RemeshToEdgeLength(m, elementSize);
                    // RemeshToEdgeLength returns null for a mesh with no triangles. That result,
                    // like an empty one, falls through to returning the welded mesh.
                    if (remeshed != null && remeshed.Vertices != null && remeshed.Vertices.Length > 0)
                    {
                        return remeshed;
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Warning(ex, "Remeshing the picked surface mesh failed; using the welded mesh as-is.");
                }
            }
            return m;
        }

        /// <summary>Bounding box corners of a point set.</summary>
        private static void GetBBox(Point3D[] pts, out Point3D min, out Point3D max)
        {
            // Starting from the extreme values, each point can only shrink min and grow max. An
            // empty array leaves min at double.MaxValue and max at double.MinValue.
            double x0 = double.MaxValue, y0 = double.MaxValue, z0 = double.MaxValue;
            double x1 = double.MinValue, y1 = double.MinValue, z1 = double.MinValue;
            foreach (var p in pts)
            {
                if (p.X < x0) x0 = p.X;
                if (p.Y < y0) y0 = p.Y;
                if (p.Z < z0) z0 = p.Z;
                if (p.X > x1) x1 = p.X;
                if (p.Y > y1) y1 = p.Y;
                if (p.Z > z1) z1 = p.Z;
            }
            min = new Point3D(x0, y0, z0);
            max = new Point3D(x1, y1, z1);
        }

        /// <summary>
        /// Measures how far each layer-0 ring vertex lies from the boundary loops, to show whether
        /// rings were kept FillBoundaryOffset away from the rim. A vertex closer than 90% of the
        /// offset counts as inside. With B = 2, a vertex 1.7 away counts (1.7 &lt; 1.8) and one 1.9
        /// away does not.
        /// </summary>
        private void AppendBoundaryOffsetCheck(StringBuilder sb, CultureInfo inv)
        {
            try
            {
                var B = Operation.OffsetOptions.FillBoundaryOffset;
                // A zero or negative offset means no boundary clipping is expected, so the section
                // is omitted entirely.
                if (B <= 0) return;
                sb.AppendLine("BOUNDARY_OFFSET_CHECK (rings clipped against the geodesic boundary field)");

                if (m_DumpBoundaryCurves == null || m_DumpBoundaryCurves.Count == 0)
                {
                    sb.AppendLine("  NO BOUNDARY LOOPS -> nothing seeded the boundary field -> no clipping");
                    return;
                }

                sb.AppendLine("  boundary loops=" + m_DumpBoundaryCurves.Count +
                    " points=" + m_DumpBoundaryCurves.Sum(c => c != null ? c.Length : 0) +
                    "   (outer edge + hole rims, MINUS the stretch the base curve runs along)");

                // The loops live in WORKING coordinates (the ring paths do too), so the two can be
                // compared directly. Their bbox must match MESH_BBOX — if not, something here is
                // in a different space than everything else.
                Point3D bmin, bmax;
                GetBBox(m_DumpBoundaryCurves.SelectMany(c => c).ToArray(), out bmin, out bmax);
                sb.AppendLine("  loops bbox min=" + P(bmin, inv) + " max=" + P(bmax, inv) +
                    "   (must match MESH_BBOX — otherwise the loops are in the wrong space)");

                LayerData ld;
                // Only layer key 0 is inspected; without it, only the header and loop summary
                // lines are written.
                if (Operation.OffsetLayers == null || !Operation.OffsetLayers.TryGetValue(0, out ld)) return;

                double minDist = double.MaxValue;
                int nClose = 0, nTotal = 0;
                foreach (var op in ld.Left.Concat(ld.Right))
                {
                    if (op.Path == null) continue;
                    for (int i = 0; i < op.Path.VertexCount; i++)
                    {
                        var v = op.Path.GetVertex(i);
                        // The distance is to the nearest point over all boundary loops, via
                        // GeodesicFromCurve.
                        double d = GeodesicFromCurve.MinDistanceToCurves(new Point3D(v.x, v.y, v.z), m_DumpBoundaryCurves);
                        if (d < minDist) minDist = d;
                        if (d < B * 0.9) nClose++;
                        nTotal++;
                    }
                }

                sb.AppendLine("  FillBoundaryOffset=" + B.ToString("R", inv) +
                    "  ringPointsInsideTheOffset=" + nClose + " of " + nTotal +
                    "  minDistToBoundary=" + (minDist == double.MaxValue ? 0.0 : minDist).ToString("F3", inv));
                sb.AppendLine("  (~0 inside and minDist ~= FillBoundaryOffset => the clip worked. Many inside with minDist ~0 => it never ran.)");
            }
            catch (Exception e) { sb.AppendLine("BOUNDARY_OFFSET_CHECK_ERROR " + e.Message); }
        }

        /// <summary>
        /// For each layer-0 left and right path, finds the interior vertex with the largest turn
        /// angle. A path is kept only if that turn is at least 20°. Rows are sorted by turn,
        /// largest first, and at most 12 are printed, with the segment lengths on either side and
        /// the three vertices.
        /// </summary>
        private void AppendCornerCheck(StringBuilder sb, CultureInfo inv)
        {
            try
            {
                LayerData ld;
                if (Operation.OffsetLayers == null || !Operation.OffsetLayers.TryGetValue(0, out ld)) return;

                sb.AppendLine("CORNER_CHECK (sharpest turn per ring in the FINAL toolpath; a chamfer = a wide turn with a long segment across it)");

                // The tuple carries the neighbour vertices as well, so a row can be printed
                // without going back to the path.
                var rows = new List<(int ring, double turnDeg, double segBefore, double segAfter, Vector3d at, Vector3d prev, Vector3d next)>();
                foreach (var op in ld.Left.Concat(ld.Right))
                {
                    var c = op.Path;
                    // At least three vertices are needed for one interior vertex with a segment on
                    // each side.
                    if (c == null || c.VertexCount < 3) continue;
                    double worst = 0; int at = -1;
                    for (int i = 1; i < c.VertexCount - 1; i++)
                    {
                        var pr = c.GetVertex(i - 1); var ci = c.GetVertex(i); var nx = c.GetVertex(i + 1);
                        var u = ci - pr; var v = nx - ci;
                        double lu = u.Length, lv = v.Length;
                        // A zero-length segment (duplicate vertex) has no direction, so that
                        // vertex is not a turn candidate.
                        if (lu < 1e-9 || lv < 1e-9) continue;
                        // Clamping the cosine to [-1, 1] keeps rounding from producing NaN in
                        // Acos. For u = (1,0,0) and v = (0,1,0) the turn is 90°; a straight run
                        // gives 0°.
                        double ang = Math.Acos(Math.Max(-1, Math.Min(1, u.Dot(v) / (lu * lv)))) * 180.0 / Math.PI;
                        if (ang > worst) { worst = ang; at = i; }
                    }
                    // at stays -1 when every interior vertex had a degenerate segment.
                    if (at < 0 || worst < 20) continue;
                    var pr2 = c.GetVertex(at - 1); var cur = c.GetVertex(at); var nx2 = c.GetVertex(at + 1);
                    rows.Add((op.RingIndex, worst, (cur - pr2).Length, (nx2 - cur).Length, cur, pr2, nx2));
                }
                rows.Sort((x, y) => y.turnDeg.CompareTo(x.turnDeg));
                sb.AppendLine("  rings with a turn > 20deg: " + rows.Count);
                int n = Math.Min(12, rows.Count);
                for (int i = 0; i < n; i++)
                {
                    var r = rows[i];
                    sb.AppendLine("  ring=" + r.ring + " turn=" + r.turnDeg.ToString("F1", inv) +
                        "deg segBefore=" + r.segBefore.ToString("F3", inv) +
                        " segAfter=" + r.segAfter.ToString("F3", inv) +
                        " at=" + V(r.at, inv) + " prev=" + V(r.prev, inv) + " next=" + V(r.next, inv));
                }
            }
            catch (Exception e) { sb.AppendLine("CORNER_CHECK_ERROR " + e.Message); }
        }

        /// <summary>
        /// Flags a long segment with a turn of at least 12° at both of its ends. Such a chord cuts
        /// across a corner that should have been an arc. Boundary paths are scanned along with the
        /// left and right fill rings.
        /// </summary>
        private void AppendChamferCheck(StringBuilder sb, CultureInfo inv)
        {
            try
            {
                LayerData ld;
                if (Operation.OffsetLayers == null ||
                    !Operation.OffsetLayers.TryGetValue(0, out ld)) return;

                sb.AppendLine("CHAMFER_CHECK (long chord bridging a turn = arc sampled too coarsely at a corner)");

                var paths = new List<OffsetPath>();
                if (ld.Left != null) paths.AddRange(ld.Left);
                if (ld.Right != null) paths.AddRange(ld.Right);
                if (ld.BoundaryPaths != null) paths.AddRange(ld.BoundaryPaths);

                var harsh = new List<(int ring, double chord, double median, double before, double after, Vector3d at)>();
                double medianMax = 0, chordMax = 0;
                // coarsestRing stays int.MinValue when no path has a non-degenerate segment.
                int coarsestRing = int.MinValue;

                foreach (var op in paths)
                {
                    var p = op.Path;
                    // Four vertices are needed so that segment i can have a neighbour segment on
                    // each side.
                    if (p == null || p.VertexCount < 4) continue;
                    int m = p.VertexCount - 1;
                    var seg = new double[m];
                    var live = new List<double>(m);
                    for (int i = 0; i < m; i++)
                    {
                        double L = (p.GetVertex(i + 1) - p.GetVertex(i)).Length;
                        seg[i] = L;
                        if (L > 1e-9) live.Add(L);
                    }
                    if (live.Count == 0) continue;
                    live.Sort();
                    // For an even count this takes the upper of the two middle values; e.g.
                    // lengths {1,2,3,4} give 3.
                    double med = live[live.Count / 2];
                    double mx = live[live.Count - 1];
                    // The ring whose single longest segment is the largest overall is reported
                    // together with its own median.
                    if (mx > chordMax) { chordMax = mx; medianMax = med; coarsestRing = op.RingIndex; }

                    // A segment is long if it reaches both 2 mm and three times the path's median.
                    // Median 0.5 gives threshold 2; median 1 gives 3.
                    double longThresh = Math.Max(2.0, med * 3.0);
                    // i runs from 1 to m-2, so vertices i-1 through i+2 all exist (i+2 ≤ m =
                    // VertexCount-1).
                    for (int i = 1; i < m - 1; i++)
                    {
                        if (seg[i] < longThresh) continue;
                        var prev = p.GetVertex(i) - p.GetVertex(i - 1);
                        var next = p.GetVertex(i + 1) - p.GetVertex(i);
                        var far = p.GetVertex(i + 2) - p.GetVertex(i + 1);
                        double tBefore = TurnDeg(prev, next);
                        double tAfter = TurnDeg(next, far);
                        if (tBefore < 12 || tAfter < 12) continue;   // a real corner has turn on BOTH sides
                        var mid = 0.5 * (p.GetVertex(i) + p.GetVertex(i + 1));
                        harsh.Add((op.RingIndex, seg[i], med, tBefore, tAfter, mid));
                    }
                }

                // Ranked by the combined turn at both ends, largest first; at most 15 rows are
                // printed.
                harsh.Sort((x, y) => (y.before + y.after).CompareTo(x.before + x.after));
                sb.AppendLine("  chamfers (long chord + turn both sides): " + harsh.Count);
                int n = Math.Min(15, harsh.Count);
                for (int i = 0; i < n; i++)
                {
                    var h = harsh[i];
                    sb.AppendLine("  ring=" + h.ring + " chord=" + h.chord.ToString("F3", inv) +
                        " median=" + h.median.ToString("F3", inv) +
                        " turnBefore=" + h.before.ToString("F1", inv) + "deg" +
                        " turnAfter=" + h.after.ToString("F1", inv) + "deg" +
                        " mid=" + V(h.at, inv));
                }
                sb.AppendLine("  coarsest ring resolution: ring=" + coarsestRing + " median=" +
                    medianMax.ToString("F3", inv) + " maxSeg=" + chordMax.ToString("F3", inv) +
                    "  (a corner arc is sampled at ~median mm; drop GeodesicElementSize to shrink chamfers)");
            }
            catch (Exception e) { sb.AppendLine("CHAMFER_CHECK_ERROR " + e.Message); }
        }

        /// <summary>Unsigned turn angle (deg) between two tangents; 0 when a tangent is degenerate.</summary>
        private static double TurnDeg(Vector3d u, Vector3d v)
        {
            // Same clamped Acos as CORNER_CHECK. Collinear tangents give 0° and a full reversal
            // gives 180°.
            double lu = u.Length, lv = v.Length;
            if (lu < 1e-9 || lv < 1e-9) return 0;
            return Math.Acos(Math.Max(-1, Math.Min(1, u.Dot(v) / (lu * lv)))) * 180.0 / Math.PI;
        }

        /// <summary>
        /// Dumps vertex windows around sharp turns. Boundary (frame) paths are listed for up to 64
        /// paths and the left and right fill rings for up to 8, since fill layers usually hold many
        /// more rings.
        /// </summary>
        private void AppendCornerGeometry(StringBuilder sb, CultureInfo inv)
        {
            try
            {
                LayerData ld;
                if (Operation.OffsetLayers == null || !Operation.OffsetLayers.TryGetValue(0, out ld)) return;

                sb.AppendLine("CORNER_GEOMETRY (window around each sharp turn; SHARP=1 big turn, CHAMFER=2-3 medium turns over short chords, ROUND=many small turns)");

                var frame = new List<OffsetPath>();
                if (ld.BoundaryPaths != null) frame.AddRange(ld.BoundaryPaths);
                DumpPathCorners(sb, inv, "FRAME", frame, 64);

                var fill = new List<OffsetPath>();
                if (ld.Left != null) fill.AddRange(ld.Left);
                if (ld.Right != null) fill.AddRange(ld.Right);
                DumpPathCorners(sb, inv, "FILL", fill, 8);
            }
            catch (Exception e) { sb.AppendLine("CORNER_GEOMETRY_ERROR " + e.Message); }
        }

        /// <summary>
        /// Within each path, a vertex is a corner when its turn is at least SHARP and not below
        /// either neighbour's turn. It must also be at least 3 vertices after the previously
        /// accepted corner. The strongest 8 corners are printed, each with a ±WIN vertex window.
        /// maxPaths counts only paths that yielded a corner.
        /// </summary>
        private void DumpPathCorners(StringBuilder sb, CultureInfo inv, string tag, List<OffsetPath> paths, int maxPaths)
        {
            if (paths == null) return;
            const double WIN = 4;        // vertices each side
            const double SHARP = 15;     // deg

            int done = 0;
            for (int pi = 0; pi < paths.Count && done < maxPaths; pi++)
            {
                var op = paths[pi];
                var c = op.Path;
                // Five vertices are required because corners are searched only on indices 2 to
                // n-3.
                if (c == null || c.VertexCount < 5) continue;
                int n = c.VertexCount;
                var turn = new double[n];
                for (int i = 1; i < n - 1; i++)
                    turn[i] = TurnDeg(c.GetVertex(i) - c.GetVertex(i - 1), c.GetVertex(i + 1) - c.GetVertex(i));

                var corners = new List<int>();
                // Starting at -100 keeps the first candidate from failing the spacing test.
                int lastAccepted = -100;
                for (int i = 2; i < n - 2; i++)
                {
                    if (turn[i] < SHARP) continue;
                    // Ties with a neighbour still pass, so a flat plateau of equal turns can yield
                    // its first vertex.
                    if (turn[i] < turn[i - 1] || turn[i] < turn[i + 1]) continue;   // local max only
                    // Spacing is checked in path order. After a corner at 10, candidates at 11 and
                    // 12 are dropped and 13 is accepted.
                    if (i - lastAccepted < 3) continue;
                    corners.Add(i);
                    lastAccepted = i;
                }
                if (corners.Count == 0) continue;

                // Sorting happens after the spacing filter, so a weaker corner accepted first can
                // suppress a stronger one two vertices later.
                corners.Sort((a, b) => turn[b].CompareTo(turn[a]));

                sb.AppendLine("  " + tag + " path[" + pi + "] ring=" + op.RingIndex + " pts=" + n +
                    " boundary=" + op.IsBoundaryPath + " corners=" + corners.Count);
                int show = Math.Min(8, corners.Count);
                for (int k = 0; k < show; k++)
                {
                    int idx = corners[k];
                    // The window is clamped to the path ends. A corner at index 2 in a 10-vertex
                    // path shows vertices 0 to 6.
                    int from = Math.Max(0, idx - (int)WIN);
                    int to = Math.Min(n - 1, idx + (int)WIN);

                    double winSum = WindowTurnSum(turn, from, to);

                    sb.AppendLine("    corner@" + idx + " turn=" + turn[idx].ToString("F1", inv) +
                        "deg  sumTurn(window)=" + winSum.ToString("F1", inv) + "deg");
                    for (int i = from; i <= to; i++)
                    {
                        // The first window vertex shows seg 0, because its preceding segment lies
                        // outside the window.
                        var seg = i > from ? (c.GetVertex(i) - c.GetVertex(i - 1)).Length : 0.0;
                        sb.AppendLine("      [" + i + "] " + V(c.GetVertex(i), inv) +
                            " turn=" + turn[i].ToString("F1", inv) + " seg=" + seg.ToString("F3", inv));
                    }
                }
                done++;
            }
            // Also written when the list is empty or every path had fewer than five vertices.
            if (done == 0) sb.AppendLine("  " + tag + ": no corners > 15deg found");
        }

        private static double WindowTurnSum(double[] turn, int lo, int hi)
        {
            double s = 0;
            // Both bounds are inclusive, so the sum covers hi - lo + 1 turn values.
            for (int i = lo; i <= hi; i++) s += turn[i];
            return s;
        }

        /// <summary>
        /// For each boundary path, gets a surface normal and the signed area of the path projected
        /// on it. The sign gives the loop's winding. The totals line shows whether every outer and
        /// hole loop winds the same way.
        /// </summary>
        private void AppendBoundaryWinding(StringBuilder sb, CultureInfo inv)
        {
            try
            {
                LayerData ld;
                if (Operation.OffsetLayers == null || !Operation.OffsetLayers.TryGetValue(0, out ld)) return;
                if (ld.BoundaryPaths == null || ld.BoundaryPaths.Count == 0) return;
                var prov = Operation.ToolpathNormalProvider;

                sb.AppendLine("BOUNDARY_WINDING (sign of area projected on the surface normal; ALL should match)");
                int pos = 0, neg = 0;
                foreach (var bp in ld.BoundaryPaths)
                {
                    var c = bp.Path;
                    // Paths are skipped, not counted, when they are too short or no normal
                    // provider is available.
                    if (c == null || c.VertexCount < 3 || prov == null) continue;
                    int n = c.VertexCount;
                    var centroid = Vector3d.Zero;
                    for (int i = 0; i < n; i++) centroid += c.GetVertex(i);
                    // Every vertex is summed, so a closed path whose last vertex repeats the first
                    // weights that point twice.
                    centroid /= n;
                    var nrm = Vector3d.Zero;
                    int s = Math.Min(n, 12);
                    for (int k = 0; k < s; k++)
                    {
                        // Up to 12 sample indices are spread evenly from vertex 0 to vertex n-1.
                        // With n = 100 and s = 12, k = 11 gives 11*99/11 = 99. The long cast keeps
                        // k*(n-1) from overflowing int.
                        var q = c.GetVertex((int)((long)k * (n - 1) / Math.Max(1, s - 1)));
                        // A normal lookup that throws is dropped, and the rest are still averaged.
                        try { nrm += prov.GetNormalForPoint(q, double.MaxValue); } catch { }
                    }
                    // Opposing normals can cancel to nothing; such a path has no usable direction
                    // and is skipped.
                    if (nrm.Length < 1e-9) continue;
                    nrm.Normalize();
                    double w = 0;
                    for (int i = 0; i + 1 < n; i++)
                    {
                        // Each cross product of two centroid-relative vertices is twice the
                        // triangle area they span. Dotting with the normal keeps its signed part,
                        // so the total is twice the projected area.
                        var cr = (c.GetVertex(i) - centroid).Cross(c.GetVertex(i + 1) - centroid);
                        w += cr.Dot(nrm);
                    }
                    // An exactly zero sum counts as positive.
                    if (w >= 0) pos++; else neg++;
                    // RingIndex int.MinValue marks the outer loop. Holes are numbered from
                    // int.MinValue + 1, so int.MinValue + 1 prints hole0 and int.MinValue + 2
                    // prints hole1.
                    var tag = bp.RingIndex == int.MinValue ? "outer" : ("hole" + (bp.RingIndex - (int.MinValue + 1)));
                    sb.AppendLine("  " + tag + " pts=" + n + " winding=" + (w >= 0 ? "+" : "-"));
                }
                // Also reported as consistent when no path was counted at all.
                sb.AppendLine("  totals: + = " + pos + ", - = " + neg + (neg == 0 || pos == 0 ? "  (consistent)" : "  (MIXED!)"));
            }
            catch (Exception e) { sb.AppendLine("BOUNDARY_WINDING_ERROR " + e.Message); }
        }

        /// <summary>
        /// Lists one side's paths with their end points and the positions of those ends along the
        /// line from the base curve's start to its end. Monotonic projStart values mean the rings
        /// run in order along the base curve.
        /// </summary>
        private void DumpSide(StringBuilder sb, CultureInfo inv, string name, List<OffsetPath> paths, OffsetPath startCurve)
        {
            sb.AppendLine("    " + name + " count=" + (paths != null ? paths.Count : 0));
            if (paths == null) return;
            // Project points onto the curve's dominant axis to test monotonic order along the base curve.
            var cstart = startCurve.Path != null ? startCurve.Path.Start : new Vector3d(0, 0, 0);
            // Without a base path the axis falls back to +X from the origin.
            var curx = startCurve.Path != null ? (startCurve.Path.End - cstart) : new Vector3d(1, 0, 0);
            // When the base curve starts and ends at the same point, the zero axis is left
            // unnormalised.
            if (curx.Length > 1e-9) curx /= curx.Length;

            for (int i = 0; i < paths.Count; i++)
            {
                var p = paths[i];
                string projStart = p.Path != null ? Proj(p.Path.Start, cstart, curx).ToString("F2", inv) : "?";
                string projEnd = p.Path != null ? Proj(p.Path.End, cstart, curx).ToString("F2", inv) : "?";
                sb.AppendLine("      [" + i + "] ring=" + p.RingIndex +
                              " start=" + (p.Path != null ? V(p.Path.Start, inv) : "null") +
                              " end=" + (p.Path != null ? V(p.Path.End, inv) : "null") +
                              " projStart=" + projStart + " projEnd=" + projEnd +
                              " pts=" + (p.Path != null ? p.Path.VertexCount : 0));
            }
        }

        private static string V(Vector3d v, CultureInfo inv)
        {
            // Fixed three decimals in the passed culture, space-separated, so dump lines can be
            // compared and parsed column by column.
            return "(" + v.x.ToString("F3", inv) + " " + v.y.ToString("F3", inv) + " " + v.z.ToString("F3", inv) + ")";
        }

        private static string P(Point3D p, CultureInfo inv)
        {
            return "(" + p.X.ToString("F3", inv) + " " + p.Y.ToString("F3", inv) + " " + p.Z.ToString("F3", inv) + ")";
        }

        /// <summary>
        /// Coarsens the element size so that the working mesh stays within
        /// <see cref="MaxFieldMeshVertices"/>; the limited size is recorded on the operation.
        /// </summary>
        /// <param name="elementSize">The requested element edge length, mm. Must be positive.</param>
        /// <param name="area">Area of the coated face, mm². Unmeasurable → no limit.</param>
        /// <returns>
        /// The requested size when the approximate vertex count stays within
        /// <see cref="MaxFieldMeshVertices"/>; otherwise a coarser size that meets the cap. The adaptive
        /// remeshers may exceed the target locally, so this steers the element size rather than
        /// promising a hard vertex count.
        /// </returns>
        private double LimitElementSize(double elementSize, double area)
        {
            // `!(area > 0)` also catches NaN, so an unmeasurable area (BrepArea returns 0 on
            // failure) or a cap of zero or less disables the limit.
            if (!(area > 0) || MaxFieldMeshVertices <= 0) return elementSize;
            // The estimate grows with 1/h²: halving the element size quadruples the vertex count.
            double vertices = VerticesPerAreaOverH2 * area / (elementSize * elementSize);
            if (vertices <= MaxFieldMeshVertices) return elementSize;

            // This solves the same estimate for h with the vertex count set to the cap, i.e.
            // limited = elementSize × √(vertices / cap). An estimate of four times the cap doubles
            // the element size.
            double limited = Math.Sqrt(VerticesPerAreaOverH2 * area / MaxFieldMeshVertices);
            // Set only when limiting happened, so the operation can report the coarser size that
            // was used.
            Operation.LimitedGeodesicElementSize = limited;
            Serilog.Log.Warning("Geodesic offsets: element size {0:G4} mm would give ~{1:F0} vertices on {2:F0} mm² (limit {3}); meshing with {4:G4} mm.",
                elementSize, vertices, area, MaxFieldMeshVertices, limited);
            return limited;
        }

        private static double BrepArea(Brep brep, double elementSize)
        {
            try
            {
                // Regen works on a clone so re-tessellating for the area leaves the caller's brep
                // untouched. The tolerance is floored at 0.1 mm so tiny element sizes don't force
                // an overly fine tessellation.
                var clone = (Brep)brep.Clone();
                clone.Regen(new RegenParams(Math.Max(0.1, elementSize), 0.0));
                Point3D pk;
                // The centroid returned through pk is not used.
                return clone.GetArea(out pk);
            }
            catch (Exception ex)
            {
                Serilog.Log.Debug(ex, "Geodesic offsets: coating face area unavailable; vertex limit skipped.");
                return 0;
            }
        }

        /// <summary>
        /// Sums half the cross-product magnitude of each triangle's two edge vectors from V1. A
        /// right triangle with legs 3 and 4 adds 6.
        /// </summary>
        private static double MeshArea(Mesh mesh)
        {
            double area = 0;
            Point3D[] v = mesh.Vertices;
            foreach (var tri in mesh.Triangles)
            {
                area += 0.5 * Vector3D.Cross(
                    new Vector3D(v[tri.V1], v[tri.V2]),
                    new Vector3D(v[tri.V1], v[tri.V3])).Length;
            }
            return area;
        }

        /// <summary>
        /// Builds a triangle mesh of the trimmed brep for the geodesic field: the direct CM2
        /// mesher first, then the per-face CM2 mesher, and plain tessellation as a last resort.
        /// </summary>
        private static Mesh BuildWorkingMesh(Brep brep, double elementSize, double chordal)
        {
            try
            {
                var cm2 = brep.ConvertToCM2Mesh(
                    targetElementSize: elementSize,
                    maxChordalError: chordal,
                    fixTol: Math.Max(0.001, elementSize * 0.25),
                    minElementSize: -0.1,
                    maxGradation: 0.5,
                    chordalControl: MiteVex.LaserTools.Core.Geometry.CM2.ChordalShapeControl.ApproximateAnisotropic,
                    numThreads: 1);
                if (cm2 == null)
                {
                    // Fall back to the proven brep-face path
                    cm2 = brep.ConvertToCM2Mesh(
                        targetElementSize: elementSize,
                        maxChordalError: chordal,
                        fixTol: Math.Max(0.001, elementSize * 0.25),
                        minElementSize: -0.1,
                        maxGradation: 0.5,
                        chordalControl: MiteVex.LaserTools.Core.Geometry.CM2.ChordalShapeControl.ApproximateAnisotropic,
                        optimLevel: 1);
                }

                // A null or vertex-less result falls through to tessellation, the same as an
                // exception.
                if (cm2 != null && cm2.Vertices != null && cm2.Vertices.Length > 0)
                {
                    // Welding merges coincident vertices along seams between faces, so the field
                    // sees one connected surface.
                    cm2.Weld();
                    return cm2;
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Warning(ex, "CM2 meshing failed for geodesic offset; falling back to tessellation.");
            }

            // Last resort
            var m = brep.ConvertToMesh(chordal, 0, Mesh.natureType.ColorSmooth, true);
            m.EdgeStyle = Mesh.edgeStyleType.Free;
            m.ComputeEdges();
            m.WeldFreeEdges(Math.Max(0.0001, elementSize * 0.05));
            m.UpdateNormals();
            return m;
        }

        /// <summary>
        /// Samples a curve to a dense point polyline using the curve's own
        /// evaluation, falling back to the curve's linear path when
        /// GetPointsByLength fails, and to its endpoints when that fails too.
        /// </summary>
        private static Point3D[] SampleCurve(ICurve curve, double step)
        {
            // Preferred path: arc-length parametrisation
            Point3D[] pts = null;
            try
            {
                // Any exception is treated as no result, the same as a null return.
                pts = curve.GetPointsByLength(step);
            }
            catch
            {
                pts = null;
            }

            // Fall back to the curve's tessellation.
            if (pts == null || pts.Length < 2)
            {
                // Fewer than two sampled points also counts as a failure.
                try
                {
                    var lp = curve.ConvertToLinearPath(step, 0.0);
                    // The tessellated vertices are returned as they are, without the endpoint
                    // padding done below.
                    if (lp != null && lp.Vertices != null && lp.Vertices.Length > 0)
                        return lp.Vertices;
                }
                catch
                {
                    // Ignore and fall through to a 2-point result.
                }
                // The last resort can return two, one or zero points, depending on which endpoints
                // the curve has.
                var bb = new List<Point3D>();
                if (curve.StartPoint != null) bb.Add(curve.StartPoint);
                if (curve.EndPoint != null) bb.Add(curve.EndPoint);
                return bb.ToArray();
            }

            // Make sure both real curve endpoints are present at the front and back.
            var outList = new List<Point3D>(pts.Length + 2);
            // The endpoints are added unconditionally. If the samples already begin and end there,
            // the output has coincident neighbours at each end.
            if (curve.StartPoint != null) outList.Add(curve.StartPoint);
            outList.AddRange(pts);
            if (curve.EndPoint != null) outList.Add(curve.EndPoint);
            return outList.ToArray();
        }

        /// <summary>
        /// Returns a new mesh remeshed towards the given target edge length, with
        /// new vertices projected back onto the original surface. Open boundaries
        /// are preserved via external constraints. Returns null on an empty mesh,
        /// so the caller can fall back to the pre-remesh data.
        /// </summary>
        private static Mesh RemeshToEdgeLength(Mesh welded, double targetLen)
        {
            // The g3 conversion is needed because remeshing and projection run on DMesh3.
            var dm = EyeshotGeometry3.ToDMesh3(welded, false, false);
            if (dm == null || dm.TriangleCount == 0) return null;

            // Working copy to remesh; the original stays as the projection target.
            var work = new DMesh3(dm, false, true, true, true);
            // The spatial tree is over the untouched copy dm. Projection therefore keeps finding
            // the original surface while work changes shape.
            var srcSpatial = new DMeshAABBTree3(dm, true);

            var rm = new RemesherPro(work);
            rm.SetTargetEdgeLength(targetLen);
            rm.SmoothSpeedT = 0.5;
            // After each pass, moved and new vertices are pulled back onto dm, so remeshing does
            // not flatten curvature.
            rm.SetProjectionTarget(new MeshProjectionTarget(dm, srcSpatial));

            // Preserve open boundaries (mesh exterior edges along cut faces).
            if (!work.CachedIsClosed)
            {
                rm.SetExternalConstraints(new MeshConstraints());
                MeshConstraintUtil.FixAllBoundaryEdges_AllowSplit(rm.Constraints, work, 0);
            }

            // Runs at most 20 remesh iterations.
            rm.FastestRemesh(20, true);

            return EyeshotGeometry3.ToEyeshotMesh(work, false);
        }

        /// <summary>
        /// Mean edge length over every triangle edge — the reference against which a picked
        /// mesh's own resolution is judged (<see cref="PrepareMeshForField"/>).
        /// </summary>
        private static double MeanEdgeLength(Mesh m)
        {
            var v = m.Vertices;
            var tris = m.Triangles;
            // An empty mesh reports 1.0. PrepareMeshForField then remeshes only if elementSize is
            // below 1/1.5.
            if (tris == null || tris.Length == 0 || v == null || v.Length == 0) return 1.0;
            double sum = 0;
            foreach (var t in tris)
            {
                sum += v[t.V1].DistanceTo(v[t.V2]);
                sum += v[t.V2].DistanceTo(v[t.V3]);
                sum += v[t.V3].DistanceTo(v[t.V1]);
            }
            // Edges shared by two triangles are counted once per triangle, so this is a
            // per-triangle-edge mean. A single equilateral triangle of side 2 gives 2.
            return sum / (tris.Length * 3);
        }

        /// <summary>
        /// Bundles a field mesh and its set of triangle indices over holes, a base mesh with its
        /// own such set, and a trimmed mesh. Alongside them it holds a HoleTester, a hole deadband,
        /// a target edge length and a per-layer re-bridging flag.
        /// </summary>
        private class FieldSurface
        {
            public Mesh Mesh;
            public HashSet<int> OverHoleTris;
            public Mesh Base;
            public HashSet<int> BaseOverHoleTris;
            public bool ReBridgePerLayer;
            public double TargetEdgeLength;
            public Mesh Trimmed;
            public HoleTester Tester;
            public double HoleDeadband;
        }
    }
}
