/*
 * Slices a triangle mesh into layers that follow offsets of a revolved profile around an axis and
 * flattens each layer into 2D regions in a developed (unrolled) plane. ComputeLayers first
 * computes per-vertex axis-local coordinates, azimuth, profile distance and profile parameter, and
 * may rotate a closed profile's start into a parameter gap. It then builds an AABB tree for
 * winding-number containment tests, buckets mesh edges by the layers they can cross, and builds
 * every layer in parallel. Per layer, iso-loops are extracted, unwrapped in theta, split into
 * closed and axis-winding loops, assembled and nested into material regions, optionally padded
 * across the seam, and mapped to development coordinates. A layer without contours falls back to
 * sampling containment along meridians. The per-vertex arrays and the tree are written before the
 * parallel loop and only read inside it, and winding queries are serialized by a lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using g3;
using gs;
using MiteVex.Slicer;
using MiteVex.LaserTools.Core.Geometry;
using devDept.Geometry;
using Serilog;
using DMesh3 = g3.DMesh3;
using DMeshAABBTree3 = g3.DMeshAABBTree3;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    /// <summary>
    /// Slices a mesh into layers offset from a revolved profile, giving layers that wrap around the
    /// profile axis (disk blanks, rollers, flanges, ...).
    ///
    /// Pipeline per layer:
    ///   1. per-vertex profile distance d together with its base-frame parameter s, the azimuth
    ///      theta and the axis-local coordinates (computed once, in parallel, for the whole mesh)
    ///   2. iso-contour extraction straight from the mesh edges
    ///   3. unwrapping of each loop along theta
    ///   4. seam assembly: loops winding around the axis are cut at the seam and closed along the
    ///      left/right seam edges, so the polygon boundary stays closed
    ///   5. nesting into material regions (solid + ring + hole, ...) by nesting parity
    ///   6. padding across the seam if the layer is not connected there
    ///   7. development of (theta, v) to the plane, x = (theta - center) * rho
    /// </summary>
    public class RotationalSliceEngine : IMultiAxisSliceEngine
    {
        private readonly RevolvedSliceProfile m_Profile;
        private readonly DMesh3 m_Target;
        /// <summary>
        /// Normalized into (-pi, pi] in the constructor; LayerSeam adds the per-layer increment to
        /// it.
        /// </summary>
        private readonly double m_SeamAngleRad;
        /// <summary>
        /// Kept unnormalized; LayerSeam normalizes the sum for each layer.
        /// </summary>
        private readonly double m_SeamIncrementRad;
        /// <summary>
        /// Floored at 0.0001; sets the angular step in AddArcPoints and the subdivision length in
        /// WrapFillCurve.
        /// </summary>
        private readonly double m_ChordTolerance;
        /// <summary>
        /// When false, material is padded across the seam and layers get a seam clipper installed.
        /// </summary>
        private readonly bool m_ConnectionSeam;
        /// <summary>
        /// Floored at 1e-9. It is the snap band of F, the margin used when bucketing edges, and the
        /// normal nudge distance in IsInsideTarget.
        /// </summary>
        private readonly double m_SnapTolerance;

        /// <summary>
        /// Built in ComputeLayers, so BuildLayer and BuildFullOrEmptyLayer, which reach it through
        /// IsInsideTarget, must run after that.
        /// </summary>
        private DMeshAABBTree3 m_Tree;

        /// <summary>
        /// Origin of the profile's axis frame, split into scalars for the part-to-axis transforms.
        /// </summary>
        private double m_RootX, m_RootY, m_RootZ;
        /// <summary>
        /// AxX and AxY span the radial plane and AxZ is the revolution axis. ComputeVertexFields
        /// projects with dot products and AxisLocalToPart recombines, so the two transforms invert
        /// each other only if these axes are orthonormal.
        /// </summary>
        private Vector3D m_AxX, m_AxY, m_AxZ;

        // Per-vertex (precomputed once for the whole mesh).
        private double[] m_D;
        /// <summary>
        /// Parameter of the closest base-profile point per vertex; AlignClosedProfileSeam may shift
        /// and rewrap it.
        /// </summary>
        private double[] m_SBase;
        /// <summary>
        /// Azimuth from Atan2, in (-pi, pi].
        /// </summary>
        private double[] m_Theta;
        /// <summary>
        /// (a, b, h) in the axis frame; passed to the iso-loop extraction so loop points come back
        /// axis-local.
        /// </summary>
        private Vector3d[] m_Local;
        /// <summary>
        /// Largest profile distance over live vertices; sets the default layer count.
        /// </summary>
        private double m_DMax;
        /// <summary>
        /// Range of m_SBase over live vertices; BuildFullOrEmptyLayer derives its v sampling range
        /// from it.
        /// </summary>
        private double m_SLo, m_SHi;

        /// <summary>
        /// Upper bound on the number of layers, whatever is requested or derived.
        /// </summary>
        private const int c_MaxLayers = 10000;
        private const double c_TwoPi = 2.0 * Math.PI;

        // seam angle per layer, advanced by the seam increment
        private double LayerSeam(int layerIndex)
        {
            // Example: seam 170 deg, increment 20 deg, layer 1 gives 190 deg, returned as -170 deg
            // in radians.
            return NormalizeAngle(m_SeamAngleRad + layerIndex * m_SeamIncrementRad);
        }

        /// <summary>
        /// Only stores settings and the axis frame; all mesh work is deferred to ComputeLayers.
        /// </summary>
        public RotationalSliceEngine(RevolvedSliceProfile profile, DMesh3 target,
            double seamAngleDeg, double chordTolerance, double snapTolerance, double seamIncrementDeg = 0,
            bool connectionSeam = true)
        {
            m_Profile = profile;
            m_Target = target;
            // Degrees to radians, then wrapped into (-pi, pi].
            m_SeamAngleRad = NormalizeAngle(seamAngleDeg * Math.PI / 180.0);
            m_SeamIncrementRad = seamIncrementDeg * Math.PI / 180.0;
            m_ConnectionSeam = connectionSeam;
            // Floors keep a zero or negative input from producing zero step sizes or an empty snap
            // band.
            m_ChordTolerance = Math.Max(0.0001, chordTolerance);
            m_SnapTolerance = Math.Max(1e-9, snapTolerance);

            // The axis frame is copied once here; later changes to the profile's frame are not
            // seen by this engine.
            var frame = profile.AxisFrame;
            m_RootX = frame.Root.X;
            m_RootY = frame.Root.Y;
            m_RootZ = frame.Root.Z;
            m_AxX = frame.X;
            m_AxY = frame.Y;
            m_AxZ = frame.Z;
        }

        /// <summary>
        /// Returns only non-empty layers in level order; level i sits at i * layerHeight from the
        /// base profile.
        /// </summary>
        public IList<MultiAxisSliceLayer> ComputeLayers(double layerHeight, int layerCount)
        {
            // Layer heights at or below 1e-6 are rejected before any mesh work.
            if (layerHeight <= 1e-6) throw new ArgumentException("Layer height must be positive.");

            var sw = Stopwatch.StartNew();

            // Field computation must come first: the seam alignment rewrites m_SBase, and edge
            // bucketing reads m_D.
            ComputeVertexFields();
            AlignClosedProfileSeam();

            long msFields = sw.ElapsedMilliseconds;

            // The tree must exist before the parallel layers call IsInsideTarget.
            m_Tree = new DMeshAABBTree3(m_Target, autoBuild: true);
            // The result is discarded; the query is made once here before the parallel layers
            // begin issuing winding queries.
            m_Tree.WindingNumber(m_Target.CachedBounds.Center);

            // Example: m_DMax 10.3 and height 2 give floor(5.15) + 1 = 6 layers at levels 0, 2,
            // ..., 10.
            int count = layerCount > 0 ? layerCount : (int)Math.Floor(m_DMax / layerHeight) + 1;
            // Clamped to [1, c_MaxLayers], so an explicit layerCount above the cap is cut down as
            // well.
            count = Math.Max(1, Math.Min(count, c_MaxLayers));

            // levels below the snap tolerance are marched slightly above it
            double marchLevel0 = 1.5 * m_SnapTolerance;

            // bucket edges by layer range
            var layerEdges = new List<int>[count];
            // One candidate list per layer; each is only read later by its own layer task.
            for (int i = 0; i < count; i++) layerEdges[i] = new List<int>();

            // Each edge is listed in every layer whose level may fall within its d range. The
            // range is widened by the snap tolerance and by one layer on each side so snapped
            // vertex values still find their edges.
            foreach (int eid in m_Target.EdgeIndices())
            {
                Index2i ev = m_Target.GetEdgeV(eid);
                double d0 = m_D[ev.a];
                double d1 = m_D[ev.b];
                double min = Math.Min(d0, d1) + m_SnapTolerance;
                double max = Math.Max(d0, d1) + m_SnapTolerance;

                // Example: height 1, d0 2.3, d1 4.1, snap 0.01: min 2.31 gives ceil(2.31) - 1 = 2
                // and max 4.11 gives floor(4.11) + 1 = 5, so layers 2 to 5.
                int l0 = Math.Max(0, (int)Math.Ceiling(min / layerHeight) - 1);
                int l1 = Math.Min(count - 1, (int)Math.Floor(max / layerHeight) + 1);

                for (int l = l0; l <= l1; l++) layerEdges[l].Add(eid);

                // Layer 0 is marched at marchLevel0 rather than 0, so an edge straddling that
                // level is added to layer 0 even if its bucket range starts higher.
                if (l0 > 0 && Math.Min(d0, d1) < marchLevel0 && Math.Max(d0, d1) > marchLevel0)
                    layerEdges[0].Add(eid);
            }

            // Indexed by layer so parallel tasks write distinct slots and the order of results
            // stays by level.
            var layers = new MultiAxisSliceLayer[count];

            Parallel.For(0, count, i =>
            {
                try
                {
                    // Levels below the snap tolerance (only level 0 here) are marched at
                    // marchLevel0 while the layer still reports its nominal level.
                    double L = i * layerHeight;
                    double march = L < m_SnapTolerance ? marchLevel0 : L;
                    layers[i] = BuildLayer(i, L, march, layerEdges[i]);
                }
                catch (Exception ex)
                {
                    // A failed layer leaves its slot null; it is logged here and filtered out
                    // below rather than stopping the other layers.
                    Log.Warning(ex, "Rotational slicer: layer {Layer} failed.", i);
                }
            });

            for (int i = 0; i < count; i++)
            {
                if (layers[i] == null || layers[i].Regions.Count == 0)
                    Log.Debug("Rotational slicer: layer {Layer} (level {Level:F3}) is empty.", i, i * layerHeight);
            }

            // Null and region-less layers are dropped, so result positions can differ from
            // LayerIndex, which keeps the original level index.
            var result = layers.Where(l => l != null && l.Regions.Count > 0).ToList();

            sw.Stop();
            Log.Debug("Rotational slicer: {Layers}/{Count} layer(s) in {Ms} ms (fields {FieldMs} ms, {Verts} vertices, {Tris} triangles).",
                result.Count, count, sw.ElapsedMilliseconds, msFields, m_Target.VertexCount, m_Target.TriangleCount);

            return result;
        }

        /// <summary>
        /// Arrays are sized by MaxVertexID, so IDs of removed vertices keep default values and are
        /// skipped by every later loop over vertex IDs.
        /// </summary>
        private void ComputeVertexFields()
        {
            int maxV = m_Target.MaxVertexID;

            m_D = new double[maxV];
            m_SBase = new double[maxV];
            m_Theta = new double[maxV];
            m_Local = new Vector3d[maxV];

            // Each worker keeps a local accumulator {max d, min s, max s}; only the final merge
            // per worker takes the lock.
            object reduceLock = new object();
            double dMax = double.MinValue;
            double sLo = double.MaxValue;
            double sHi = double.MinValue;

            Parallel.For(0, maxV, () => new[] { double.MinValue, double.MaxValue, double.MinValue },
                (vid, state, acc) =>
                {
                    // Gaps in the vertex ID space return the accumulator unchanged.
                    if (!m_Target.IsVertex(vid)) return acc;

                    Vector3d p = m_Target.GetVertex(vid);
                    double lx = p.x - m_RootX;
                    double ly = p.y - m_RootY;
                    double lz = p.z - m_RootZ;

                    // Projections onto the frame axes: a and b are radial components and h is the
                    // axial height.
                    double a = lx * m_AxX.X + ly * m_AxX.Y + lz * m_AxX.Z;
                    double b = lx * m_AxY.X + ly * m_AxY.Y + lz * m_AxY.Z;
                    double h = lx * m_AxZ.X + ly * m_AxZ.Y + lz * m_AxZ.Z;

                    m_Local[vid] = new Vector3d(a, b, h);

                    // rho and theta are polar coordinates in the radial plane; rho is never
                    // negative.
                    double rho = Math.Sqrt(a * a + b * b);
                    m_Theta[vid] = Math.Atan2(b, a);

                    // The profile is queried in its (height, radius) half-plane; dist is the
                    // level-set value the layers are cut at.
                    m_Profile.ClosestPoint(h, rho, out double sBase, out double dist);
                    m_D[vid] = dist;
                    m_SBase[vid] = sBase;

                    if (dist > acc[0]) acc[0] = dist;
                    if (sBase < acc[1]) acc[1] = sBase;
                    if (sBase > acc[2]) acc[2] = sBase;

                    return acc;
                },
                acc =>
                {
                    // Merges one worker's extremes into the shared results.
                    lock (reduceLock)
                    {
                        if (acc[0] > dMax) dMax = acc[0];
                        if (acc[1] < sLo) sLo = acc[1];
                        if (acc[2] > sHi) sHi = acc[2];
                    }
                });

            m_DMax = dMax;
            m_SLo = sLo;
            m_SHi = sHi;
        }

        /// <summary>
        /// For a closed profile the parameter wraps at FullLength. A wrap falling inside the mesh
        /// would split contours in s, so the start is moved into the widest parameter range that no
        /// vertex occupies.
        /// </summary>
        private void AlignClosedProfileSeam()
        {
            if (!m_Profile.IsClosed) return;
            if (m_Profile.FullLength < 1e-9) return;

            // move the start of a closed profile into the largest parameter range no vertex maps to
            const int bins = 256;
            // Coverage of [0, FullLength) in 256 equal bins.
            bool[] covered = new bool[bins];

            for (int vid = 0; vid < m_SBase.Length; vid++)
            {
                if (!m_Target.IsVertex(vid)) continue;
                // Example: FullLength 100 and s 37.5 give bin (int)(0.375 * 256) = 96. The clamp
                // on the next line catches s equal to FullLength or slightly outside the range.
                int bin = (int)(m_SBase[vid] / m_Profile.FullLength * bins);
                covered[Math.Max(0, Math.Min(bins - 1, bin))] = true;
            }

            int bestStart = -1, bestLen = 0, runStart = -1, runLen = 0;

            // Two passes over the bins let an empty run that wraps from bin 255 to bin 0 count as
            // one run. Runs must start in the first pass, and bestLen is capped at 256 for the
            // case where no bin is covered.
            for (int i = 0; i < 2 * bins; i++)
            {
                if (!covered[i % bins])
                {
                    if (runStart < 0) runStart = i;
                    runLen = i - runStart + 1;
                    if (runLen > bestLen && runStart < bins)
                    {
                        bestLen = Math.Min(runLen, bins);
                        bestStart = runStart;
                    }
                }
                else
                {
                    runStart = -1;
                    runLen = 0;
                }
            }

            // only align if a real gap exists
            if (bestLen < 2) return;

            // Midpoint of the best gap as a parameter. Example: start 250, length 20 gives 260 %
            // 256 = 4, so 4 / 256 * FullLength.
            double gapMid = (bestStart + 0.5 * bestLen) % bins / bins * m_Profile.FullLength;
            // RotateStart reports the shift it applied; the vertex parameters are moved by the
            // same amount below.
            double shift = m_Profile.RotateStart(gapMid);
            if (Math.Abs(shift) < 1e-12) return;

            double lo = double.MaxValue, hi = double.MinValue;
            for (int vid = 0; vid < m_SBase.Length; vid++)
            {
                if (!m_Target.IsVertex(vid)) continue;
                double s = m_SBase[vid] - shift;
                // Rewraps into [0, FullLength); example: s -3 with FullLength 100 gives 97.
                s = (s % m_Profile.FullLength + m_Profile.FullLength) % m_Profile.FullLength;
                m_SBase[vid] = s;
                if (s < lo) lo = s;
                if (s > hi) hi = s;
            }

            // The range is recomputed because the rewrap changes which values are smallest and
            // largest.
            m_SLo = lo;
            m_SHi = hi;

            Log.Debug("Rotational slicer: closed profile start rotated by {Shift:F2} mm into a coverage gap.", shift);
        }

        /// <summary>Level-set value of a vertex; values within the snap band are pushed to +snap.</summary>
        private double F(int vid, double level, double snap)
        {
            // Example: level 2, snap 0.01, d 2.005 gives v 0.005, returned as 0.01. No vertex gets
            // a value inside the band, so a vertex near the level always counts as lying on the
            // positive side.
            double v = m_D[vid] - level;
            return v < snap && v > -snap ? snap : v;
        }

        // -------------------------------------------------------------------------------------

        private MultiAxisSliceLayer BuildLayer(int index, double level, double marchLevel, List<int> candidateEdges)
        {
            // Offset surface of the profile at this level; it supplies v, rho and 3D points for
            // everything below.
            var offset = m_Profile.BuildOffset(level);
            // When marching above the nominal level, a tiny snap band is used so the band does not
            // swallow the shifted march level.
            double marchSnap = marchLevel > level ? 1e-9 : m_SnapTolerance;

            // Only this layer's bucketed edges are examined; loop points are taken from m_Local,
            // so they come back axis-local.
            var rawLoops = MeshIsoLoops.ExtractLoops(m_Target, candidateEdges,
                vid => F(vid, marchLevel, marchSnap), out int discarded, null, vid => m_Local[vid]);

            if (discarded > 0)
                Log.Debug("Rotational slicer: layer {Layer}: discarded {N} open contour chain(s) (open target mesh?).",
                    index, discarded);

            // With no contour the offset surface is wholly inside or outside the target along each
            // v.
            if (rawLoops.Count == 0)
                return BuildFullOrEmptyLayer(index, level, offset);

            // unwrap
            var closed = new List<LoopData>();
            var windingLoops = new List<LoopData>();

            foreach (var loop in rawLoops)
            {
                var ld = UnwrapLoop(loop, offset);
                if (ld == null) continue;

                // Winding 0 means the loop returns to its start theta; any other value means it
                // circles the axis that many times.
                if (ld.Winding == 0)
                {
                    closed.Add(ld);
                }
                else
                {
                    windingLoops.Add(ld);
                }
            }

            // seam angle for this layer, shifted off every contour
            double seam = ChooseSeam(closed, LayerSeam(index)) + 1e-7;
            // The development centre lies opposite the seam, so theta in [seam, seam + 2pi] maps
            // to x in [-pi*rho, pi*rho].
            double devCenter = seam + Math.PI;

            // build (theta, v) polygons
            var polys = new List<List<Vector2d>>();

            // The chosen seam clears every closed loop, so each one fits whole within one
            // seam-to-seam band.
            foreach (var ld in closed)
            {
                polys.Add(NormalizeClosedLoop(ld, seam));
            }

            if (windingLoops.Count > 0)
            {
                // Winding loops need seam edges to close; null means assembly produced nothing
                // usable.
                var seamPolys = AssembleSeamPolygons(windingLoops, seam, offset);
                if (seamPolys != null) polys.AddRange(seamPolys);
            }

            // remove degenerate polygons
            polys.RemoveAll(p => p == null || p.Count < 3);

            if (polys.Count == 0)
            {
                Log.Debug("Rotational slicer: layer {Layer}: no polygons assembled ({C} closed, {W} winding loop(s)).",
                    index, closed.Count, windingLoops.Count);
                return BuildFullOrEmptyLayer(index, level, offset);
            }

            // nesting and region assembly
            var layer = new MultiAxisSliceLayer { LayerIndex = index, Offset = level };

            // Nesting parity decides which polygons bound material and which are holes.
            var material = NestMaterial(polys, offset);

            // Disconnected layers (seam)
            if (!m_ConnectionSeam)
            {
                // Padding happens in (theta, v) before development so whole-turn copies are plain
                // shifts in theta.
                material = PadAcrossSeam(material, seam, offset);
            }

            // Development uses this layer's devCenter, the same one installed into the layer
            // functions below.
            layer.Regions = MapRegions(material, offset, devCenter);

            if (layer.Regions.Count == 0)
                Log.Debug("Rotational slicer: layer {Layer}: {P} polygon(s) yielded no material region.", index, polys.Count);

            // Installed even when no region was produced; such layers are dropped later by
            // ComputeLayers.
            InstallLayerFunctions(layer, offset, seam, devCenter);

            // Every extracted loop, closed or winding, is reported as a closed 3D loop in part
            // coordinates.
            foreach (var ld in closed.Concat(windingLoops))
                layer.BoundaryLoops3d.Add(ToPartLocalLoop(ld.P3));

            return layer;
        }

        /// <summary>
        /// Builds a continuous theta by adding the wrapped angular step between neighbours, so a
        /// loop around the axis accumulates 2pi per turn.
        /// </summary>
        private LoopData UnwrapLoop(List<Vector3d> loop, RevolvedProfileOffset offset)
        {
            var ld = new LoopData();
            double prev = 0.0;
            int n = loop.Count;

            for (int i = 0; i < n; i++)
            {
                Vector3d p = loop[i];
                double raw = Math.Atan2(p.y, p.x);

                double theta;
                if (i == 0)
                {
                    theta = raw;
                    prev = theta;
                }
                else
                {
                    // Example: previous theta 3.0, raw -3.0: step NormalizeAngle(-6.0) is about
                    // 0.283, so theta becomes 3.283 instead of jumping back.
                    double step = NormalizeAngle(raw - NormalizeAngle(prev));
                    theta = prev + step;
                    prev = theta;
                }

                double rho = Math.Sqrt(p.x * p.x + p.y * p.y);
                // v comes from the closest base-profile parameter, not from the point's own
                // distance.
                m_Profile.ClosestPoint(p.z, rho, out double s, out _);
                ld.TV.Add(new Vector2d(theta, offset.VFromBaseS(s)));
                ld.P3.Add(p);
            }

            // closing step back to the first point gives the number of turns around the axis
            double raw0 = Math.Atan2(loop[0].y, loop[0].x);
            // The closing step back to the first point completes the unwrapped circuit.
            double step0 = NormalizeAngle(raw0 - NormalizeAngle(prev));
            double theta0 = prev + step0;

            // Example: first theta 0.0 and closing theta about 6.283 give winding 1; a loop that
            // does not circle the axis gives 0.
            ld.Winding = (int)Math.Round((theta0 - ld.TV[0].x) / c_TwoPi);
            return ld;
        }

        /// <summary>
        /// Maps any angle into (-pi, pi]; example: 3pi/2 becomes -pi/2.
        /// </summary>
        private static double NormalizeAngle(double a)
        {
            a = Math.IEEERemainder(a, c_TwoPi);
            // IEEERemainder can return exactly -pi; this moves it to +pi so the range is
            // half-open.
            if (a <= -Math.PI) a += c_TwoPi;
            return a;
        }

        /// <summary>
        /// Returns the first angle whose seam multiples miss the theta extent of every closed loop.
        /// </summary>
        private double ChooseSeam(List<LoopData> closedLoops, double baseSeam)
        {
            if (closedLoops.Count == 0 || IsSeamClean(baseSeam, closedLoops)) return baseSeam;

            // 72 steps of 5 deg: enough to step over any plausible wall spacing even on irregular geometry
            for (int i = 1; i < 72; i++)
            {
                // Candidates step 5 deg at a time from the base seam, up to 355 deg away.
                double cand = NormalizeAngle(baseSeam + i * (5.0 * Math.PI / 180.0));
                if (IsSeamClean(cand, closedLoops)) return cand;
            }

            Log.Warning("Rotational slicer: no seam angle clear of all contours found; regions touching the seam at {Angle:F1} deg may be truncated.",
                baseSeam * 180.0 / Math.PI);

            // After the warning the base seam is used anyway, and loops it crosses are later split
            // by the normalization.
            return baseSeam;
        }

        // a loop whose theta extent straddles a seam multiple cannot be normalized
        private static bool IsSeamClean(double seam, List<LoopData> closedLoops)
        {
            // A loop is clean when no value seam + k*2pi lies within its theta extent.
            foreach (var ld in closedLoops)
            {
                double lo = double.MaxValue, hi = double.MinValue;
                foreach (var tv in ld.TV)
                {
                    if (tv.x < lo) lo = tv.x;
                    if (tv.x > hi) hi = tv.x;
                }

                // k picks the first seam multiple at or above lo. Example: seam 0, extent 5.9 to
                // 6.5 gives k 1, and 6.283 is at most 6.5, so not clean.
                double k = Math.Ceiling((lo - seam) / c_TwoPi);
                if (seam + k * c_TwoPi <= hi) return false;
            }

            return true;
        }

        /// <summary>
        /// Moves a closed loop by whole turns so it sits inside the band [seam, seam + 2pi).
        /// </summary>
        private static List<Vector2d> NormalizeClosedLoop(LoopData ld, double seam)
        {
            // shift the loop by whole turns to the seam - the polygon must be simple in theta
            double lo = double.MaxValue, hi = double.MinValue;
            foreach (var tv in ld.TV)
            {
                if (tv.x < lo) lo = tv.x;
                if (tv.x > hi) hi = tv.x;
            }

            // Example: seam 1.0, extent 7.5 to 8.0, mid 7.75: floor(6.75 / 2pi) is 1, so 2pi is
            // subtracted, giving 1.22 to 1.72.
            double k = Math.Floor((0.5 * (lo + hi) - seam) / c_TwoPi) * c_TwoPi;

            var poly = new List<Vector2d>(ld.TV.Count);
            foreach (var tv in ld.TV)
                poly.Add(new Vector2d(tv.x - k, tv.y));

            return poly;
        }

        /// <summary>
        /// Cuts winding loops into chains that run between the seam edges theta = seam (left) and
        /// theta = seam + 2pi (right). Pieces of the seam lying inside the target are added as
        /// edges, and the chains are walked through them into closed polygons.
        /// </summary>
        private List<List<Vector2d>> AssembleSeamPolygons(List<LoopData> windingLoops, double seam, RevolvedProfileOffset offset)
        {
            // 1. cut every loop at its seam crossings into chains
            var chains = new List<SeamChain>();

            foreach (var ld in windingLoops)
            {
                CutLoopAtSeam(ld, seam, chains);
            }

            // No crossing was cut from any loop.
            if (chains.Count == 0) return null;

            // 2. inside/outside of every gap between crossings (sample mid-way onto the seam)
            // Gap band boundaries: the chains delimit which v-intervals are covered by the contour network
            var bounds = new List<double>();
            // Chain endpoints on the left edge give the crossing v values used as gap bounds.
            foreach (var c in chains) if (c.StartLeft) bounds.Add(c.StartV);
            foreach (var c in chains) if (c.EndLeft) bounds.Add(c.EndV);
            bounds.Sort();

            // Duplicates at the 1e-6 key resolution are removed so each bound is a distinct key.
            for (int i = bounds.Count - 1; i > 0; i--)
            {
                if (Math.Round(bounds[i] * 1e6) == Math.Round(bounds[i - 1] * 1e6)) bounds.RemoveAt(i);
            }

            // At least two bounds are needed to form one gap.
            if (bounds.Count < 2)
            {
                Log.Debug("Rotational slicer: seam assembly found {N} seam crossing(s); skipping winding loops.", bounds.Count);
                return null;
            }

            // Each interval between consecutive bounds is tested once at its midpoint on the seam.
            // Inside intervals become seam edges of the polygons.
            var gapInside = new List<double[]>();
            for (int i = 0; i + 1 < bounds.Count; i++)
            {
                double mid = 0.5 * (bounds[i] + bounds[i + 1]);
                if (IsInsideTarget(seam, mid, offset))
                    gapInside.Add(new[] { bounds[i], bounds[i + 1] });
            }

            // Endpoint key: side plus v rounded to 1e-6; example: left and v 1.25 give "L1250000".
            string Key(bool left, double v) => (left ? "L" : "R") + ((long)Math.Round(v * 1e6));

            // Each key maps to every chain with an endpoint there; a chain is registered under
            // both of its ends.
            var chainAt = new Dictionary<string, List<SeamChain>>();
            Action<string, SeamChain> register = (k, c) =>
            {
                List<SeamChain> cc;
                if (!chainAt.TryGetValue(k, out cc)) { cc = new List<SeamChain>(); chainAt[k] = cc; }
                cc.Add(c);
            };
            foreach (var c in chains)
            {
                register(Key(c.StartLeft, c.StartV), c);
                register(Key(c.EndLeft, c.EndV), c);
            }

            // Each end of an inside gap maps to its opposite end, on both edges, so a walk can
            // continue along the seam.
            var gapNext = new Dictionary<string, double>();
            foreach (var g in gapInside)
            {
                gapNext[Key(true, g[0])] = g[1];
                gapNext[Key(true, g[1])] = g[0];
                gapNext[Key(false, g[0])] = g[1];
                gapNext[Key(false, g[1])] = g[0];
            }

            // 3. walk until the polygon closes
            var polys = new List<List<Vector2d>>();
            // A chain joins at most one polygon.
            var used = new HashSet<SeamChain>();

            // Each unused chain starts a walk. The walk alternates between a chain and a seam
            // segment until it reaches the start chain again.
            foreach (var start in chains)
            {
                if (used.Contains(start)) continue;

                var poly = new List<Vector2d>();
                SeamChain cur = start;
                bool forward = true;
                bool ok = true;

                // Caps the iterations so a malformed chain graph cannot loop forever.
                int guard = chains.Count * 2 + 4;
                while (guard-- > 0)
                {
                    used.Add(cur);

                    // append the chain in walking direction
                    if (forward)
                        poly.AddRange(cur.Points);
                    else
                    {
                        for (int i = cur.Points.Count - 1; i >= 0; i--) poly.Add(cur.Points[i]);
                    }

                    // Walking backwards leaves a chain through its start.
                    bool exitLeft = forward ? cur.EndLeft : cur.StartLeft;
                    double exitV = forward ? cur.EndV : cur.StartV;

                    // The exit does not meet an inside gap, so the polygon cannot close.
                    if (!gapNext.TryGetValue(Key(exitLeft, exitV), out double enterV)) { ok = false; break; }

                    // Left exits run along theta = seam and right exits along seam + 2pi.
                    AddSeamSegment(poly, exitLeft ? seam : seam + c_TwoPi, exitV, enterV);

                    // find the next chain starting at (enterV, same side)
                    if (!chainAt.TryGetValue(Key(exitLeft, enterV), out var nexts)) { ok = false; break; }

                    // The next chain must have an endpoint on the same edge at enterV. A matching
                    // start is walked forward and a matching end backwards.
                    SeamChain next = null;
                    bool nextForward = true;
                    foreach (var c in nexts)
                    {
                        if (c.StartLeft == exitLeft && Math.Abs(c.StartV - enterV) < 1e-6)
                        {
                            next = c; nextForward = true; break;
                        }

                        if (c.EndLeft == exitLeft && Math.Abs(c.EndV - enterV) < 1e-6)
                        {
                            next = c; nextForward = false; break;
                        }
                    }

                    if (next == null) { ok = false; break; }
                    // Reaching the start again closes the polygon; the seam segment leading into
                    // it was already appended.
                    if (next == start) break; // closed
                    // Reusing a chain other than the start means the walk crossed itself.
                    if (used.Contains(next)) { ok = false; break; }

                    cur = next;
                    forward = nextForward;
                }

                // Failed walks are dropped, but the chains they visited stay marked as used.
                if (ok && poly.Count >= 3) polys.Add(poly);
                else if (!ok) Log.Debug("Rotational slicer: seam polygon assembly incomplete (chain graph mismatch).");
            }

            return polys;
        }

        /// <summary>
        /// Appends seam points after vFrom up to and including vTo. Example: vFrom 0 and vTo 5 give
        /// 3 steps: 1.667, 3.333, 5.
        /// </summary>
        private static void AddSeamSegment(List<Vector2d> poly, double theta, double vFrom, double vTo)
        {
            // points along the seam edge, at most 2 units apart, ending at vTo
            double span = Math.Abs(vTo - vFrom);
            int steps = Math.Max(1, (int)Math.Ceiling(span / 2.0));
            for (int i = 1; i <= steps; i++)
                poly.Add(new Vector2d(theta, vFrom + (vTo - vFrom) * i / steps));
        }

        // cuts a loop that winds around the axis at each seam crossing into chains running from one
        // seam edge to the next
        private void CutLoopAtSeam(LoopData ld, double seam, List<SeamChain> chains)
        {
            // Crossings are found with their fraction along each edge, sorted along the loop, and
            // the loop between consecutive crossings becomes one chain.
            int n = ld.TV.Count;

            // unwrapped coordinates continue past theta = seam, so every seam crossing is k*2pi
            var pts = new List<Vector2d>(ld.TV);
            // The closing point lies at the first point's theta plus the loop's total winding, so
            // the last edge ends where the unwrapped loop closes.
            pts.Add(new Vector2d(ld.TV[0].x + ld.Winding * c_TwoPi, ld.TV[0].y));

            // crossings in parametric order: index (corner + t) and position on the seam
            var crossings = new List<double[]>(); // {paramIndex, thetaCrossing, v}

            for (int i = 0; i + 1 < pts.Count; i++)
            {
                double ta = pts[i].x, tb = pts[i + 1].x;
                // Edges with no theta change cannot cross a seam multiple.
                if (Math.Abs(tb - ta) < 1e-12) continue;

                // Range of k with seam + k*2pi inside the edge's theta span. Example: seam 0.5,
                // edge 6.0 to 7.0 gives only k 1, crossing at 6.783 with t 0.783.
                double kLo = Math.Ceiling((Math.Min(ta, tb) - seam) / c_TwoPi);
                double kHi = Math.Floor((Math.Max(ta, tb) - seam) / c_TwoPi);
                for (double k = kLo; k <= kHi; k++)
                {
                    double theta = seam + k * c_TwoPi;
                    double t = (theta - ta) / (tb - ta);
                    if (t < -1e-9 || t > 1.0 + 1e-9) continue;
                    double v = pts[i].y + t * (pts[i + 1].y - pts[i].y);
                    // Position as corner index plus clamped fraction, so sorting gives the order
                    // along the loop.
                    crossings.Add(new[] { i + Math.Max(0.0, Math.Min(1.0, t)), theta, v });
                }
            }

            if (crossings.Count == 0)
            {
                // numerically straddling a multiple of 2pi without an exact crossing: nothing can be cut
                Log.Debug("Rotational slicer: winding loop without seam crossing skipped.");
                return;
            }

            // Sorting by position along the loop makes consecutive crossings bound one chain.
            crossings.Sort((a, b) => a[0].CompareTo(b[0]));
            int m = crossings.Count;

            // Chain j runs from crossing j to crossing j+1; the last one wraps through the loop's
            // closing corner to the first crossing.
            for (int j = 0; j < m; j++)
            {
                double[] c0 = crossings[j];
                double[] c1 = crossings[(j + 1) % m];

                // chain from crossing j to crossing j+1
                var chain = new List<Vector2d> { new Vector2d(c0[1], c0[2]) };

                double from = c0[0];
                double to = c1[0];
                // Adding n moves the end into the next pass over the corners.
                if (j == m - 1) to += n; // wraps around the closing corner

                // Only corners strictly between the two crossing positions are copied.
                int firstInt = (int)Math.Floor(from) + 1;
                int lastInt = (int)Math.Ceiling(to) - 1;
                for (int index = firstInt; index <= lastInt; index++)
                {
                    // An index of n or more is a corner on the next pass, so its theta is raised
                    // by one full winding.
                    int corner = index % n;
                    int turn = index / n;
                    var p = pts[corner];
                    chain.Add(new Vector2d(p.x + turn * ld.Winding * c_TwoPi, p.y));
                }

                // The wrapping chain ends at the first crossing seen one winding later.
                double endTheta = c1[1];
                if (j == m - 1) endTheta += ld.Winding * c_TwoPi;
                chain.Add(new Vector2d(endTheta, c1[2]));

                // normalize the chain so its theta values stay close to the seam
                double mid = 0.0;
                foreach (var p in chain) mid += p.x;
                mid /= chain.Count;
                // Shifts the chain by whole turns so its mean theta lies in [seam, seam + 2pi);
                // its ends then sit on the left or right seam edge.
                double shift = Math.Floor((mid - seam) / c_TwoPi) * c_TwoPi;
                for (int i = 0; i < chain.Count; i++) chain[i] = new Vector2d(chain[i].x - shift, chain[i].y);

                var sc = new SeamChain { Points = chain };
                sc.StartV = chain[0].y;
                sc.EndV = chain[chain.Count - 1].y;
                // An endpoint within 1e-6 of the seam is left; any other endpoint is treated as
                // right.
                sc.StartLeft = Math.Abs(chain[0].x - seam) < 1e-6;
                sc.EndLeft = Math.Abs(chain[chain.Count - 1].x - seam) < 1e-6;
                chains.Add(sc);
            }
        }

        /// <summary>
        /// One piece of a winding loop between two seam crossings, with points in (theta, v).
        /// </summary>
        private class SeamChain
        {
            public List<Vector2d> Points;
            /// <summary>
            /// v at the first and last point; the assembly keys and gap bounds are built from
            /// these.
            /// </summary>
            public double StartV, EndV;
            /// <summary>
            /// True when that end lies on theta = seam, false when it lies on seam + 2pi.
            /// </summary>
            public bool StartLeft, EndLeft;
        }

        // polygons of one layer grouped into material regions (outer + holes) by nesting depth
        private class MaterialRegion
        {
            public List<Vector2d> Outer;
            public List<List<Vector2d>> Holes = new List<List<Vector2d>>();
        }

        /// <summary>
        /// Depth counts how many other polygons contain a polygon's first vertex, and the parent is
        /// the smallest-area one of them. Regions are picked by depth parity. This compares every
        /// pair of polygons.
        /// </summary>
        private List<MaterialRegion> NestMaterial(List<List<Vector2d>> polys, RevolvedProfileOffset offset)
        {
            var result = new List<MaterialRegion>();
            int n = polys.Count;

            var gps = new Polygon2d[n];
            for (int i = 0; i < n; i++) gps[i] = new Polygon2d(polys[i]);

            // parent = smallest polygon that contains this one
            int[] depth = new int[n];
            // -1 marks a root polygon.
            int[] parent = new int[n];

            for (int i = 0; i < n; i++)
            {
                parent[i] = -1;
                double bestArea = double.MaxValue;
                Vector2d probe = gps[i].Vertices[0]; // any vertex of i is on i's boundary; not inside others generally
                for (int j = 0; j < n; j++)
                {
                    if (j == i) continue;
                    // A single vertex is used as the containment probe for the whole polygon.
                    if (gps[j].Contains(probe))
                    {
                        depth[i]++;
                        double a = Math.Abs(gps[j].SignedArea);
                        // The smallest container is the direct parent.
                        if (a < bestArea) { bestArea = a; parent[i] = j; }
                    }
                }
            }

            // convention: outermost loops bound material, unless the interior of the first root found lies outside the target
            bool invert = false;
            // Only the first root with a usable interior point is tested. If that point lies
            // outside the target, parity is flipped for the whole layer.
            for (int i = 0; i < n; i++)
            {
                if (depth[i] == 0 && TryInteriorPoint(i, gps, parent, out var ip))
                {
                    if (!IsInsideTarget(ip.x, ip.y, offset))
                    {
                        Log.Debug("Rotational slicer: root region bounds air; using inverted nesting parity.");
                        invert = true;
                    }
                    break;
                }
            }

            for (int i = 0; i < n; i++)
            {
                // Example: ring outer at depth 0 is material, its hole at depth 1 is not, and an
                // island inside the hole at depth 2 is material again; inversion swaps this.
                bool material = (depth[i] % 2 == (invert ? 1 : 0));
                if (!material) continue;

                var region = new MaterialRegion { Outer = polys[i] };

                for (int j = 0; j < n; j++)
                {
                    // Only direct children one level deeper become holes of this outer.
                    if (parent[j] == i && depth[j] == depth[i] + 1)
                        region.Holes.Add(polys[j]);
                }

                result.Add(region);
            }

            return result;
        }

        /// <summary>
        /// Maps each material region to the development. Outers are made counter-clockwise and
        /// holes clockwise, and parts with fewer than 3 vertices or area below 1e-6 are dropped.
        /// </summary>
        private List<GeneralPolygon2d> MapRegions(List<MaterialRegion> material, RevolvedProfileOffset offset, double devCenter)
        {
            var result = new List<GeneralPolygon2d>();

            foreach (var mr in material)
            {
                var outer = MapToDevelopment(mr.Outer, offset, devCenter);
                if (outer.VertexCount < 3 || Math.Abs(outer.SignedArea) < 1e-6) continue;
                if (outer.IsClockwise) outer.Reverse();

                var region = new GeneralPolygon2d(outer);

                foreach (var hole in mr.Holes)
                {
                    var hp = MapToDevelopment(hole, offset, devCenter);
                    if (hp.VertexCount < 3 || Math.Abs(hp.SignedArea) < 1e-6) continue;
                    if (!hp.IsClockwise) hp.Reverse();
                    // A hole that cannot be added is logged and skipped; the region is kept
                    // without it.
                    try { region.AddHole(hp, false, false); }
                    catch (Exception ex) { Log.Debug(ex, "Rotational slicer: hole skipped."); }
                }

                result.Add(region);
            }

            return result;
        }

        /// <summary>
        /// Repeats the material at whole-turn shifts, unions the copies, and clips them to a band
        /// that extends reach beyond both seam edges. Material crossing the seam then also appears
        /// on the far side.
        /// </summary>
        private List<MaterialRegion> PadAcrossSeam(List<MaterialRegion> material, double seam, RevolvedProfileOffset offset)
        {
            // No band reaches either seam edge -> the layer is left untouched.
            double right = seam + c_TwoPi;
            // Points within 1e-6 of either seam edge count as touching.
            Func<List<Vector2d>, bool> touches = loop => loop.Any(p => Math.Abs(p.x - seam) < 1e-6 || Math.Abs(p.x - right) < 1e-6);

            if (!material.Any(m => touches(m.Outer) || m.Holes.Any(touches)))
                return material;

            // radius and v range of the outer loops
            double maxRho = 0.0, minRho = double.MaxValue, vLo = double.MaxValue, vHi = double.MinValue;
            // Only outer loops set the radius and v ranges.
            foreach (var m in material)
            {
                foreach (var p in m.Outer)
                {
                    double rho = offset.RhoAt(p.y);
                    if (rho > maxRho) maxRho = rho;
                    if (rho < minRho) minRho = rho;
                    if (p.y < vLo) vLo = p.y;
                    if (p.y > vHi) vHi = p.y;
                }
            }

            // the angular padding grows as the radius shrinks; radii below 1e-3 of the largest radius
            // are floored there
            double scaleF = Math.Max(1.0, maxRho);
            // Example: v span 10 and minimum radius 20 give (6 + 2) / 20 = 0.4 rad of padding.
            double reach = (0.6 * (vHi - vLo) + 2.0) / Math.Max(minRho, 1e-3 * scaleF);
            // Capped at two revolutions, which happens when the band runs close to the axis.
            if (reach > c_TwoPi * 2)
            {
                Log.Debug("Rotational slicer: seam padding capped at two revolutions (band reaches rho {Rho:F3} near the axis).", minRho);
                reach = c_TwoPi * 2;
            }

            // Number of whole-turn copies needed each way; 0.4 rad gives 1, so copies at -2pi, 0
            // and +2pi.
            int extra = (int)Math.Ceiling(reach / c_TwoPi);

            var repeated = new List<GeneralPolygon2d>();
            for (int e = -extra; e <= extra; e++)
            {
                // Theta is multiplied by scaleF for the boolean operations; FromScaled divides it
                // back.
                foreach (var m in material) repeated.Add(ToScaled(m, e * c_TwoPi, scaleF));
            }

            // symmetric around both seam edges: catches offsets of material crossing either edge
            var mask = new GeneralPolygon2d(
                new Polygon2d(new[] {
                    new Vector2d((seam - reach) * scaleF, vLo - 1.0),
                    new Vector2d((right + reach) * scaleF, vLo - 1.0),
                    new Vector2d((right + reach) * scaleF, vHi + 1.0),
                    new Vector2d((seam - reach) * scaleF, vHi + 1.0) }));

            var padded = new List<MaterialRegion>();

            // The union merges overlapping copies, and the mask then trims them to the padded
            // band.
            foreach (var gp in MiteVex.Slicer.GeometryUtil.Union(repeated))
            {
                foreach (var r in MiteVex.Slicer.GeometryUtil.Intersection(gp, mask))
                {
                    var region = new MaterialRegion { Outer = FromScaled(r.Outer, scaleF) };
                    foreach (var hole in r.Holes) region.Holes.Add(FromScaled(hole, scaleF));

                    padded.Add(region);
                }
            }

            return padded;
        }

        /// <summary>
        /// Shifts theta by whole turns and scales it; the outer is made counter-clockwise and holes
        /// clockwise before the hole is added.
        /// </summary>
        private static GeneralPolygon2d ToScaled(MaterialRegion m, double shift, double scale)
        {
            var outer = new Polygon2d(m.Outer.Select(p => new Vector2d((p.x + shift) * scale, p.y)));
            if (outer.IsClockwise) outer.Reverse();
            var gp = new GeneralPolygon2d(outer);

            foreach (var hole in m.Holes)
            {
                var h = new Polygon2d(hole.Select(p => new Vector2d((p.x + shift) * scale, p.y)));
                if (!h.IsClockwise) h.Reverse();
                gp.AddHole(h, false, false);
            }

            return gp;
        }

        /// <summary>
        /// Reverses ToScaled's theta scaling; v is unchanged.
        /// </summary>
        private static List<Vector2d> FromScaled(Polygon2d poly, double scale)
        {
            return poly.Vertices.Select(p => new Vector2d(p.x / scale, p.y)).ToList();
        }

        // true if the region spans (almost) the full 2*pi of theta - i.e. it surrounds the axis
        private static bool SpansFullRevolution(GeneralPolygon2d region, RevolvedProfileOffset offset, double devCenter)
        {
            // Development x is turned back into theta with rho at each vertex's v, floored at
            // 1e-6.
            if (region == null) return false;

            double thLo = double.MaxValue, thHi = double.MinValue;
            // Convert development x to theta
            foreach (var p in region.Outer.Vertices)
            {
                double th = devCenter + p.x / Math.Max(1e-6, offset.RhoAt(p.y));
                thLo = Math.Min(thLo, th);
                thHi = Math.Max(thHi, th);
            }

            // Counts as full when the theta extent is within 1e-3 of 2pi.
            return thHi - thLo >= c_TwoPi - 1e-3;
        }

        /// <summary>
        /// Builds a frame rotated by the given angle about the revolution axis through the frame
        /// root.
        /// </summary>
        private Frame RotationFrame(double angle)
        {
            Point3D root = new Point3D(m_RootX, m_RootY, m_RootZ);
            var rot = new devDept.Geometry.Rotation(angle, m_AxZ, root);
            return new Frame(rot);
        }

        /// <summary>
        /// Installs per-layer closures that capture this layer's offset, seam and devCenter, so
        /// later callers use this layer's geometry.
        /// </summary>
        private void InstallLayerFunctions(MultiAxisSliceLayer layer, RevolvedProfileOffset offset, double seam, double devCenter)
        {
            // The height argument is ignored; wrapping depends only on the offset surface.
            layer.WrapPath = (fillCurve, height) => WrapFillCurve(fillCurve, offset, devCenter);
            layer.NormalProvider = new RotationalSurfaceNormalProvider(m_Profile);
            // Circumference of the offset surface at v: 2pi * rho(v).
            layer.CircumferenceAtV = v => c_TwoPi * offset.RhoAt(v);
            layer.RotationalHatch = new RotationalHatch(offset.RhoAt, devCenter, offset.V, 1.0);

            // Returns a rotation only for regions spanning a full revolution, and null otherwise.
            layer.RotationAboutAxis = (region, angle) => SpansFullRevolution(region, offset, devCenter) ? RotationFrame(angle) : null;

            // Curves are clipped at the seam only when the layer is not connected across it.
            if (!m_ConnectionSeam)
            {
                var clipper = new SeamCurveClipper(offset.RhoAt, seam, devCenter);
                layer.ClipAtSeam = fillSets => clipper.Clip(fillSets);
            }
        }

        /// <summary>
        /// Searches inward from each edge midpoint at distances a quarter of the edge length, then
        /// a sixteenth, and so on down to 1e-6. Returns the first point inside the polygon that
        /// lies in none of its direct children.
        /// </summary>
        private static bool TryInteriorPoint(int i, Polygon2d[] polys, int[] parent, out Vector2d result)
        {
            var p = polys[i];
            int n = p.VertexCount;

            for (int k = 0; k < n; k++)
            {
                Vector2d v0 = p.Vertices[k];
                Vector2d v1 = p.Vertices[(k + 1) % n];
                Vector2d mid = 0.5 * (v0 + v1);
                Vector2d edge = v1 - v0;
                double len = edge.Length;
                if (len < 1e-9) continue;

                // normal pointing into the polygon
                Vector2d nrm = new Vector2d(-edge.y / len, edge.x / len);
                // The left normal points inward for counter-clockwise polygons, so it is flipped
                // for clockwise ones.
                if (p.IsClockwise) nrm = -nrm;

                for (double d = len * 0.25; d > 1e-6; d *= 0.25)
                {
                    Vector2d c = mid + d * nrm;
                    if (!p.Contains(c)) continue;

                    // ensure c is not inside a child
                    bool inChild = false;
                    for (int j = 0; j < polys.Length; j++)
                    {
                        // Only direct children are checked, because they are this polygon's holes.
                        if (parent[j] == i && polys[j].Contains(c)) { inChild = true; break; }
                    }
                    if (!inChild) { result = c; return true; }
                }
            }

            // No suitable point was found; the caller then skips this root.
            result = Vector2d.Zero;
            return false;
        }

        /// <summary>
        /// x = (theta - devCenter) * rho(v). Example: theta = seam, devCenter = seam + pi and rho
        /// 10 give x about -31.4.
        /// </summary>
        private Polygon2d MapToDevelopment(List<Vector2d> thetaV, RevolvedProfileOffset offset, double devCenter)
        {
            var pts = new List<Vector2d>(thetaV.Count);

            foreach (var tv in thetaV)
            {
                double rho = offset.RhoAt(tv.y);
                pts.Add(new Vector2d((tv.x - devCenter) * rho, tv.y));
            }

            // drop duplicated closing/consecutive points
            for (int i = pts.Count - 1; i > 0; i--)
            {
                // Removes consecutive duplicates, scanning backwards so removals do not shift the
                // indices still to be checked.
                if (pts[i].DistanceSquared(pts[i - 1]) < 1e-12) pts.RemoveAt(i);
            }

            // A closing point equal to the first one is dropped because the polygon is closed
            // implicitly.
            if (pts.Count > 1 && pts[0].DistanceSquared(pts[pts.Count - 1]) < 1e-12) pts.RemoveAt(pts.Count - 1);

            return new Polygon2d(pts);
        }

        // -------------------------------------------------------------------------------------

        private class LoopData
        {
            /// <summary>
            /// Whole turns around the axis; 0 for a closed loop.
            /// </summary>
            public int Winding;
            /// <summary>
            /// Unwrapped theta (not limited to one turn) and v, one entry per loop point.
            /// </summary>
            public List<Vector2d> TV = new List<Vector2d>();
            /// <summary>
            /// Axis-local 3D points, parallel to TV.
            /// </summary>
            public List<Vector3d> P3 = new List<Vector3d>();
        }

        /// <summary>
        /// Without any contour the offset surface lies wholly inside or wholly outside the target along each
        /// v. The v ranges found inside become full rings around the axis; none found gives no layer.
        /// </summary>
        private MultiAxisSliceLayer BuildFullOrEmptyLayer(int index, double level, RevolvedProfileOffset offset)
        {
            // The v range comes from the base-parameter range of all live vertices.
            double vLo = offset.VFromBaseS(m_SLo);
            double vHi = offset.VFromBaseS(m_SHi);
            // Without a usable v range nothing can be sampled, so the layer is dropped.
            if (vHi - vLo < 1e-6)
            {
                Log.Debug("Rotational slicer: layer {Layer}: degenerate v range for the full/empty test.", index);
                return null;
            }

            // With no loops to avoid, the layer's base seam is used unchanged.
            double seam = LayerSeam(index);
            double devCenter = seam + Math.PI;

            // 200 intervals, so 201 samples per meridian.
            const int vSamples = 200;
            bool[] inside = new bool[vSamples + 1];
            bool anyInside = false;
            double probeTheta = devCenter;

            // sample the v range along up to eight meridians, 45 deg apart, until one meets material
            for (int turn = 0; turn < 8 && !anyInside; turn++)
            {
                // The loop stops at the first meridian that meets material; probeTheta stays there
                // and the bisection below uses it.
                probeTheta = devCenter + turn * (Math.PI / 4.0);
                for (int s = 0; s <= vSamples; s++)
                {
                    double v = vLo + (vHi - vLo) * s / vSamples;
                    inside[s] = IsInsideTarget(probeTheta, v, offset);
                    anyInside |= inside[s];
                }
            }

            // No meridian met material, so the layer is treated as empty.
            if (!anyInside)
            {
                Log.Debug("Rotational slicer: layer {Layer} (level {Level:F3}): no crossings and the offset surface is nowhere inside the target (v {VLo:F2}..{VHi:F2}, snap {Snap:F4}).",
                    index, level, vLo, vHi, m_SnapTolerance);
                return null;
            }

            double VertexAt(int i) => vLo + (vHi - vLo) * i / vSamples;

            // bisection onto the contour between an inside and an outside sample
            double BisectBoundary(double vIn, double vOut)
            {
                // Ten halvings shrink the bracket 1024-fold. Example: v range 100 has sample
                // spacing 0.5, so the result is within about 0.0005.
                for (int i = 0; i < 10; i++)
                {
                    double mid = 0.5 * (vIn + vOut);
                    if (IsInsideTarget(probeTheta, mid, offset)) vIn = mid; else vOut = mid;
                }

                // The inside end is returned, so the boundary is never placed outside material.
                return vIn;
            }

            var layer = new MultiAxisSliceLayer { LayerIndex = index, Offset = level };
            var material = new List<MaterialRegion>();

            // Contiguous inner sample segments are fused into one ring per run
            int innerStart = -1;
            // Runs of inside samples are found in one pass; a run closes at its first outside
            // sample or at the last sample.
            for (int s = 0; s <= vSamples; s++)
            {
                if (inside[s] && innerStart < 0) innerStart = s;
                if (innerStart < 0 || (inside[s] && s < vSamples)) continue;

                // The lower bound is bisected unless the run starts at the first sample, in which
                // case it is vLo.
                double segLo = innerStart > 0 ? BisectBoundary(VertexAt(innerStart), VertexAt(innerStart - 1)) : vLo;
                // A run still inside at the last sample ends at vHi; otherwise its end is bisected
                // between the last inside and the first outside sample.
                double segHi = (s < vSamples || !inside[s]) ? (inside[s] ? VertexAt(s) : BisectBoundary(VertexAt(s - 1), VertexAt(s))) : vHi;
                innerStart = -1;
                // Runs shorter than 0.001 in v are dropped.
                if (segHi - segLo < 0.001) continue;

                // The ring is a rectangle in (theta, v): up the left seam, along the top arc, down
                // the right seam, and back along the bottom arc. Each helper omits its end point,
                // so corners are not duplicated.
                var ring = new List<Vector2d>();
                AddSeamSegmentPoints(ring, seam, segLo, segHi);
                AddArcPoints(ring, segHi, seam, seam + c_TwoPi, offset);
                AddSeamSegmentPoints(ring, seam + c_TwoPi, segHi, segLo);
                AddArcPoints(ring, segLo, seam + c_TwoPi, seam, offset);
                material.Add(new MaterialRegion { Outer = ring });
            }

            // Rings touch both seam edges, so padding always applies here when the seam is not
            // connected.
            if (!m_ConnectionSeam) material = PadAcrossSeam(material, seam, offset);

            layer.Regions = MapRegions(material, offset, devCenter);
            if (layer.Regions.Count == 0) return null;

            InstallLayerFunctions(layer, offset, seam, devCenter);

            return layer;
        }

        /// <summary>
        /// Unlike AddSeamSegment, this includes vFrom and excludes vTo.
        /// </summary>
        private static void AddSeamSegmentPoints(List<Vector2d> poly, double theta, double vFrom, double vTo)
        {
            // points along the seam edge from vFrom, at most 2 units apart; vTo is added by the next segment
            double span = Math.Abs(vTo - vFrom);
            int steps = Math.Max(1, (int)Math.Ceiling(span / 2.0));
            for (int i = 0; i < steps; i++)
                poly.Add(new Vector2d(theta, vFrom + (vTo - vFrom) * i / steps));
        }

        private void AddArcPoints(List<Vector2d> poly, double v, double thetaFrom, double thetaTo, RevolvedProfileOffset offset)
        {
            // rho is floored at 1e-6 to keep the step formula finite.
            double rho = Math.Max(1e-6, offset.RhoAt(v));
            // Sagitta rho*step^2/8 equal to the chord tolerance gives step = sqrt(8*tol/rho),
            // clamped to [1 deg, 0.5 rad]. Example: tol 0.01, rho 50 gives 0.04 rad, so 158 steps
            // for a full turn.
            double step = Math.Max(Math.PI / 180.0, Math.Min(0.5, Math.Sqrt(8.0 * m_ChordTolerance / rho)));
            int steps = Math.Max(1, (int)Math.Ceiling(Math.Abs(thetaTo - thetaFrom) / step));

            for (int i = 0; i < steps; i++)
            {
                double theta = thetaFrom + (thetaTo - thetaFrom) * i / steps;
                poly.Add(new Vector2d(theta, v));
            }
        }

        /// <summary>
        /// Subdivides each development segment so its chords stay within the tolerance, and maps
        /// every point onto the offset surface.
        /// </summary>
        private List<Point3D> WrapFillCurve(FillCurve2d fillCurve, RevolvedProfileOffset offset, double devCenter)
        {
            // the fill curve is a polyline in development coordinates; its segments are subdivided
            // and mapped onto the surface
            List<Vector2d> dev = fillCurve.ToPolyLine().ToList();
            var pts = new List<Point3D>();
            // An empty curve gives an empty list.
            if (dev.Count == 0) return pts;

            // The first point is added once; each segment then adds its points after the start, up
            // to its end.
            pts.Add(MapDevTo3D(dev[0], offset, devCenter));

            for (int i = 1; i < dev.Count; i++)
            {
                Vector2d a = dev[i - 1];
                Vector2d b = dev[i];
                double len = a.Distance(b);
                // rho is taken at the segment's mid v and floored at 1e-3.
                double rho = Math.Max(1e-3, offset.RhoAt(0.5 * (a.y + b.y)));
                // Chord length sqrt(8*tol*rho), clamped to [0.25, 10]. Example: tol 0.01, rho 50
                // gives 2, so a segment of length 7 gets 4 pieces.
                double step = Math.Max(0.25, Math.Min(10.0, Math.Sqrt(8.0 * m_ChordTolerance * rho)));
                int steps = Math.Max(1, (int)Math.Ceiling(len / step));
                for (int s = 1; s <= steps; s++)
                {
                    double t = (double)s / steps;
                    pts.Add(MapDevTo3D(new Vector2d(a.x + t * (b.x - a.x), a.y + t * (b.y - a.y)), offset, devCenter));
                }
            }

            return pts;
        }

        private Point3D MapDevTo3D(Vector2d dev, RevolvedProfileOffset offset, double devCenter)
        {
            // PointAt gives the axial position t and radius rho at v; the normal components are
            // not needed here.
            offset.PointAt(dev.y, out double t, out double rho, out _, out _);

            // Inverts the development mapping: theta = devCenter + x / rho.
            double theta = devCenter + dev.x / Math.Max(1e-6, rho);
            double lx = rho * Math.Cos(theta);
            double ly = rho * Math.Sin(theta);

            return AxisLocalToPart(lx, ly, t);
        }

        /// <summary>
        /// Axis-local to part coordinates as root plus a combination of the frame axes.
        /// </summary>
        private Point3D AxisLocalToPart(double lx, double ly, double lz)
        {
            return new Point3D(
                m_RootX + lx * m_AxX.X + ly * m_AxY.X + lz * m_AxZ.X,
                m_RootY + lx * m_AxX.Y + ly * m_AxY.Y + lz * m_AxZ.Y,
                m_RootZ + lx * m_AxX.Z + ly * m_AxY.Z + lz * m_AxZ.Z);
        }

        /// <summary>
        /// The returned array is one longer than the input because the first point is repeated at
        /// the end to close the loop.
        /// </summary>
        private Point3D[] ToPartLocalLoop(List<Vector3d> axisLocal)
        {
            var pts = new Point3D[axisLocal.Count + 1];
            for (int i = 0; i < axisLocal.Count; i++)
                pts[i] = AxisLocalToPart(axisLocal[i].x, axisLocal[i].y, axisLocal[i].z);
            pts[axisLocal.Count] = pts[0];
            return pts;
        }

        /// <summary>
        /// Containment test for a point on the offset surface at (theta, v). The point is probed shifted by
        /// the snap tolerance along the surface normal to either side; the point counts as inside if either
        /// probe has a winding number above one half.
        /// </summary>
        private bool IsInsideTarget(double theta, double v, RevolvedProfileOffset offset)
        {
            // nt and nr are the axial and radial components of the surface normal at v.
            offset.PointAt(v, out double t, out double rho, out double nt, out double nr);
            return ProbeInside(theta, t, rho, nt, nr, m_SnapTolerance) || ProbeInside(theta, t, rho, nt, nr, -m_SnapTolerance);
        }

        /// <summary>
        /// Moves the surface point along the normal by nudge, keeps the radius positive, and counts
        /// it as inside when the winding number's magnitude exceeds 0.5.
        /// </summary>
        private bool ProbeInside(double theta, double t, double rho, double nt, double nr, double nudge)
        {
            double probeRho = Math.Max(1e-6, rho + nudge * nr);
            Point3D p = AxisLocalToPart(probeRho * Math.Cos(theta), probeRho * Math.Sin(theta), t + nudge * nt);

            var sp = new Vector3d(p.X, p.Y, p.Z);
            double wn;
            lock (m_WindingLock) wn = m_Tree.WindingNumber(sp); // winding number is not specified to be thread-safe
            // The sign of the winding number is ignored, so inside is detected with either
            // triangle orientation.
            return Math.Abs(wn) > 0.5;
        }

        /// <summary>
        /// One lock shared by all layer tasks, so every winding query in a run happens one at a
        /// time.
        /// </summary>
        private readonly object m_WindingLock = new object();
    }
}
