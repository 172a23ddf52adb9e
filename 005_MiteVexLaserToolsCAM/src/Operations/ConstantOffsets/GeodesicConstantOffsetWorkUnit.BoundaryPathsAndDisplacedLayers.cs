using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using Point3D = devDept.Geometry.Point3D;
using Mesh = devDept.Eyeshot.Entities.Mesh;
using Vector3D = devDept.Geometry.Vector3D;
using LinearPath = devDept.Eyeshot.Entities.LinearPath;
using Curve = devDept.Eyeshot.Entities.Curve;
using DMesh3 = g3.DMesh3;
using MiteVex.LaserTools.Core.Util;
using System.Diagnostics;
using MiteVex.LaserTools.Core.Geodesics;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
    /// <summary>
    /// Computes the toolpaths for a constant-offset geodesic framing: rings of equal geodesic
    /// distance from the seed curve, clipped to (and equidistant from) the mesh boundary.
    /// </summary>
    public partial class GeodesicConstantOffsetWorkUnit : AWorkUnitEx
    {
        /// <summary>Normalised direction between two seed vertices; null if they coincide.</summary>
        private static Vector3D Direction(Point3D from, Point3D to)
        {
            var v = new Vector3D(to.X - from.X, to.Y - from.Y, to.Z - from.Z);
            if (v.Length < 1e-9) return null;
            v.Normalize();
            return v;
        }

        /// <summary>Angle in degrees between two unit vectors.</summary>
        private static double AngleDeg(Vector3D u, Vector3D v)
        {
            double c = Vector3D.Dot(u, v);
            c = Math.Max(-1.0, Math.Min(1.0, c));
            return Math.Acos(c) * 180.0 / Math.PI;
        }

        /// <summary>
        /// Splits a computed path where it runs over a hole, unless holes are kept or no hole
        /// tester is available. All kept pieces are returned; every path that actually gets cut
        /// is counted.
        /// </summary>
        private IEnumerable<Point3D[]> TrimAtHole(Point3D[] pts, bool keepHoles)
        {
            // If there is no hole tester, holes are kept, or the input is degenerate, the input
            // array is passed through as the only piece. This includes a null input.
            if (m_HoleTester == null || keepHoles || pts == null || pts.Length < 2)
                return new List<Point3D[]> { pts };

            var pieces = m_HoleTester.SplitOnSurface(pts);
            // Any result other than exactly the original array counts as a cut. That includes a
            // split into several pieces and a single piece that is a new array instance.
            if (pieces.Count != 1 || pieces[0] != pts)
                Interlocked.Increment(ref m_HoleTrimCuts);
            return pieces;
        }

        /// <summary>
        /// Builds the final toolpath curve for a computed path: the default keeps the polyline
        /// exactly; the Smooth mode fits a cubic NURBS approximation through the points within
        /// the effective path filter tolerance, falling back to the polyline if the
        /// approximation fails.
        /// </summary>
        private Curve BuildPathCurve(Point3D[] pts)
        {
            if (pts == null || pts.Length < 2)
                return null;

            // GlobalApproximation needs at least four points for a cubic fit. Shorter paths always
            // go through the polyline branch.
            if (Operation.GeodesicPathFilterMode == PathFilterMode.Smooth && pts.Length >= 4)
            {
                try
                {
                    var smooth = Curve.GlobalApproximation(pts.ToList(), 3, Operation.EffectivePathFilterTolerance);
                    if (smooth != null)
                        return smooth;
                }
                catch (Exception ex)
                {
                    Log.Debug(ex, "Smoothing a geodesic offset path failed; keeping the interpolated curve.");
                }
            }

            // The polyline is kept exactly, converted to its NURBS form so that every caller
            // receives a Curve of one kind.
            return new LinearPath(pts).GetNurbsForm();
        }

        /// <summary>Total arc length of a polyline.</summary>
        private static double PolylineLength(Point3D[] pts)
        {
            if (pts == null || pts.Length < 2)
                return 0.0;
            double len = 0.0;
            for (int i = 1; i < pts.Length; ++i)
                len += pts[i - 1].DistanceTo(pts[i]);
            return len;
        }

        /// <summary>
        /// Builds the boundary framing paths: one OffsetPath per framing loop, so the boundary
        /// phase can clear every loop.
        /// </summary>
        private List<OffsetPath> BuildBoundaryPaths(List<KeyValuePair<double, LinearPath>> frame, List<Point3D[]> rawEdges, OffsetPath startPath, double chordTol)
        {
            // The loops to turn into paths: the engine's resampled frame when there is one,
            // else the raw mesh border loops.
            var loops = new List<Point3D[]>();
            if (frame != null && frame.Count > 0)
            {
                foreach (var fp in frame)
                {
                    if (fp.Value?.Vertices != null && fp.Value.Vertices.Length >= 2)
                        loops.Add(fp.Value.Vertices);
                }
            }
            else if (rawEdges != null)
            {
                foreach (var raw in rawEdges)
                {
                    if (raw != null && raw.Length >= 2)
                        loops.Add(raw);
                }
            }

            // The outer loop is picked from the raw edges, not from the resampled frame loops.
            // Frame loops are mapped back to it through MatchLoopIndex.
            int outerIdx = OuterLoopIndex(rawEdges);

            var result = new List<OffsetPath>();
            foreach (var loop in loops)
            {
                try
                {
                    var curve = BuildPathCurve(loop);
                    if (curve == null)
                        continue;

                    // The outer loop (or an unmatched one) gets ring index int.MinValue; the
                    // other raw loops are numbered upward from int.MinValue + 1.
                    int matched = MatchLoopIndex(loop, rawEdges);
                    // A ring index of -2147483647 + matched equals int.MinValue + 1 + matched. For
                    // example, raw loop 2 becomes int.MinValue + 3, which keeps every boundary
                    // ring below all ordinary ring indices.
                    int ringIndex = rawEdges == null || matched < 0 || matched == outerIdx
                        ? int.MinValue
                        : -2147483647 + matched;

                    var bp = new OffsetPath(Operation, curve, startPath, chordTol, 50)
                    {
                        IsBoundaryPath = true,
                        RingIndex = ringIndex
                    };
                    // Enforce counter-clockwise winding about the averaged toolpath normal.
                    result.Add(OrientBoundaryPath(bp));
                }
                catch (Exception ex)
                {
                    Log.Debug(ex, "Skipping degenerate boundary framing loop.");
                }
            }

            return result;
        }

        /// <summary>
        /// Flips a boundary path that winds clockwise about the averaged toolpath normal (sampled
        /// at up to 12 vertices), judged by the signed area around the path centroid.
        /// </summary>
        private OffsetPath OrientBoundaryPath(OffsetPath bp)
        {
            var path = bp.Path;
            var provider = Operation?.ToolpathNormalProvider;
            if (path == null || path.VertexCount < 3 || provider == null)
                return bp;

            int n = path.VertexCount;

            Vector3d centroid = Vector3d.Zero;
            for (int i = 0; i < n; i++)
                centroid += path.GetVertex(i);
            centroid /= n;

            Vector3d normal = Vector3d.Zero;
            int samples = Math.Min(n, 12);
            for (int i = 0; i < samples; i++)
            {
                // Spreads up to 12 samples evenly from the first to the last vertex, e.g. n = 100
                // and 12 samples reads vertices 0, 9, 18, ..., 99. Math.Max stops a division by
                // zero when only one sample is taken.
                var p = path.GetVertex(i * (n - 1) / Math.Max(1, samples - 1));
                // A failed normal lookup is skipped, so the average rests on whichever samples
                // succeed. If none succeed the sum stays zero and the path is returned unchanged.
                try { normal += provider.GetNormalForPoint(p, double.MaxValue); }
                catch { }
            }
            // Used only as the epsilon passed to Normalize; the 1e-9 length check just below
            // already returns early on a zero or cancelled normal sum.
            const double tiny = 2.2204460492503131E-16;
            if (normal.Length < 1e-9)
                return bp;
            normal.Normalize(tiny);

            double area2 = 0;
            // Twice the signed area projected onto the normal, taken about the centroid. The loop
            // does not add a closing edge, so it relies on the last vertex repeating the first, as
            // closed boundary loops do.
            for (int i = 0; i + 1 < n; i++)
                area2 += (path.GetVertex(i) - centroid).Cross(path.GetVertex(i + 1) - centroid).Dot(normal);

            // A negative area means clockwise about the normal. Reverse is used so the OffsetPath
            // keeps its other settings.
            return area2 < 0 ? bp.Reverse() : bp;
        }

        /// <summary>
        /// Straightens short bevel runs: walks the polyline, and every maximal run of
        /// consecutive joints that each turn more than 8 degrees, whose arc length is at most
        /// maxBevel and whose accumulated turn is at least minTurnDeg, is replaced by the
        /// crossing point of the lines through the two segments flanking the run (if that point
        /// lies within 4 * maxBevel of the run's entry). Any other run is emitted verbatim.
        /// </summary>
        /// <param name="pts">Polyline in retracted space, ordered start to end.</param>
        /// <param name="maxBevel">Longest accepted bevel, arc length, retracted-space mm.</param>
        /// <param name="minTurnDeg">Minimum accumulated turn over the accepted run.</param>
        private static Point3D[] SharpenBevels(Point3D[] pts, double maxBevel, double minTurnDeg)
        {
            int n = pts?.Length ?? 0;
            // With fewer than 5 points no run can be accepted. An accepted run needs re > rs, with
            // rs >= 2 and re <= n - 3, so it needs two flanking segments on each side.
            if (n < 5)
                return pts; // endpoints + at least 3 interior joints for one accepted run

            var turn = new double[n]; // turn[i]: direction change at joint i
            for (int i = 1; i < n - 1; ++i)
                turn[i] = SegTurnDeg(pts[i - 1], pts[i], pts[i + 1]);

            var outList = new List<Point3D>(n) { pts[0] };
            int p = 1;
            while (p < n - 1)
            {
                if (turn[p] <= 8.0) // not part of a bevel run: emit verbatim
                {
                    outList.Add(pts[p]);
                    ++p;
                    continue;
                }

                // Maximal run of consecutive joints each turning more than 8 degrees.
                int rs = p;
                // A run ends at the first joint turning 8 degrees or less, or at the last interior
                // point. p then points at the next unprocessed joint, so the outer loop always
                // advances.
                while (p < n - 1 && turn[p] > 8.0)
                    ++p;
                int re = p - 1;

                double len = 0.0;
                // Only the segments inside the run are counted, from joint rs to joint re, and the
                // flanking segments are left out. For a 3-joint run at 1 mm spacing len is 2 mm.
                for (int k = rs; k < re; ++k)
                    len += Dist3(pts[k], pts[k + 1]);

                double total = 0.0;
                for (int k = rs; k <= re; ++k)
                    total += turn[k];

                Point3D cross;
                if (re > rs && len <= maxBevel && total >= minTurnDeg
                    && rs >= 2 && re <= n - 3
                    && LineIntersect(pts[rs - 2], pts[rs - 1], pts[re + 2], pts[re + 1], maxBevel * 4.0, out cross))
                {
                    // The whole run collapses to one corner point. The output can therefore be
                    // shorter than the input.
                    outList.Add(cross);
                }
                else
                {
                    for (int k = rs; k <= re; ++k)
                        outList.Add(pts[k]);
                }
            }
            // The endpoints are always kept unchanged, so open paths keep their start and end
            // positions.
            outList.Add(pts[n - 1]);
            return outList.ToArray();
        }

        /// <summary>
        /// Direction change at a joint, in degrees (angle between consecutive segment
        /// headings); 0 when either segment is degenerate.
        /// </summary>
        private static double SegTurnDeg(Point3D p0, Point3D p1, Point3D p2)
        {
            double ax = p1.X - p0.X, ay = p1.Y - p0.Y, az = p1.Z - p0.Z;
            double bx = p2.X - p1.X, by = p2.Y - p1.Y, bz = p2.Z - p1.Z;
            double la = Math.Sqrt(ax * ax + ay * ay + az * az);
            double lb = Math.Sqrt(bx * bx + by * by + bz * bz);
            if (la < 1e-9 || lb < 1e-9)
                return 0.0;
            double c = (ax * bx + ay * by + az * bz) / (la * lb);
            // Rounding can push the cosine slightly outside [-1, 1], and Acos would then return
            // NaN.
            if (c > 1.0)
                c = 1.0;
            else if (c < -1.0)
                c = -1.0;
            return Math.Acos(c) * 180.0 / Math.PI;
        }

        /// <summary>3D distance between two polyline points.</summary>
        private static double Dist3(Point3D a, Point3D b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y, dz = a.Z - b.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>
        /// Intersection of lines A(t)=a0+t*(a1-a0) and B(s)=b0+s*(b1-b0), taken as the
        /// midpoint of the closest approach. Returns false when the lines are (near-)parallel
        /// or the crossing is further than lim from the A-line end a1.
        /// </summary>
        private static bool LineIntersect(Point3D a0, Point3D a1, Point3D b0, Point3D b1, double lim, out Point3D result)
        {
            // On failure result still holds a1, so callers must check the return value and not the
            // out point.
            result = a1;
            double ux = a1.X - a0.X, uy = a1.Y - a0.Y, uz = a1.Z - a0.Z;
            double wx = b1.X - b0.X, wy = b1.Y - b0.Y, wz = b1.Z - b0.Z;
            double dx = a0.X - b0.X, dy = a0.Y - b0.Y, dz = a0.Z - b0.Z;

            double aa = ux * ux + uy * uy + uz * uz;
            double ab = ux * wx + uy * wy + uz * wz;
            double bb = wx * wx + wy * wy + wz * wz;
            double ad = ux * dx + uy * dy + uz * dz;
            double bd = wx * dx + wy * dy + wz * dz;

            double den = aa * bb - ab * ab;
            // Checks for a degenerate direction on either line, and for parallel lines, where den
            // is near 0 and t and s are undefined.
            if (aa < 1e-12 || bb < 1e-12 || Math.Abs(den) < 1e-12)
                return false;

            // These are the closest-approach parameters of two skew lines. In 3D the lines rarely
            // meet exactly, so the midpoint of the shortest connecting segment is used.
            double t = (ab * bd - bb * ad) / den;
            double s = (aa * bd - ab * ad) / den;
            double xa = a0.X + t * ux, ya = a0.Y + t * uy, za = a0.Z + t * uz;
            double xb = b0.X + s * wx, yb = b0.Y + s * wy, zb = b0.Z + s * wz;
            double xm = 0.5 * (xa + xb), ym = 0.5 * (ya + yb), zm = 0.5 * (za + zb);

            double ex = xm - a1.X, ey = ym - a1.Y, ez = zm - a1.Z;
            // Compares squared distances so no square root is needed. With lim = 4 * maxBevel, a 2
            // mm bevel allows the corner at most 8 mm from a1.
            if (ex * ex + ey * ey + ez * ez > lim * lim)
                return false;

            result = new Point3D(xm, ym, zm);
            return true;
        }

        /// <summary>
        /// The mesh's outer border loop: among the extracted boundary polylines, the one with the
        /// largest bounding-box diagonal. -1 if none.
        /// </summary>
        private static int OuterLoopIndex(List<Point3D[]> edges)
        {
            if (edges == null || edges.Count == 0)
                return -1;
            int best = -1;
            double bestDiag = -1.0;
            for (int e = 0; e < edges.Count; ++e)
            {
                var l = edges[e];
                if (l == null || l.Length < 2)
                    continue;
                double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
                double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;
                foreach (var v in l)
                {
                    if (v.X < minX) minX = v.X; if (v.X > maxX) maxX = v.X;
                    if (v.Y < minY) minY = v.Y; if (v.Y > maxY) maxY = v.Y;
                    if (v.Z < minZ) minZ = v.Z; if (v.Z > maxZ) maxZ = v.Z;
                }
                double dx = maxX - minX, dy = maxY - minY, dz = maxZ - minZ;
                // Compares squared diagonals, which gives the same ordering as the true lengths.
                // The first loop wins a tie.
                double diag = dx * dx + dy * dy + dz * dz;
                if (diag > bestDiag)
                {
                    bestDiag = diag;
                    best = e;
                }
            }
            return best;
        }

        /// <summary>
        /// Index of the raw-mesh border loop nearest (point-to-polyline distance) to the resampled
        /// frame loop it was traced from; probes a few spread vertices so the boundary OffsetPath
        /// can carry that index as its RingIndex. -1 when no loop matches.
        /// </summary>
        private static int MatchLoopIndex(Point3D[] loop, List<Point3D[]> edges)
        {
            if (edges == null || edges.Count == 0 || loop == null || loop.Length == 0)
                return -1;
            // A single loop is returned without measuring distance, so even a far-off frame loop
            // matches it.
            if (edges.Count == 1)
                return 0;

            int probes = Math.Min(loop.Length, 7);
            int best = -1;
            double bestSum = double.MaxValue;
            for (int e = 0; e < edges.Count; ++e)
            {
                var l = edges[e];
                if (l == null || l.Length < 2)
                    continue;
                double sum = 0.0;
                for (int p = 0; p < probes; ++p)
                {
                    // Probes are spread from the first to the last vertex, e.g. a loop of 13 with
                    // 7 probes reads 0, 2, 4, ..., 12. Summing squared distances weights outlying
                    // probes more heavily.
                    var probe = loop[p * (loop.Length - 1) / Math.Max(1, probes - 1)];
                    sum += MinDistSqPointToLoop(probe, l);
                }
                if (sum < bestSum)
                {
                    bestSum = sum;
                    best = e;
                }
            }
            return best;
        }

        /// <summary>Smallest squared distance from a point to the segments of a polyline (non-closing).</summary>
        private static double MinDistSqPointToLoop(Point3D p, Point3D[] loop)
        {
            double best = double.MaxValue;
            for (int i = 0; i + 1 < loop.Length; ++i)
            {
                double d = PointSegDistSq(p, loop[i], loop[i + 1]);
                if (d < best)
                    best = d;
            }
            return best;
        }

        /// <summary>Squared distance from a point to a segment.</summary>
        private static double PointSegDistSq(Point3D p, Point3D a, Point3D b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, dz = b.Z - a.Z;
            double px = p.X - a.X, py = p.Y - a.Y, pz = p.Z - a.Z;
            double vv = dx * dx + dy * dy + dz * dz;
            // A zero-length segment projects to t = 0, so the distance is measured to point a.
            double t = vv > 1e-20 ? (px * dx + py * dy + pz * dz) / vv : 0.0;
            if (t < 0.0) t = 0.0;
            else if (t > 1.0) t = 1.0;
            double qx = a.X + dx * t, qy = a.Y + dy * t, qz = a.Z + dz * t;
            double ex = p.X - qx, ey = p.Y - qy, ez = p.Z - qz;
            return ex * ex + ey * ey + ez * ez;
        }

        /// <summary>
        /// Trims the start cut at both ends by the boundary keep-out distance, so it stays clear
        /// of the boundary loops: the distance is the boundary offset less a small band (half an
        /// element, at most a quarter of the offset), capped at 45 % of the cut length. Returns
        /// false when nothing usable is left (the plain cut is then used).
        /// </summary>
        private bool TryTrimStartCurveToOtherBoundaries(OffsetPath fullStart, double boundaryOffset,
            double elementSize, double chordTol, out OffsetPath trimmed)
        {
            trimmed = default(OffsetPath);
            var path = fullStart.Path;
            if (path == null || path.VertexCount < 2 || boundaryOffset <= 1e-9)
                return false;

            int n = path.VertexCount;
            var cum = new double[n];
            for (int i = 1; i < n; ++i)
                cum[i] = cum[i - 1] + path.GetVertex(i).Distance(path.GetVertex(i - 1));
            double total = cum[n - 1];

            // The band is half an element but at most a quarter of the offset. For example, offset
            // 2 and element 1 give band min(0.5, 0.5) = 0.5, so stopS = 1.5.
            double band = Math.Min(Math.Max(0.001, elementSize) * 0.5,
                                   Math.Max(0.0, boundaryOffset) * 0.25);

            // The 45 % cap keeps trimming from both ends from crossing over. At least 10 % of the
            // cut always remains, after which the endS - startS check applies.
            double stopS = Math.Min(Math.Max(0.0, boundaryOffset - band), total * 0.45);
            if (stopS <= 1e-6)
                return false;

            double startS = stopS;
            double endS = total - stopS;
            if (endS - startS < 1e-6)
                return false;

            var placed = new List<Point3D> { PointAtArcLength(path, cum, startS) };
            for (int i = 0; i < n; ++i)
            {
                // Only vertices strictly inside the kept interval are copied. Vertices within 1e-9
                // of a cut point are dropped so they do not duplicate the interpolated endpoints.
                if (cum[i] > startS + 1e-9 && cum[i] < endS - 1e-9)
                {
                    var v = path.GetVertex(i);
                    placed.Add(new Point3D(v.x, v.y, v.z));
                }
            }
            placed.Add(PointAtArcLength(path, cum, endS));

            if (placed.Count < 2)
                return false;
            var curve = new LinearPath(placed.ToArray()).GetNurbsForm();
            if (curve == null)
                return false;
            // The trimmed cut takes the boundary ring index int.MinValue and is built without a
            // start path, unlike the paths built from it.
            trimmed = new OffsetPath(Operation, curve, chordTol, 50) { RingIndex = int.MinValue };
            return true;
        }

        /// <summary>
        /// Point at an arc-length coordinate on a polyline whose cumulative lengths are already
        /// known (linear interpolation within the segment); clamped to both ends.
        /// </summary>
        private static Point3D PointAtArcLength(DCurve3 path, double[] cum, double target)
        {
            int n = cum.Length;
            if (target <= 0.0)
            {
                var v0 = path.GetVertex(0);
                return new Point3D(v0.x, v0.y, v0.z);
            }
            if (target >= cum[n - 1])
            {
                var vn = path.GetVertex(n - 1);
                return new Point3D(vn.x, vn.y, vn.z);
            }

            for (int i = 1; i < n; ++i)
            {
                // Finds the first segment whose end reaches the target. The earlier clamps
                // guarantee this loop returns, and the fallback after it only satisfies the
                // compiler.
                if (cum[i] >= target)
                {
                    double seg = cum[i] - cum[i - 1];
                    // A zero-length segment gives u = 0, so its start point is returned and there
                    // is no division by zero.
                    double u = seg > 1e-12 ? (target - cum[i - 1]) / seg : 0.0;
                    var va = path.GetVertex(i - 1);
                    var vb = path.GetVertex(i);
                    return new Point3D(
                        va.x + u * (vb.x - va.x),
                        va.y + u * (vb.y - va.y),
                        va.z + u * (vb.z - va.z));
                }
            }

            var vl = path.GetVertex(n - 1);
            return new Point3D(vl.x, vl.y, vl.z);
        }

        /// <summary>Extracts the closed mesh boundary loops.</summary>
        private static List<Point3D[]> BuildBoundaryLoops(Mesh mesh, BoundaryOptions options)
            => BuildBoundaryLoops(mesh, options, out _);

        /// <summary>Boundary loops with outward vertex directions, parallel to the loop list.</summary>
        private static List<Point3D[]> BuildBoundaryLoops(Mesh mesh, BoundaryOptions options,
            out List<Vector3D[]> outward)
        {
            outward = new List<Vector3D[]>();
            try
            {
                var dm = EyeshotGeometry3.ToDMesh3(mesh, false, false);
                var loopExtractor = new MeshBoundaryLoops(dm, true);

                // The full boundary, every loop (a mesh can carry more than one: interior
                // holes plus the outer loop, or disjoint parts).
                bool smooth = options != null && options.Iterations > 0 && options.Amount > 0;
                var result = new List<Point3D[]>(loopExtractor.Loops.Count);
                foreach (var loop in loopExtractor.Loops)
                {
                    var vInd = loop.Vertices;
                    var eInd = loop.Edges;
                    int n = vInd != null ? vInd.Length : 0;
                    if (n < 2)
                        continue;

                    var list = new List<Vector3d>(n);
                    // Allocated with n + 1 entries so the directions stay parallel to the closed
                    // point array, whose last entry repeats the first.
                    var dirs = new Vector3D[n + 1];
                    for (int i = 0; i < n; ++i)
                    {
                        list.Add(dm.GetVertex(vInd[i]));
                        // Outward direction = -(sum of the two incident boundary-edge inward
                        // directions), normalised.
                        var sum = -(Vector3d.Zero
                            + EdgeInwardDir(dm, eInd[i])
                            + EdgeInwardDir(dm, eInd[(i - 1 + n) % n]));
                        double sl = sum.Length;
                        dirs[i] = sl > 1e-9 ? new Vector3D(sum.x / sl, sum.y / sl, sum.z / sl)
                                            : new Vector3D(0, 0, 0);
                    }

                    if (smooth)
                    {
                        System.Collections.Generic.IList<Vector3d> tmpList = list;
                        // Smoothing moves only the points. The outward directions were computed
                        // before smoothing, so they belong to the unsmoothed vertices.
                        CurveUtils.IterativeSmooth(ref tmpList, options.Amount, options.Iterations, true);
                        list = tmpList.ToList();
                    }

                    var arr = new Point3D[n + 1];
                    for (int i = 0; i < n; ++i)
                        arr[i] = new Point3D(list[i].x, list[i].y, list[i].z);
                    // Each loop is closed by repeating its first point, so the loop's length is
                    // measured and it is drawn including the closing segment.
                    arr[n] = new Point3D(arr[0].X, arr[0].Y, arr[0].Z);
                    dirs[n] = dirs[0];
                    result.Add(arr);
                    outward.Add(dirs);
                }
                return result;
            }
            catch (Exception ex)
            {
                // On any failure both lists come back empty, never null. Callers then see no
                // boundary loops at all.
                Log.Warning(ex, "Could not extract the coating boundary loops; the boundary offset will not be applied.");
                outward = new List<Vector3D[]>();
                return new List<Point3D[]>();
            }
        }

        /// <summary>
        /// Unit direction from a boundary edge toward the triangle interior: the
        /// vertex of the incident triangle that is not on the edge, measured from the
        /// edge midpoint. Inward directions are locally consistent along the loop, so the
        /// negated sum of two of them points outward at corners too.
        /// </summary>
        private static Vector3d EdgeInwardDir(DMesh3 dm, int eid)
        {
            // Only the first incident triangle is used. On a boundary edge the second triangle is
            // invalid, and a negative index yields a zero direction.
            int tri = dm.GetEdgeT(eid).a;
            if (tri < 0)
                return Vector3d.Zero;
            var ev = dm.GetEdgeV(eid);
            var t = dm.GetTriangle(tri);
            int apex = t.a;
            if (apex == ev.a || apex == ev.b)
                apex = t.b;
            if (apex == ev.a || apex == ev.b)
                apex = t.c;
            var mid = 0.5 * (dm.GetVertex(ev.a) + dm.GetVertex(ev.b));
            var inward = dm.GetVertex(apex) - mid;
            double len = inward.Length;
            return len > 1e-12 ? inward / len : Vector3d.Zero;
        }

        /// <summary>
        /// Drops the points of the given boundary loops that lie along any of the base
        /// curves, splitting the loops there; pieces shorter than two points are discarded.
        /// </summary>
        private static List<Point3D[]> RemoveBaseCurveFromBoundary(List<Point3D[]> loops, List<Point3D[]> baseCurves, double tol)
        {
            if (loops == null || loops.Count == 0 || baseCurves == null || baseCurves.Count == 0)
                return loops;

            var result = new List<Point3D[]>();
            foreach (var loop in loops)
            {
                if (loop == null)
                    continue;
                List<Point3D> current = null;
                foreach (var p in loop)
                {
                    // A point on a base curve ends the current piece. Because the loop's repeated
                    // closing point is handled like any other point, a loop with no matches stays
                    // whole.
                    if (RunsAlongBaseCurve(p, baseCurves, tol))
                    {
                        if (current != null)
                        {
                            if (current.Count >= 2)
                                result.Add(current.ToArray());
                            current = null;
                        }
                    }
                    else
                    {
                        if (current == null)
                            current = new List<Point3D>();
                        current.Add(p);
                    }
                }
                if (current != null && current.Count >= 2)
                    result.Add(current.ToArray());
            }
            return result;
        }

        /// <summary>
        /// True when p lies on any of the base curves (within tol), excluding the two
        /// curve endpoints themselves.
        /// </summary>
        private static bool RunsAlongBaseCurve(Point3D p, List<Point3D[]> baseCurves, double tol)
        {
            foreach (var curve in baseCurves)
            {
                if (curve == null || curve.Length < 2)
                    continue;
                double best = double.PositiveInfinity;
                int bestSeg = -1;
                double bestT = 0;
                for (int i = 0; i + 1 < curve.Length; i++)
                {
                    double d = DistancePointSegment(p, curve[i], curve[i + 1], out double t);
                    if (d < best)
                    {
                        best = d;
                        bestSeg = i;
                        bestT = t;
                    }
                }
                if (best > tol || bestSeg < 0)
                    continue;
                // A point that touches a curve only at that curve's start or end still counts as
                // boundary, so loop pieces keep their joining points.
                bool atEnd = (bestSeg == 0 && bestT <= 1e-9)
                          || (bestSeg == curve.Length - 2 && bestT >= 1.0 - 1e-9);
                if (!atEnd)
                    return true;
            }
            return false;
        }

        private static double DistancePointSegment(Point3D p, Point3D a, Point3D b, out double t)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, dz = b.Z - a.Z;
            double ex = p.X - a.X, ey = p.Y - a.Y, ez = p.Z - a.Z;
            double len2 = dx * dx + dy * dy + dz * dz;
            t = len2 > 1e-20 ? (ex * dx + ey * dy + ez * dz) / len2 : 0.0;
            if (t < 0) t = 0; else if (t > 1) t = 1;
            double rx = ex - dx * t, ry = ey - dy * t, rz = ez - dz * t;
            return Math.Sqrt(rx * rx + ry * ry + rz * rz);
        }

        private static List<Point3D[]> DisplaceBoundaryCurves(List<Point3D[]> curves, IToolpathNormalProvider provider, double height)
            => curves == null ? null : curves.ConvertAll(c => DisplacePointsAlongNormals(c, provider, height));

        private LayerData BuildRecomputedLayer(FieldSurface surface, ContourBase cb, IToolpathNormalProvider provider, double chordTol, int maxRings, double height, bool isBaseLayer)
        {
            var baseCurves = cb.Curves;
            var geo = cb.Params;
            var displaced = DisplaceFieldSurface(surface, provider, height);
            // The base curves, boundary curves, frame curves and start path are all displaced by
            // the same height, so the recomputed rings stay consistent with one another.
            var displacedCurves = baseCurves.ConvertAll(c => DisplacePointsAlongNormals(c, provider, height));
            var geoDisplaced = BuildGeoParams(
                geo.FirstOffset, geo.Spacing, geo.ElementSize,
                DisplaceBoundaryCurves(geo.BoundaryCurves, provider, height),
                DisplaceBoundaryCurves(geo.BoundaryFrameCurves, provider, height),
                geo.BoundaryFrameOutward);
            var startPath = DisplaceStartPath(cb.StartCurve, provider, chordTol, height);
            return BuildLayerData(displaced, displacedCurves, startPath, geoDisplaced, chordTol, maxRings, isBaseLayer);
        }

        private LayerData BuildDisplacedLayer(LayerData source, ContourBase cb, IToolpathNormalProvider provider, double chordTol, double height)
        {
            var startPath = DisplaceStartPath(cb.StartCurve, provider, chordTol, height);
            // A displaced layer reuses the source's rings point by point instead of re-solving the
            // field, so the BoundaryDistance is carried over unchanged.
            var target = new LayerData(startPath) { BoundaryDistance = source.BoundaryDistance };
            var displacedStartCurve = DisplaceStartCurvePass(source.StartCurve, provider, chordTol, height);
            if (displacedStartCurve.Path != null)
                target.StartCurve = displacedStartCurve;
            else if (Operation.BoundaryOffsetExcludeBaseCurveSide)
                target.StartCurve = displacedStartCurve;

            foreach (var op in source.Left)
                AddDisplacedPath(target.Left, op, provider, startPath, chordTol, height);
            foreach (var op in source.Right)
                AddDisplacedPath(target.Right, op, provider, startPath, chordTol, height);
            foreach (var op in source.BoundaryPaths)
                AddDisplacedPath(target.BoundaryPaths, op, provider, startPath, chordTol, height);
            return target;
        }

        private void AddDisplacedPath(List<OffsetPath> target, OffsetPath source, IToolpathNormalProvider provider, OffsetPath startPath, double chordTol, double height)
        {
            // Paths with fewer than two vertices are skipped silently and are not counted as
            // degenerate.
            if (source.Path == null || source.Path.VertexCount < 2)
                return;

            var displacedPoints = new Point3D[source.Path.VertexCount];
            for (int i = 0; i < displacedPoints.Length; i++)
            {
                var v = source.Path.GetVertex(i);
                displacedPoints[i] = DisplacePoint(new Point3D(v.x, v.y, v.z), provider, height);
            }

            try
            {
                var curve = BuildPathCurve(displacedPoints);
                if (curve == null)
                    return;
                var path = new OffsetPath(Operation, curve, startPath, chordTol, 50)
                {
                    RingIndex = source.RingIndex,
                    IsBoundaryPath = source.IsBoundaryPath
                };
                target.Add(path);
            }
            catch (Exception ex)
            {
                // The counter is incremented without Interlocked, unlike m_HoleTrimCuts.
                m_DropDegenerate++;
                Log.Debug(ex, "Skipping degenerate displaced offset path (ring {0}).", source.RingIndex);
            }
        }
    }
}
