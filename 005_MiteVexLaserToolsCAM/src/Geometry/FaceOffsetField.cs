using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using g3;
using Serilog;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// A vector field over the base's surface telling each base point where it lands on a warped part.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A point is projected onto the source (the base), and that foot is projected onto the target (the
    /// warped part); the displacement is the vector between the two feet. With a pair of carrier surfaces
    /// both projections use the surfaces, otherwise the trimmed meshes.
    /// </para>
    /// <para>
    /// <b>Sampled vector field.</b> <see cref="BuildSampledField"/> probes a set of source points once;
    /// afterwards every displaced point takes the inverse-distance average of its
    /// <see cref="c_FieldNeighbours"/> nearest samples instead of a direct projection.
    /// </para>
    /// </remarks>
    public class FaceOffsetField
    {
        private sealed class UvSeed
        {
            public bool Seed;

            public double U;

            public double V;

            public Point3D At;
        }

        /// <summary>
        /// Clones each carrier once per worker thread for the duration of a parallel section, and gives
        /// each worker thread its own seeds.
        /// </summary>
        /// <remarks>
        /// One per parallel section - the seed is mutable and may not be shared.
        /// </remarks>
        private sealed class ParallelAccess : IDisposable
        {
            private readonly FaceOffsetField m_Field;
            private readonly ThreadLocal<Surface> m_Source;
            private readonly ThreadLocal<Surface> m_Target;
            private readonly ThreadLocal<UvSeed> m_SourceSeed;
            private readonly ThreadLocal<UvSeed> m_TargetSeed;

            public ParallelAccess(FaceOffsetField field)
            {
                m_Field = field;
                // The second argument tracks every created value, which ReleaseClones needs in
                // order to dispose each thread's clone.
                m_Source = new ThreadLocal<Surface>(() => CloneCarrier(field.m_SourceCarrier), true);
                m_Target = new ThreadLocal<Surface>(() => CloneCarrier(field.m_TargetCarrier), true);
                m_SourceSeed = new ThreadLocal<UvSeed>(() => new UvSeed());
                m_TargetSeed = new ThreadLocal<UvSeed>(() => new UvSeed());

                // Installing the thread-locals on the field switches the carrier and seed
                // properties to per-thread values; only one handle may be live on a field at a
                // time, since a second would overwrite these.
                field.m_SourceCarrierLocal = m_Source;
                field.m_TargetCarrierLocal = m_Target;
                field.m_SourceSeedLocal = m_SourceSeed;
                field.m_TargetSeedLocal = m_TargetSeed;
            }

            public void Dispose()
            {
                // The field's references are cleared before the clones are disposed, so later
                // access falls back to the shared carriers and null seeds.
                m_Field.m_SourceCarrierLocal = null;
                m_Field.m_TargetCarrierLocal = null;
                m_Field.m_SourceSeedLocal = null;
                m_Field.m_TargetSeedLocal = null;
                m_SourceSeed.Dispose();
                m_TargetSeed.Dispose();
                ReleaseClones(m_Source);
                ReleaseClones(m_Target);
            }
        }

        /// <summary>
        /// Master switch. Off restores plain sequential probing.
        /// </summary>
        public static bool ParallelProbing = true;
        // Starts a carrier projection from the previous foot's parameters when that foot is near enough.
        public static bool SeededProjection = true;

        /// <summary>
        /// Side-by-side comparison run, off by default: every parallel probing pass is re-run at several
        /// worker counts and timed with GC counts. Diagnostic only.
        /// </summary>
        public static bool ProbeScalingSweep = false;

        /// <summary>Worker count of a parallel probing pass.</summary>
        public static int MaxDegreeOfParallelism = Math.Max(1, Environment.ProcessorCount - 2);

        private const int c_FieldNeighbours = 4;
        private const int c_MinFieldSamples = 50;

        private DMesh3 m_Source;
        private DMesh3 m_Target;
        private DMeshAABBTree3 m_SourceTree;
        private DMeshAABBTree3 m_TargetTree;
        Surface m_SourceCarrier;
        Surface m_TargetCarrier;
        // Per-thread CLONES of the two carriers, owned by the ParallelAccess handle that is live for the
        // duration of one parallel section. Null means single-threaded access and the clone is never made
        // in that case.
        ThreadLocal<Surface> m_SourceCarrierLocal;
        ThreadLocal<Surface> m_TargetCarrierLocal;
        ThreadLocal<UvSeed> m_SourceSeedLocal;
        ThreadLocal<UvSeed> m_TargetSeedLocal;
        /// <summary>
        /// Outside a parallel section the seed is null, so sequential projections start unseeded
        /// each time and record nothing.
        /// </summary>
        private UvSeed SourceSeed { get { return m_SourceSeedLocal == null ? null : m_SourceSeedLocal.Value; } }
        private UvSeed TargetSeed { get { return m_TargetSeedLocal == null ? null : m_TargetSeedLocal.Value; } }
        private Surface SourceCarrier { get { return m_SourceCarrierLocal == null ? m_SourceCarrier : m_SourceCarrierLocal.Value; } }
        private Surface TargetCarrier { get { return m_TargetCarrierLocal == null ? m_TargetCarrier : m_TargetCarrierLocal.Value; } }

        // Tolerance of the seeded surface projection.
        private const double c_ProjectionTolerance = 1e-9;

        /// <summary>
        /// The seed's sanity gate: a seed further than this from the point is not used as the start of
        /// the projection.
        /// </summary>
        private const double c_MaxSeedJump = 5.0;

        #region Sampled vector field

        // Built by BuildSampledField; left null when it was not built, in which case TryGetDisplacement
        // probes per point.
        Point3D[] m_FieldAt;
        Vector3D[] m_FieldValue;

        /// <summary>True when the vector field was built and GetDisplacement interpolates it.</summary>
        public bool UsesSampledField { get { return m_FieldAt != null; } }

        /// <summary>Number of source points the field was built from, zero when it was not built.</summary>
        public int FieldSampleCount { get { return m_FieldAt == null ? 0 : m_FieldAt.Length; } }

        /// <summary>
        /// Diagnostic counters.
        /// </summary>
        public static long ProbeProjections;

        public static long PlaneProjections;
        public static long DistanceProjections;
        public static long FieldQueries;
        public static long FieldQueryIterations;
        public static long BoundaryQueries;
        public static long BoundaryQueryIterations;
        public static long CarrierClones;
        public static long CarrierCloneTicks;

        /// <summary>
        /// Zeroes the counters before a measured probe.
        /// </summary>
        public static void ResetCounters()
        {
            // The counters are zeroed without interlocking, so a reset during a parallel pass can
            // lose updates.
            ProbeProjections =
                PlaneProjections =
                DistanceProjections =
                FieldQueries =
                FieldQueryIterations =
                BoundaryQueries =
                BoundaryQueryIterations =
                CarrierClones =
                CarrierCloneTicks = 0;
        }

        /// <summary>One counter line for the measured-runs note.</summary>
        public static string DescribeCounters()
        {
            return string.Format(CultureInfo.InvariantCulture,
                "surface projections {0} (probe {1}, plane {2}, distance {3}); field {4} queries / {5} samples scanned; boundary {6} queries / {7} points scanned; carrier clones {8} in {9:F0} ms",
                ProbeProjections + PlaneProjections + DistanceProjections,
                ProbeProjections, PlaneProjections, DistanceProjections,
                FieldQueries, FieldQueryIterations,
                BoundaryQueries, BoundaryQueryIterations,
                CarrierClones, CarrierCloneTicks * 1000.0 / Stopwatch.Frequency);
        }

        #endregion // Sampled vector field

        public static Surface CloneCarrier(Surface carrier)
        {
            if (carrier == null)
                return null;
            long start = Stopwatch.GetTimestamp();
            // The clone is taken through Entity because Surface is cloned as an entity; a result
            // that is not a Surface becomes null.
            Surface clone = ((Entity)carrier).Clone() as Surface;
            // Clone time and count are added atomically because clones are made lazily on worker
            // threads.
            Interlocked.Add(ref CarrierCloneTicks, Stopwatch.GetTimestamp() - start);
            Interlocked.Increment(ref CarrierClones);
            return clone;
        }

        private FaceOffsetField()
        {
        }

        /// <summary>
        /// Builds a field for the given meshes. The caller owns the meshes; only conversions are kept.
        /// The optional carriers - the surfaces of the base and of the warped target - switch the probe
        /// from the meshes to the surfaces; without them the probe falls back to the trimmed-tessellation
        /// search.
        /// </summary>
        public static FaceOffsetField Build(Mesh sourceWorld, Mesh targetWorld)
        {
            return Build(sourceWorld, targetWorld, null, null);
        }

        public static FaceOffsetField Build(Mesh sourceWorld, Mesh targetWorld,
            Surface sourceCarrier, Surface targetCarrier)
        {
            if (sourceWorld == null || targetWorld == null)
                return null;

            try
            {
                DMesh3 source = EyeshotGeometry3.ToDMesh3(sourceWorld, false, false);
                DMesh3 target = EyeshotGeometry3.ToDMesh3(targetWorld, false, false);
                // An empty conversion makes the field unusable for the mesh fallback and distance
                // queries, so no field is returned.
                if (source == null || target == null || source.TriangleCount == 0 || target.TriangleCount == 0)
                    return null;

                FaceOffsetField field = new FaceOffsetField();
                field.m_Source = source;
                field.m_Target = target;
                // The trees are built here, once, because every mesh probe and distance query uses
                // them.
                field.m_SourceTree = new DMeshAABBTree3(source, true);
                field.m_TargetTree = new DMeshAABBTree3(target, true);

                // Carriers are used as a PAIR: each side projects onto its own surface.
                if (sourceCarrier != null && targetCarrier != null)
                {
                    field.m_SourceCarrier = sourceCarrier;
                    field.m_TargetCarrier = targetCarrier;
                }
                else
                {
                    Log.Information("Face offset field: no carrier surfaces, falling back to the trimmed tessellation - expect the displacement to drag sideways near the face boundary.");
                }
                return field;
            }
            catch (Exception e)
            {
                Log.Warning(e, "Could not build the face offset field.");
                return null;
            }
        }

        /// <summary>
        /// Samples the field at the given SOURCE points.
        ///
        /// Each sample is probed and dropped when the probe fails or its target foot lies within the
        /// boundary clearance of the target boundary. The field is kept only when at least
        /// c_MinFieldSamples samples survive.
        /// </summary>
        public void BuildSampledField(IList<Point3D> sourceSamples, IList<Point3D> targetBoundary, double boundaryClearance)
        {
            if (sourceSamples == null || sourceSamples.Count == 0)
                return; // left null: TryGetDisplacement probes directly instead.

            int n = sourceSamples.Count;
            double clearanceSq = boundaryClearance * boundaryClearance;

            // A world point that occurs more than once is probed once; every occurrence takes that answer.
            List<Point3D> distinct = new List<Point3D>(n);
            int[] distinctIndex = new int[n];
            Dictionary<WorldPointKey, int> seen = new Dictionary<WorldPointKey, int>(n);
            for (int i = 0; i < n; i++)
            {
                Point3D source = sourceSamples[i];
                if (source == null) { distinctIndex[i] = -1; continue; }
                int at;
                if (!seen.TryGetValue(new WorldPointKey(source), out at))
                {
                    at = distinct.Count;
                    seen.Add(new WorldPointKey(source), at);
                    distinct.Add(source);
                }
                distinctIndex[i] = at;
            }

            Point3D[] feet = new Point3D[distinct.Count];
            Vector3D[] values = new Vector3D[distinct.Count];
            bool[] keep = new bool[distinct.Count];
            Probe(distinct, targetBoundary, clearanceSq, feet, values, keep);

            // The field keeps one entry per occurrence, not per distinct point, so duplicated
            // inputs count toward c_MinFieldSamples and weigh more in the neighbour search.
            List<Point3D> at2 = new List<Point3D>(n);
            List<Vector3D> normalDisplacement = new List<Vector3D>(n);
            for (int i = 0; i < n; i++)
            {
                int at = distinctIndex[i];
                // Slots whose probe failed or whose target foot fell inside the clearance stay
                // false in keep and are skipped here.
                if (at >= 0 && keep[at]) { at2.Add(feet[at]); normalDisplacement.Add(values[at]); }
            }

            // Below c_MinFieldSamples the field stays unbuilt and every later query projects
            // directly; an earlier built field is not cleared by a failed rebuild.
            if (at2.Count < c_MinFieldSamples)
            {
                Log.Warning("Face offset field: only {0} samples cleared the target boundary - keeping the direct projection.", at2.Count);
                return;
            }
            m_FieldAt = at2.ToArray();
            m_FieldValue = normalDisplacement.ToArray();
        }

        /// <summary>
        /// Runs the per-point probe, in parallel when parallel probing is on, carriers are present and
        /// more than one worker is allowed.
        /// </summary>
        private void Probe(IList<Point3D> sourceSamples, IList<Point3D> targetBoundary,
            double clearanceSq, Point3D[] feet, Vector3D[] values, bool[] keep)
        {
            int n = sourceSamples.Count;

            // The parallel path is taken only with carriers, because the per-thread clones and
            // seeds exist only for carriers; mesh probing always stays sequential.
            if (!ParallelProbing || m_SourceCarrier == null || MaxDegreeOfParallelism < 2)
            {
                for (int i = 0; i < n; i++)
                    ProbeOne(sourceSamples[i], targetBoundary, clearanceSq, i, feet, values, keep);
                return;
            }
            // The access handle must stay live across the whole parallel pass and be disposed
            // after it, since disposing clears the thread-local carriers and seeds the workers
            // read.
            using (BeginParallelAccess())
            {
                if (ProbeScalingSweep)
                    SweepScaling(sourceSamples, targetBoundary, clearanceSq, n);
                ParallelOptions options = new ParallelOptions { MaxDegreeOfParallelism = MaxDegreeOfParallelism };
                Parallel.For(0, n, options,
                    i => ProbeOne(sourceSamples[i], targetBoundary, clearanceSq, i, feet, values, keep));
            }
        }

        /// <summary>
        /// Gives each worker thread its own carriers and seeds for the DURATION of one parallel section.
        /// Returns null when there are no carriers.
        /// </summary>
        public IDisposable BeginParallelAccess()
        {
            return m_SourceCarrier == null ? null : new ParallelAccess(this);
        }

        private static void ReleaseClones(ThreadLocal<Surface> local)
        {
            if (local == null)
                return;
            try
            {
                // Every clone is disposed even when one fails; a failure is only logged, and the
                // thread-local itself is disposed regardless.
                foreach (Surface clone in local.Values)
                    if (clone != null)
                        clone.Dispose();
            }
            catch (Exception e)
            {
                Log.Debug(e, "Releasing a carrier clone failed.");
            }
            local.Dispose();
        }

        /// <summary>Side-by-side worker-count comparison - see ProbeScalingSweep.</summary>
        private void SweepScaling(IList<Point3D> sourceSamples, IList<Point3D> targetBoundary,
            double clearanceSq, int n)
        {
            int[] workers = { 1, 2, 4, 6, 8, 12, 16, 22 };
            StringBuilder line = new StringBuilder();
            foreach (int w in workers)
            {
                // Worker counts above the logical processor count are skipped, so the sweep line
                // lists only counts the machine can run.
                if (w > Environment.ProcessorCount)
                    continue;
                Point3D[] feet = new Point3D[n];
                Vector3D[] values = new Vector3D[n];
                bool[] keep = new bool[n];

                int g0 = GC.CollectionCount(0), g1 = GC.CollectionCount(1), g2 = GC.CollectionCount(2);
                Stopwatch watch = Stopwatch.StartNew();
                ParallelOptions options = new ParallelOptions { MaxDegreeOfParallelism = w };
                Parallel.For(0, n, options,
                    i => ProbeOne(sourceSamples[i], targetBoundary, clearanceSq, i, feet, values, keep));
                watch.Stop();

                if (line.Length > 0)
                    line.Append(", ");
                line.AppendFormat(CultureInfo.InvariantCulture, "{0}w {1:F0} ms (gc {2}/{3}/{4})",
                    w, watch.Elapsed.TotalMilliseconds,
                    GC.CollectionCount(0) - g0, GC.CollectionCount(1) - g1, GC.CollectionCount(2) - g2);
            }
            Log.Information("Face offset field: probe scaling over {0} samples - {1}; server GC {2}, {3} logical processors",
                n, line.ToString(),
                GCSettings.IsServerGC ? "on" : "OFF", Environment.ProcessorCount);
        }

        /// <summary>
        /// Probes one sample into slot <paramref name="index"/> of the three parallel buffers. Each
        /// invocation writes only its own slot, so it is safe to run on any worker thread.
        /// </summary>
        private void ProbeOne(Point3D sample, IList<Point3D> targetBoundary, double clearanceSq,
            int index, Point3D[] feet, Vector3D[] values, bool[] keep)
        {
            Point3D source, target;
            if (!TryProbe(sample, out source, out target))
                return;
            // The clearance is compared squared, so a clearance of 0.5 rejects target feet closer
            // than 0.25 in squared distance to any boundary point. A null boundary skips the
            // check.
            if (targetBoundary != null && NearestDistanceSq(targetBoundary, target) < clearanceSq)
                return;

            feet[index] = source;
            values[index] = new Vector3D(target.X - source.X, target.Y - source.Y, target.Z - source.Z);
            keep[index] = true;
        }

        /// <summary>True when the field projects onto the carriers; false when this build fell back to the meshes.</summary>
        public bool UsesCarriers { get { return m_SourceCarrier != null; } }

        /// <summary>The point's distance to the TRIMMED target mesh.</summary>
        public double TrimmedDistanceToTarget(Point3D world)
        {
            return Distance(m_Target, m_TargetTree, world);
        }

        /// <summary>
        /// Projects the point onto the source and that source foot onto the target - onto the carriers
        /// when there are any, otherwise onto the meshes. False when a projection fails.
        /// </summary>
        public bool TryProbe(Point3D world, out Point3D sourceFoot, out Point3D targetFoot)
        {
            // The out values are null on every false return.
            sourceFoot = targetFoot = null;
            if (world == null)
                return false;

            Surface carrier = SourceCarrier;
            if (carrier != null)
            {
                Interlocked.Increment(ref ProbeProjections);
                Point3D onSource;
                if (!ClosestPointOnSurface(carrier, SourceSeed, world, out onSource))
                    return false;
                Interlocked.Increment(ref ProbeProjections);
                Point3D onTarget;
                // The target projection starts from the source foot, not from the query point, so
                // the displacement pairs two feet on the surfaces.
                if (!ClosestPointOnSurface(TargetCarrier, TargetSeed, onSource, out onTarget))
                    return false;
                sourceFoot = onSource;
                targetFoot = onTarget;
                return true;
            }

            Vector3d p = new Vector3d(world.X, world.Y, world.Z);
            Vector3d sourceClosest, targetClosest;
            if (!ClosestPoint(m_Source, m_SourceTree, p, out sourceClosest))
                return false;
            if (!ClosestPoint(m_Target, m_TargetTree, sourceClosest, out targetClosest))
                return false;
            sourceFoot = new Point3D(sourceClosest.x, sourceClosest.y, sourceClosest.z);
            targetFoot = new Point3D(targetClosest.x, targetClosest.y, targetClosest.z);
            return true;
        }

        /// <summary>The displacement at the point. Returns false when it cannot be determined.</summary>
        public bool TryGetDisplacement(Point3D world, out Vector3D displacement)
        {
            Point3D source, target;
            return this.TryGetDisplacement(world, out displacement, out source, out target);
        }

        /// <summary>The displacement at the point PLUS both feet: interpolated from the sampled field when it
        /// was built, otherwise probed directly.</summary>
        public bool TryGetDisplacement(Point3D world, out Vector3D displacement,
            out Point3D sourceFoot, out Point3D targetFoot)
        {
            displacement = null;
            sourceFoot = targetFoot = null;

            if (m_FieldAt != null)
            {
                if (!EvaluateField(world, out displacement, out sourceFoot))
                    return false;
                // The target foot is rebuilt from the interpolated displacement, so with a sampled
                // field it need not lie on the target surface.
                targetFoot = new Point3D(
                    sourceFoot.X + displacement.X, sourceFoot.Y + displacement.Y, sourceFoot.Z + displacement.Z);
                return true;
            }

            if (!TryProbe(world, out sourceFoot, out targetFoot))
                return false;

            displacement = new Vector3D(targetFoot.X - sourceFoot.X, targetFoot.Y - sourceFoot.Y, targetFoot.Z - sourceFoot.Z);
            return true;
        }

        private bool EvaluateField(Point3D world, out Vector3D displacement, out Point3D at)
        {
            displacement = null;
            at = null;

            // The c_FieldNeighbours samples nearest the QUERY POINT, insertion-sorted by 3D distance as the
            // samples are walked once: exact distance ties break by the lower sample index, and the weighted
            // sum below accumulates in that same ascending order, so the result is deterministic.
            int[] nearest = new int[c_FieldNeighbours];
            double[] distanceSq = new double[c_FieldNeighbours];
            int held = 0;

            Interlocked.Increment(ref FieldQueries);
            Interlocked.Add(ref FieldQueryIterations, m_FieldAt.Length);

            for (int s = 0; s < m_FieldAt.Length; s++)
            {
                Point3D sample = m_FieldAt[s];
                double dx = world.X - sample.X, dy = world.Y - sample.Y, dz = world.Z - sample.Z;
                double distance = dx * dx + dy * dy + dz * dz;

                // Insertion step: the sample walks down from the end of the held list past every
                // larger distance; a slot equal to c_FieldNeighbours means it is farther than all
                // four held samples and is dropped. The strict comparison keeps an earlier sample
                // ahead of a later one at the same distance.
                int slot = held;
                while (slot > 0 && distanceSq[slot - 1] > distance)
                {
                    // With the list full, the last held entry is shifted off the end rather than
                    // copied, so the arrays never grow beyond c_FieldNeighbours.
                    if (slot < c_FieldNeighbours)
                    {
                        distanceSq[slot] = distanceSq[slot - 1];
                        nearest[slot] = nearest[slot - 1];
                    }
                    slot--;
                }
                if (slot < c_FieldNeighbours)
                {
                    distanceSq[slot] = distance;
                    nearest[slot] = s;
                    if (held < c_FieldNeighbours)
                        held++;
                }
            }

            // Held is zero only when the field has no samples, which a built field never has,
            // since at least c_MinFieldSamples survive.
            if (held == 0)
                return false;

            // Exact sample hit: return its vector unblended.
            double tx = 0.0, ty = 0.0, tz = 0.0, totalWeight = 0.0;
            for (int n = 0; n < held; n++)
            {
                // A squared distance below 1e-12 (a distance below 1e-6) would give a weight near
                // or at infinity, so the sample's own vector is returned; this is checked in
                // ascending order, so it can only fire on the first held entry that is that close.
                if (distanceSq[n] < 1e-12)
                {
                    displacement = m_FieldValue[nearest[n]];
                    at = m_FieldAt[nearest[n]];
                    return true;
                }
                // Weights are inverse squared distance: samples at distances 1 and 2 weigh 1 and
                // 0.25, so the nearer one carries 80% of the blend.
                double w = 1.0 / distanceSq[n];
                Vector3D held3 = m_FieldValue[nearest[n]];
                tx += held3.X * w; ty += held3.Y * w; tz += held3.Z * w;
                totalWeight += w;
            }

            displacement = new Vector3D(tx / totalWeight, ty / totalWeight, tz / totalWeight);
            // The returned foot is the nearest sample's foot, not a blended position, so the
            // target foot built from it is that sample's foot plus the blended displacement.
            at = m_FieldAt[nearest[0]];
            return true;
        }

        private static double NearestDistanceSq(IList<Point3D> points, Point3D p)
        {
            Interlocked.Increment(ref BoundaryQueries);
            Interlocked.Add(ref BoundaryQueryIterations, points.Count);

            double best = double.MaxValue;
            foreach (Point3D b in points)
            {
                double dx = p.X - b.X, dy = p.Y - b.Y, dz = p.Z - b.Z;
                double d = dx * dx + dy * dy + dz * dz;
                if (d < best)
                    best = d;
            }
            return best;
        }

        /// <summary>Distance to the source carrier, or to the source mesh without carriers. -1 when no foot was found.</summary>
        /// <returns></returns>
        public double DistanceToSource(Point3D world)
        {
            Surface carrier = SourceCarrier;
            if (carrier == null) return Distance(m_Source, m_SourceTree, world);
            return SurfaceDistance(carrier, SourceSeed, world);
        }

        /// <summary>
        /// Distance to the target carrier, or to the target mesh without carriers. -1 when no foot was found.
        /// </summary>
        /// <returns></returns>
        public double DistanceToTarget(Point3D world)
        {
            Surface carrier = TargetCarrier;
            if (carrier == null) return Distance(m_Target, m_TargetTree, world);
            return SurfaceDistance(carrier, TargetSeed, world);
        }

        /// <summary>
        /// The foot and unit normal on the SOURCE carrier closest to the point. False when there is no
        /// carrier or no foot.
        /// </summary>
        /// <returns></returns>
        public bool TrySourcePlane(Point3D world, out Point3D foot, out Vector3D normal)
        {
            return TryPlaneOn(SourceCarrier, SourceSeed, world, out foot, out normal);
        }

        /// <summary>The TARGET carrier's foot plane at the point - see TrySourcePlane.</summary>
        /// <returns></returns>
        public bool TryTargetPlane(Point3D world, out Point3D foot, out Vector3D normal)
        {
            return TryPlaneOn(TargetCarrier, TargetSeed, world, out foot, out normal);
        }

        /// <summary>
        /// Projects onto the carrier and reads the foot and normal off it in one go.
        /// </summary>
        private static bool TryPlaneOn(Surface surface, UvSeed seed, Point3D world, out Point3D foot, out Vector3D normal)
        {
            foot = null;
            normal = null;
            if (surface == null || world == null)
                return false;
            Interlocked.Increment(ref PlaneProjections);
            try
            {
                double u, v;
                ProjectUv(surface, seed, world, out u, out v);
                Point3D onSurface = surface.PointAt(u, v);
                Vector3D surfaceNormal = surface.NormalAt(u, v);
                if (onSurface == null || surfaceNormal == null)
                    return false;

                // Normalized as a copy; a normal that cannot be normalized gives no plane.
                Vector3D horizontal = new Vector3D(surfaceNormal.X, surfaceNormal.Y, surfaceNormal.Z);
                if (!horizontal.Normalize())
                    return false;

                foot = new Point3D(onSurface.X, onSurface.Y, onSurface.Z);
                normal = horizontal;
                return true;
            }
            catch (Exception e)
            {
                Log.Debug(e, "Projection onto a carrier surface failed.");
                return false;
            }
        }

        private static void ProjectUv(Surface surface, UvSeed seed, Point3D world, out double u, out double v)
        {
            u = 0.0;
            v = 0.0;

            // The seed is used only when it lies near the point; otherwise it is a different projection route.
            bool nearSeed = seed != null && seed.At != null && world.DistanceTo(seed.At) < c_MaxSeedJump;
            // The seeded start is tried only when seeding is on, the previous projection ended
            // inside the domain and that point lies within c_MaxSeedJump of this one; if the
            // seeded projection reports failure, the unseeded closest-point search below runs
            // instead.
            if (SeededProjection && seed != null && seed.Seed && nearSeed
                && surface.Project(world, c_ProjectionTolerance, false, seed.U, seed.V, ref u, ref v))
            {
                seed.U = u;
                seed.V = v;
                seed.At = new Point3D(world.X, world.Y, world.Z);
                return;
            }

            // The unseeded search always refreshes the seed's parameters and position, even when
            // they will not be used as a start, so the next call compares its distance against
            // this point.
            surface.ClosestPointTo(world, out u, out v);
            if (seed == null)
                return;

            seed.U = u;
            seed.V = v;
            seed.At = new Point3D(world.X, world.Y, world.Z);

            // Seeding is only safe FROM an interior hit: a minimum pinned on the boundary is an artifact
            // the next point must not inherit as its start.
            seed.Seed = Inside(surface.DomainU, u) && Inside(surface.DomainV, v);
        }

        private static bool Inside(Interval domain, double t)
        {
            double margin = (domain.High - domain.Low) * 1e-6;
            return t > domain.Low + margin && t < domain.High - margin;
        }

        /// <summary>
        /// Closest point on a carrier surface, no normal needed.
        /// </summary>
        /// <returns></returns>
        private static bool ClosestPointOnSurface(Surface surface, UvSeed seed, Point3D world, out Point3D foot)
        {
            foot = null;
            try
            {
                double u, v;
                ProjectUv(surface, seed, world, out u, out v);
                Point3D onSurface = surface.PointAt(u, v);
                if (onSurface == null)
                    return false;
                foot = new Point3D(onSurface.X, onSurface.Y, onSurface.Z);
                return true;
            }
            catch (Exception e)
            {
                Log.Debug(e, "Projection onto a carrier surface failed.");
                return false;
            }
        }

        private static double SurfaceDistance(Surface surface, UvSeed seed, Point3D world)
        {
            Interlocked.Increment(ref DistanceProjections);
            Point3D foot;
            if (!ClosestPointOnSurface(surface, seed, world, out foot))
                return -1.0;
            return world.DistanceTo(foot);
        }

        /// <summary>
        /// Distance to the mesh's closest TRIANGLE. -1 when there is no point or no triangle.
        /// </summary>
        private static double Distance(DMesh3 mesh, DMeshAABBTree3 tree, Point3D world)
        {
            if (world == null)
                return -1.0;

            Vector3d p = new Vector3d(world.X, world.Y, world.Z);
            Vector3d closest;
            if (!ClosestPoint(mesh, tree, p, out closest))
                return -1.0;
            return p.Distance(closest);
        }

        /// <summary>
        /// Applies the displacement to the point. An unknown point is returned unchanged.
        /// </summary>
        public Point3D Apply(Point3D world)
        {
            Vector3D displacement;
            if (!TryGetDisplacement(world, out displacement))
                return world;
            return new Point3D(world.X + displacement.X, world.Y + displacement.Y, world.Z + displacement.Z);
        }

        private static bool ClosestPoint(DMesh3 mesh, DMeshAABBTree3 tree, Vector3d p, out Vector3d closest)
        {
            closest = p;
            // An unbounded search distance makes the nearest triangle be found for any point; a
            // negative index means the tree holds no triangles.
            int tri = tree.FindNearestTriangle(p, double.MaxValue);
            if (tri < 0)
                return false;

            Triangle3d triangle = default(Triangle3d);
            mesh.GetTriVertices(tri, ref triangle.V0, ref triangle.V1, ref triangle.V2);

            Vector3d barycentric;
            // Only the closest point is used; the squared distance and barycentric coordinates are
            // discarded.
            DistPoint3Triangle3.DistanceSqr(ref p, ref triangle, out closest, out barycentric);
            return true;
        }
    }
}
