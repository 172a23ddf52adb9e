namespace MiteVex.LaserTools.CAM.Geometry
{
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    using devDept.Eyeshot.Entities;
    using devDept.Geometry;

    /// <summary>
    /// The source pattern's stand off above its own carrier, measured once instead of once per layer.
    /// </summary>
    /// <remarks>
    /// Every layer projected the same source point onto the source carrier to find its height. The projection measures
    /// the source geometry itself, which nothing is moving, so one measurement per distinct point serves every layer.
    /// </remarks>
    public sealed class SourceStandOffCache
    {
        /// <summary>
        /// Holds only the points that projected, so a missing key means either not in the pattern
        /// or not measurable.
        /// </summary>
        private readonly Dictionary<WorldPointKey, StandOff> m_At;

        /// <summary>
        /// Private: the only way in is Build, which never hands out an empty cache.
        /// </summary>
        private SourceStandOffCache(Dictionary<WorldPointKey, StandOff> at) => m_At = at;

        /// <summary>
        /// How many pattern points were measured.
        /// </summary>
        public int Count => m_At.Count;

        /// <summary>
        /// Measures every point once. <c>null</c> when the points or the carrier are missing - the caller keeps its own
        /// per layer path. A point that will not project is simply absent from the cache and falls back alone.
        /// </summary>
        /// <param name="points">The source pattern.</param>
        /// <param name="carrier">The source bed's carrier surface.</param>
        /// <param name="maxDegreeOfParallelism">One is sequential.</param>
        public static SourceStandOffCache Build(IList<Point3D> points, Surface carrier, int maxDegreeOfParallelism)
        {
            // Null rather than an empty cache, so the caller takes one branch for everything it
            // must measure per layer.
            if (points == null || points.Count == 0 || carrier == null)
            {
                return null;
            }

            // The pattern can carry a point more than once and the projection is a pure function, so the list
            // collapses before any cost is paid.
            List<Point3D> distinct = new List<Point3D>(points.Count);
            // Maps each key to its first occurrence's slot in distinct; later duplicates reuse
            // that measurement.
            Dictionary<WorldPointKey, int> index = new Dictionary<WorldPointKey, int>(points.Count);
            foreach (Point3D point in points)
            {
                // Null entries are dropped here, so a list of only nulls ends at the empty check
                // below.
                if (point == null)
                {
                    continue;
                }

                WorldPointKey key = new WorldPointKey(point);
                if (!index.ContainsKey(key))
                {
                    index.Add(key, distinct.Count);
                    distinct.Add(point);
                }
            }

            if (distinct.Count == 0)
            {
                return null;
            }

            // Measured and keep are indexed like distinct, so each worker writes only its own slot
            // and no lock is needed.
            StandOff[] measured = new StandOff[distinct.Count];
            // A separate flag, because a default StandOff cannot be told apart from a real
            // measurement of height zero.
            bool[] keep = new bool[distinct.Count];
            ThreadLocal<Surface> clones = null;
            try
            {
                // Any value below two, including zero or a negative one, runs sequentially.
                if (maxDegreeOfParallelism < 2)
                {
                    for (int i = 0; i < distinct.Count; i++)
                    {
                        keep[i] = Measure(carrier, distinct[i], out measured[i]);
                    }
                }
                else
                {
                    // Every worker projects against its own copy of the carrier.
                    clones = new ThreadLocal<Surface>(() => FaceOffsetField.CloneCarrier(carrier), true);
                    ParallelOptions options = new ParallelOptions { MaxDegreeOfParallelism = maxDegreeOfParallelism };
                    // Each i is written by exactly one iteration, so the arrays are filled without
                    // locking.
                    Parallel.For(0, distinct.Count, options, i => keep[i] = Measure(clones.Value, distinct[i], out measured[i]));
                }
            }
            finally
            {
                // In finally so the clones are disposed even when a worker throws out of
                // Parallel.For.
                ReleaseClones(clones);
            }

            Dictionary<WorldPointKey, StandOff> reached = new Dictionary<WorldPointKey, StandOff>(distinct.Count);
            for (int i = 0; i < distinct.Count; i++)
            {
                if (keep[i])
                {
                    // The keys are already distinct, so Add cannot meet a duplicate here.
                    reached.Add(new WorldPointKey(distinct[i]), measured[i]);
                }
            }

            if (reached.Count == 0)
            {
                Log.Warning("Source stand off: none of the {0} pattern points could be projected onto the source carrier - the re-seating will measure them per layer instead.", distinct.Count);
                return null;
            }

            return new SourceStandOffCache(reached);
        }

        /// <summary>
        /// The stand off for one pattern point, <c>false</c> when it was not measured or did not project.
        /// </summary>
        public bool TryGet(Point3D world, out StandOff standOff)
        {
            if (world == null)
            {
                standOff = default(StandOff);
                return false;
            }

            // A point that differs from a measured one but gives an equal WorldPointKey returns
            // that measurement.
            return m_At.TryGetValue(new WorldPointKey(world), out standOff);
        }

        private static bool Measure(Surface carrier, Point3D world, out StandOff standOff)
        {
            standOff = default(StandOff);
            if (carrier == null || world == null)
            {
                return false;
            }

            // The counter is shared by every worker, hence the interlocked increment.
            Interlocked.Increment(ref FaceOffsetField.PlaneProjections);
            try
            {
                double u, v;
                carrier.ClosestPointTo(world, out u, out v);
                Point3D closest = carrier.PointAt(u, v);
                Vector3D normal = carrier.NormalAt(u, v);
                if (closest == null || normal == null)
                {
                    return false;
                }

                // Normalised on a separate vector; a zero-length normal fails the point rather
                // than dividing by zero.
                Vector3D planar = new Vector3D(normal.X, normal.Y, normal.Z);
                if (!planar.Normalize())
                {
                    return false;
                }

                double dx = world.X - closest.X;
                double dy = world.Y - closest.Y;
                double dz = world.Z - closest.Z;
                standOff.Normal = planar;
                // Signed offset along the normal. Point 1 sideways and 2 up from its closest point
                // on a bed with normal (0,0,1): Height 2, Distance √5 ≈ 2.236.
                standOff.Height = dx * planar.X + dy * planar.Y + dz * planar.Z;
                standOff.Distance = Math.Sqrt(dx * dx + dy * dy + dz * dz);
                return true;
            }
            catch (Exception e)
            {
                // Any projection error drops only this point, which then falls back to the
                // per-layer path on its own.
                Log.Debug(e, "Projection of a pattern point onto the source carrier failed.");
                return false;
            }
        }

        private static void ReleaseClones(ThreadLocal<Surface> local)
        {
            if (local == null)
            {
                return;
            }

            try
            {
                // Values is filled only because the ThreadLocal was created with value tracking
                // turned on.
                foreach (Surface clone in local.Values)
                {
                    if (clone != null)
                    {
                        clone.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                Log.Debug(e, "Releasing a source carrier clone failed.");
            }

            // Disposed even when a clone's release threw, as that exception is caught above.
            local.Dispose();
        }

        /// <summary>
        /// Where one source point sits above its bed, along the bed's normal.
        /// </summary>
        /// <remarks>
        /// A struct because it is created and held for every distinct pattern point.
        /// </remarks>
        public struct StandOff
        {
            /// <summary>
            /// The source bed's normalised direction at the point the projection reached.
            /// </summary>
            public Vector3D Normal;

            /// <summary>
            /// The component of the stand off along <see cref="Normal"/>; may be negative.
            /// </summary>
            public double Height;

            /// <summary>
            /// The unsigned distance to the closest point on the source carrier, for diagnostics.
            /// </summary>
            public double Distance;
        }
    }
}
