using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// The curve a spine channel is swept along: a polyline with its arc lengths and a surface normal at every
    /// vertex, from which a frame can be taken at any arc length.
    /// </summary>
    public class MedialCurve
    {
        /// <summary>The minimum number of surface samples in one slice band.</summary>
        private const int c_MinBandSamples = 4;

        private Point3D[] m_Points;
        private double[] m_S;

        /// <summary>The swept plane's normal at each vertex - the <b>twist</b> of the profile along the curve.</summary>
        private Vector3D[] m_Normals;

        /// <summary>Measured cost: <see cref="ClosestArcLength"/> calls and the segments its brute-force search tested.</summary>
        public static long ClosestArcLengthCalls;

        public static long ClosestArcLengthSegments;


        private MedialCurve()
        {
        }


        /// <summary>Arc length of the whole curve.</summary>
        public double Length
        {
            // This relies on m_S holding at least two entries. Create is only called with two or
            // more points.
            get { return m_S[m_S.Length - 1]; }
        }


        public static void ResetCounters()
        {
            ClosestArcLengthCalls = 0L;
            ClosestArcLengthSegments = 0L;
        }


        /// <summary>
        /// On or off - when on, vertex normals that lie far off their neighbours are repaired
        /// (see <see cref="RejectRollOutliers"/>). On by default.
        /// </summary>
        public static bool RepairRoll = true;

        /// <summary>Rolls further off their neighbours than this, in degrees, are re-derived from them.</summary>
        private const double c_RollOutlier = 10.0;

        /// <summary>Repair sweeps.</summary>
        private const int c_RollOutlierPasses = 3;

        private struct Ordered
        {
            public double At;
            public Point3D Point;
        }


        /// <summary>The curve where a spine face meets another face; the longest intersection branch is used.</summary>
        /// <param name="spineBody">The whole spine shell - the spine face is intersected within it.</param>
        /// <param name="spineFaceIndex">The face of the spine.</param>
        /// <param name="faceBody">The body that crosses it.</param>
        /// <param name="faceIndex">The face.</param>
        /// <param name="toWorld">Model space -&gt; interaction world, or null.</param>
        /// <param name="field">The spine surface field the vertex normals are read from.</param>
        /// <param name="tol">Intersection tolerance, mm.</param>
        /// <param name="sampleStep">March step along the arcs, mm.</param>
        public static MedialCurve Build(Brep spineBody, int spineFaceIndex,
            Brep faceBody, int faceIndex, Transformation toWorld, SpineSurfaceField field,
            double tol, double sampleStep)
        {
            if (spineBody == null || faceBody == null || field == null)
            {
                return null;
            }

            SurfaceIntersectionSolver.Result intersection;

            try
            {
                intersection = SurfaceIntersectionSolver.Intersect(
                    spineBody, new[] { spineFaceIndex },
                    faceBody, new[] { faceIndex },
                    tol, sampleStep);
            }
            catch (Exception error)
            {
                Log.Warning(error, "Medial curve: the spine/face intersection failed.");
                return null;
            }

            if (intersection == null || !intersection.Success || intersection.Polylines.Count == 0)
            {
                Log.Warning("Medial curve: no intersection between the spine face and the face ({0}).",
                    intersection != null ? intersection.Message : "no result");
                return null;
            }

            Point3D[] longest = null;

            // Starting below zero means even a zero-length branch is picked. A branch with fewer
            // than two points is refused just after.
            double best = -1.0;

            foreach (Point3D[] polyline in intersection.Polylines)
            {
                double length = PolylineLength(polyline);

                if (length > best)
                {
                    best = length;
                    longest = polyline;
                }
            }

            if (longest == null || longest.Length < 2)
            {
                return null;
            }

            if (intersection.Polylines.Count > 1)
            {
                Log.Information("Medial curve: {0} intersection branches, using the longest ({1:F1} mm).",
                    intersection.Polylines.Count, best);
            }

            Point3D[] points = new Point3D[longest.Length];

            for (int i = 0; i < longest.Length; i++)
            {
                // model -> interaction world
                points[i] = new Point3D(longest[i].X, longest[i].Y, longest[i].Z);

                if (toWorld != null)
                {
                    points[i].TransformBy(toWorld);
                }
            }

            return Create(points, field);
        }


        /// <summary>A curve through the given points, with repeated consecutive points dropped, extended at each end
        /// by <paramref name="extendFraction"/> of its length.</summary>
        public static MedialCurve FromPoints(System.Collections.Generic.IList<devDept.Geometry.Point3D> points,
            SpineSurfaceField field, double extendFraction)
        {
            if (points == null || points.Count < 2 || field == null)
            {
                return null;
            }

            System.Collections.Generic.List<devDept.Geometry.Point3D> a =
                new System.Collections.Generic.List<devDept.Geometry.Point3D>(points.Count);

            for (int i = 0; i < points.Count; i++)
            {
                if (points[i] == (devDept.Geometry.Point3D)null)
                {
                    continue;
                }
                // Consecutive points within 1e-9 are dropped so no segment has zero length.
                // Zero-length segments would give no tangent.
                if (a.Count > 0 && a[a.Count - 1].DistanceTo(points[i]) < 1e-9)
                {
                    continue;
                }

                a.Add(new devDept.Geometry.Point3D(points[i].X, points[i].Y, points[i].Z));
            }

            if (a.Count < 2)
            {
                return null;
            }

            Extend(a, extendFraction);

            return Create(a.ToArray(), field);
        }


        /// <summary>A curve through the centres of slice bands of surface samples, one vertex per band.</summary>
        /// <param name="worldSamples">Samples of one spine end's surface, in the interaction world.</param>
        /// <param name="alongAxis">The spine's lengthwise axis - the samples are ordered along it and cut into bands.</param>
        /// <param name="root">Any point on the axis.</param>
        /// <param name="bands">Number of bands.</param>
        /// <param name="smoothingPasses">Neighbour-average passes over the band centres.</param>
        /// <param name="extendFraction">Lengthen the curve by this fraction of its length at <b>each</b> end by
        /// extrapolating along its end directions, before the frames are measured.</param>
        public static MedialCurve FromFaceSamples(
            System.Collections.Generic.IList<devDept.Geometry.Point3D> worldSamples, devDept.Geometry.Vector3D alongAxis, devDept.Geometry.Point3D root,
            int bands, int smoothingPasses, double extendFraction)
        {
            if (worldSamples == null || alongAxis == (devDept.Geometry.Vector3D)null || root == (devDept.Geometry.Point3D)null || bands < 3)
            {
                return null;
            }

            devDept.Geometry.Vector3D axis = new devDept.Geometry.Vector3D(alongAxis.X, alongAxis.Y, alongAxis.Z);
            if (!axis.Normalize())
            {
                return null;
            }

            System.Collections.Generic.List<Ordered> ordered =
                new System.Collections.Generic.List<Ordered>(worldSamples.Count);

            foreach (devDept.Geometry.Point3D p in worldSamples)
            {
                if (p == (devDept.Geometry.Point3D)null)
                {
                    continue;
                }

                Ordered item = new Ordered();

                // This is the signed distance of the sample along the unit axis from root. Sorting
                // by it orders the samples lengthwise.
                item.At = (p.X - root.X) * axis.X + (p.Y - root.Y) * axis.Y + (p.Z - root.Z) * axis.Z;
                item.Point = p;
                ordered.Add(item);
            }

            // Every band needs c_MinBandSamples samples, so the curve is refused below bands times
            // that many. With 3 bands, 12 samples are required.
            if (ordered.Count < bands * c_MinBandSamples)
            {
                return null;
            }

            ordered.Sort(delegate(Ordered a, Ordered b) { return a.At.CompareTo(b.At); });

            System.Collections.Generic.List<devDept.Geometry.Point3D> points =
                new System.Collections.Generic.List<devDept.Geometry.Point3D>(bands);

            System.Collections.Generic.List<devDept.Geometry.Vector3D> across =
                new System.Collections.Generic.List<devDept.Geometry.Vector3D>(bands);

            for (int k = 0; k < bands; k++)
            {
                // The bounds use long so count times k cannot overflow int. Bands are contiguous
                // and differ in size by at most one: 10 samples in 3 bands give 0-3, 3-6 and 6-10.
                int from = (int)((long)ordered.Count * k / bands);
                int to = (int)((long)ordered.Count * (k + 1) / bands);

                if (to - from < c_MinBandSamples)
                {
                    continue;
                }

                double cx = 0.0, cy = 0.0, cz = 0.0;

                System.Collections.Generic.List<devDept.Geometry.Point3D> band = new System.Collections.Generic.List<devDept.Geometry.Point3D>(to - from);

                for (int i = from; i < to; i++)
                {
                    devDept.Geometry.Point3D p = ordered[i].Point;

                    cx += p.X;
                    cy += p.Y;
                    cz += p.Z;
                    band.Add(p);
                }

                int count = to - from;

                points.Add(new devDept.Geometry.Point3D(cx / count, cy / count, cz / count));

                // The normal of the plane best fitting the band.
                devDept.Geometry.Plane measured = PlaneUtil.BuildBestFitPlane(band);

                // A null is added when the fit fails, so across stays index-aligned with points.
                // RollFrom skips that band.
                across.Add(measured != null ? measured.AxisZ : (devDept.Geometry.Vector3D)null);
            }

            if (points.Count < 3)
            {
                return null;
            }

            Smooth(points, smoothingPasses);

            // The band centres are captured before Extend adds its end points. This keeps
            // smoothed[i] paired with across[i] when RollFrom looks up the nearest band.
            Point3D[] smoothed = points.ToArray();
            Extend(points, extendFraction);

            Point3D[] path = points.ToArray();

            // The rolls come from the band planes rather than a SpineSurfaceField. The extended
            // end vertices take the roll of whichever band centre is closest.
            return Create(path, RollFrom(path, smoothed, across));
        }


        /// <summary>The roll at every vertex of the path: the vertex's tangent crossed with the plane normal of the
        /// nearest band. Vertices without one take the nearest neighbour's.</summary>
        private static devDept.Geometry.Vector3D[] RollFrom(Point3D[] points, Point3D[] bandAt, System.Collections.Generic.IList<devDept.Geometry.Vector3D> across)
        {
            Vector3D[] rolls = new Vector3D[points.Length];

            for (int i = 0; i < points.Length; i++)
            {
                Vector3D nearest = NearestAcross(bandAt, across, points[i]);

                if (nearest == null)
                {
                    continue;
                }

                // The last vertex has no following segment, so it borrows the tangent of the
                // segment before it.
                int at = i < points.Length - 1 ? i : i - 1;
                Vector3D tangent = new Vector3D(
                    points[at + 1].X - points[at].X, points[at + 1].Y - points[at].Y, points[at + 1].Z - points[at].Z);

                if (!tangent.Normalize())
                {
                    continue;
                }

                // Crossing the tangent with the band's plane normal gives a direction
                // perpendicular to the curve that lies in the fitted band plane.
                Vector3D normal = Vector3D.Cross(tangent, nearest);

                if (normal.Normalize())
                {
                    rolls[i] = normal;
                }
            }

            FillGaps(rolls);

            return rolls;
        }


        private static Vector3D NearestAcross(Point3D[] bandAt, System.Collections.Generic.IList<Vector3D> across, Point3D world)
        {
            Vector3D nearest = null;

            double least = double.MaxValue;

            for (int i = 0; i < bandAt.Length; i++)
            {
                if (across[i] == null)
                {
                    continue;
                }

                double dx = world.X - bandAt[i].X;
                double dy = world.Y - bandAt[i].Y;
                double dz = world.Z - bandAt[i].Z;
                double d = dx * dx + dy * dy + dz * dz;

                if (d < least)
                {
                    least = d;
                    nearest = across[i];
                }
            }

            return nearest;
        }

        /// <summary>Neighbour-average each point toward its two neighbours; an end point stands in for its own
        /// missing neighbour.</summary>
        internal static void Smooth(System.Collections.Generic.List<devDept.Geometry.Point3D> points, int passes)
        {
            for (int pass = 0; pass < passes; pass++)
            {
                Point3D[] copy = points.ToArray();

                for (int i = 0; i < points.Count; i++)
                {
                    Point3D a = copy[Math.Max(0, i - 1)];
                    Point3D b = copy[i];
                    Point3D c = copy[Math.Min(copy.Length - 1, i + 1)];

                    // At an end the point itself stands in for the missing neighbour, so the end
                    // moves 0.25 of the way toward its inner neighbour on each pass. Repeated
                    // passes shorten the curve.
                    points[i] = new Point3D(
                        a.X * 0.25 + b.X * 0.5 + c.X * 0.25,
                        a.Y * 0.25 + b.Y * 0.5 + c.Y * 0.25,
                        a.Z * 0.25 + b.Z * 0.5 + c.Z * 0.25);
                }
            }
        }


        /// <summary>Neighbour-average values along the curve; past the ends the neighbour is extrapolated linearly.</summary>
        internal static void Smooth(double[] values, int passes)
        {
            // At least three values are needed before the end extrapolation has two values to work
            // from.
            if (values.Length < 3)
            {
                return;
            }

            for (int pass = 0; pass < passes; pass++)
            {
                double[] copy = (double[])values.Clone();

                for (int i = 0; i < values.Length; i++)
                {
                    // The missing neighbour is extrapolated linearly, so a straight ramp passes
                    // through unchanged. For 1, 2, 3 the first value stays 0.25·0 + 0.5·1 + 0.25·2
                    // = 1.
                    double a = i > 0 ? copy[i - 1] : 2.0 * copy[0] - copy[1];
                    double b = copy[i];
                    double c = i < values.Length - 1 ? copy[i + 1] : 2.0 * copy[values.Length - 1] - copy[values.Length - 2];

                    values[i] = a * 0.25 + b * 0.5 + c * 0.25;
                }
            }
        }


        private static void Extend(System.Collections.Generic.List<devDept.Geometry.Point3D> points, double fraction)
        {
            if (fraction <= 0.0 || points.Count < 2)
            {
                return;
            }

            double length = 0.0;

            for (int i = 1; i < points.Count; i++)
            {
                length += points[i - 1].DistanceTo(points[i]);
            }

            // Both ends are lengthened by the same amount, measured from the length before
            // extension. A 200 mm curve with a fraction of 0.05 gains 10 mm at each end.
            double by = length * fraction;

            if (by < 1e-9)
            {
                return;
            }

            // Extrapolate along the end directions, each taken over a twentieth of the points.
            int window = Math.Max(1, points.Count / 20);

            Point3D first = points[0];
            Point3D firstRef = points[Math.Min(window, points.Count - 1)];

            Vector3D firstStep = new Vector3D(
                first.X - firstRef.X, first.Y - firstRef.Y, first.Z - firstRef.Z);

            // If the end point and its reference coincide, that end is not extended.
            if (firstStep.Normalize())
            {
                points.Insert(0, new Point3D(
                    first.X + firstStep.X * by, first.Y + firstStep.Y * by, first.Z + firstStep.Z * by));
            }

            // This runs after the front insertion, but both indices count from the end of the
            // list, so they still pick the original last point and its reference.
            Point3D last1 = points[points.Count - 1];
            Point3D lastRef = points[Math.Max(0, points.Count - 1 - window)];

            Vector3D lastStep = new Vector3D(
                last1.X - lastRef.X, last1.Y - lastRef.Y, last1.Z - lastRef.Z);

            if (lastStep.Normalize())
            {
                points.Add(new Point3D(
                    last1.X + lastStep.X * by, last1.Y + lastStep.Y * by, last1.Z + lastStep.Z * by));
            }
        }


        /// <summary>A curve whose vertex normals are read from the spine surface field.</summary>
        private static MedialCurve Create(Point3D[] points, SpineSurfaceField field)
        {
            return Create(points, BuildNormals(points, field));
        }


        private static MedialCurve Create(Point3D[] points, Vector3D[] normals)
        {
            double[] s = new double[points.Length];

            for (int i = 1; i < points.Length; i++)
            {
                s[i] = s[i - 1] + points[i - 1].DistanceTo(points[i]);
            }

            // A curve whose vertices all coincide has zero length. It is refused, because Length
            // and the segment interpolation divide by segment spans.
            if (s[s.Length - 1] <= 1e-9)
            {
                return null;
            }

            // AgreeRoll must run before the outlier test. OffNeighbours averages two neighbours,
            // and rolls of opposite sign would cancel and hide a real outlier.
            AgreeRoll(normals);
            if (RepairRoll)
            {
                RejectRollOutliers(normals);
            }

            return new MedialCurve { m_Points = points, m_S = s, m_Normals = normals };
        }


        /// <summary>Re-sign each roll so that consecutive rolls lie within 90° of each other - dot product of
        /// consecutive normals ≥ 0. Vertices without a normal are skipped and not compared.</summary>
        private static void AgreeRoll(Vector3D[] normals)
        {
            if (normals == null)
            {
                return;
            }

            Vector3D previous = null;

            for (int i = 0; i < normals.Length; i++)
            {
                Vector3D normal = normals[i];

                if (normal == null)
                {
                    continue;
                }

                if (previous != null && previous.X * normal.X + previous.Y * normal.Y + previous.Z * normal.Z < 0.0)
                {
                    normals[i] = new Vector3D(-normal.X, -normal.Y, -normal.Z);
                }

                previous = normals[i];
            }
        }

        /// <summary>Replace roll readings that lie further off their neighbours than <see cref="c_RollOutlier"/>
        /// with a value re-derived from those neighbours.</summary>
        private static void RejectRollOutliers(Vector3D[] normals)
        {
            if (normals == null || normals.Length < 3)
            {
                return;
            }

            // Each sweep is measured against the previous sweep's repairs. The loop stops early on
            // the first sweep that rejects nothing.
            for (int pass = 0; pass < c_RollOutlierPasses; pass++)
            {
                bool[] rejected = new bool[normals.Length];

                int count = 0;

                // The end vertices are never tested, because each test needs a neighbour on both
                // sides.
                for (int i = 1; i < normals.Length - 1; i++)
                {
                    if (OffNeighbours(normals[i - 1], normals[i], normals[i + 1]) <= c_RollOutlier)
                    {
                        continue;
                    }

                    rejected[i] = true;

                    count++;
                }

                if (count == 0)
                {
                    return;
                }

                // All rejected rolls are cleared before any is refilled. Without this, a rejected
                // neighbour could be used as a kept reading.
                for (int i = 0; i < normals.Length; i++)
                {
                    if (rejected[i])
                    {
                        normals[i] = null;
                    }
                }

                // FillRejected works in index order. A roll it has just refilled is no longer
                // null, so it serves as the "before" reading for the next rejected vertex in a
                // run.
                FillRejected(normals, rejected);

                Log.Debug("Medial curve: {0} vertex roll(s) rejected as outliers on sweep {1}.", count, pass + 1);
            }
        }

        /// <summary>How far, in degrees, a roll at one vertex lies off the mean of its two neighbours' rolls.</summary>
        private static double OffNeighbours(Vector3D before, Vector3D at, Vector3D after)
        {
            // A roll that cannot be measured against its neighbours counts as 0°, so it is never
            // rejected.
            if (before == null || at == null || after == null)
            {
                return 0.0;
            }

            Vector3D neighbours = new Vector3D(
                before.X + after.X, before.Y + after.Y, before.Z + after.Z);

            // Neighbours that point in opposite directions sum to nothing. This is also reported
            // as 0°.
            if (!neighbours.Normalize())
            {
                return 0.0;
            }

            // The dot product is clamped: `Math.Acos` is NaN a rounding step past either end.
            double dot = neighbours.X * at.X + neighbours.Y * at.Y + neighbours.Z * at.Z;

            if (dot > 1.0)
            {
                dot = 1.0;
            }
            if (dot < -1.0)
            {
                dot = -1.0;
            }

            return Math.Acos(dot) * 180.0 / Math.PI;
        }

        /// <summary>Re-derive each rejected roll from the nearest readings kept on either side.</summary>
        private static void FillRejected(Vector3D[] normals, bool[] rejected)
        {
            for (int i = 0; i < normals.Length; i++)
            {
                if (!rejected[i])
                {
                    continue;
                }

                int before = i - 1;

                while (before >= 0 && normals[before] == null)
                {
                    before--;
                }

                int after = i + 1;

                while (after < normals.Length && normals[after] == null)
                {
                    after++;
                }

                Vector3D fromBefore = before >= 0 ? normals[before] : null;
                Vector3D fromAfter = after < normals.Length ? normals[after] : null;

                if (fromBefore == null && fromAfter == null)
                {
                    continue;
                }

                if (fromBefore == null)
                {
                    normals[i] = fromAfter;
                    continue;
                }

                if (fromAfter == null)
                {
                    normals[i] = fromBefore;
                    continue;
                }

                // Interpolated by vertex index between the two kept readings.
                double t = (double)(i - before) / (double)(after - before);

                Vector3D between = new Vector3D(
                    fromBefore.X + (fromAfter.X - fromBefore.X) * t,
                    fromBefore.Y + (fromAfter.Y - fromBefore.Y) * t,
                    fromBefore.Z + (fromAfter.Z - fromBefore.Z) * t);

                // Two opposite readings can sum to a zero vector, which cannot be normalised. In
                // that case the earlier reading is used.
                normals[i] = between.Normalize() ? between : fromBefore;
            }
        }

        /// <summary>The spine surface normal at every vertex; vertices the field does not answer for take the
        /// nearest neighbour's.</summary>
        private static Vector3D[] BuildNormals(Point3D[] points, SpineSurfaceField field)
        {
            Vector3D[] normals = new Vector3D[points.Length];

            int found = 0;

            for (int i = 0; i < points.Length; i++)
            {
                SpineCoords coords = field.GetCoords(points[i]);

                if (coords == null || coords.Normal == null)
                {
                    continue;
                }

                normals[i] = coords.Normal;
                found++;
            }

            // If no vertex has a normal, the array is returned all-null. NormalAt then answers
            // null, and so does FrameAt.
            if (found == 0)
            {
                Log.Warning("Medial curve: the spine surface answered for none of the {0} vertices - the curve has no frames.",
                    points.Length);
                return normals;
            }

            FillGaps(normals);

            return normals;
        }


        /// <summary>Gaps - vertices without a normal - take the nearest neighbour's normal.</summary>
        private static void FillGaps(Vector3D[] normals)
        {
            // The lower side is checked first, so at equal distance the earlier vertex's normal
            // wins. If every entry is null, all stay null.
            for (int i = 0; i < normals.Length; i++)
            {
                if (normals[i] != null)
                {
                    continue;
                }

                for (int step = 1; step < normals.Length; step++)
                {
                    int lower = i - step;
                    int higher = i + step;

                    if (lower >= 0 && normals[lower] != null)
                    {
                        // The same Vector3D instance is shared between the two entries. Vectors in
                        // the array must be replaced, never changed in place.
                        normals[i] = normals[lower];
                        break;
                    }

                    if (higher < normals.Length && normals[higher] != null)
                    {
                        normals[i] = normals[higher];
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Arc length, along this curve, of the point nearest <paramref name="world"/>. Brute force over every
        /// segment; the first minimum is answered.</summary>
        public double ClosestArcLength(devDept.Geometry.Point3D world)
        {
            double best = 0.0;
            double bestSquared = double.MaxValue;

            // The counters are static and may be updated from several threads, so they use
            // Interlocked.
            Interlocked.Increment(ref ClosestArcLengthCalls);
            Interlocked.Add(ref ClosestArcLengthSegments, m_Points.Length - 1);

            for (int i = 0; i < m_Points.Length - 1; i++)
            {
                Point3D a = m_Points[i];
                Point3D b = m_Points[i + 1];

                double dx = b.X - a.X;
                double dy = b.Y - a.Y;
                double dz = b.Z - a.Z;
                double seg2 = dx * dx + dy * dy + dz * dz;

                // Degenerate segments are skipped. If every segment is skipped, the answer is arc
                // length 0.
                if (seg2 <= 1e-18)
                {
                    continue;
                }

                double t = ((world.X - a.X) * dx + (world.Y - a.Y) * dy + (world.Z - a.Z) * dz) / seg2;

                if (t < 0.0)
                {
                    t = 0.0;
                }
                if (t > 1.0)
                {
                    t = 1.0;
                }

                double px = a.X + dx * t;
                double py = a.Y + dy * t;
                double pz = a.Z + dz * t;

                double ex = world.X - px;
                double ey = world.Y - py;
                double ez = world.Z - pz;
                double d2 = ex * ex + ey * ey + ez * ez;

                // A strict less-than keeps the first of equal minima, as the summary says.
                if (d2 < bestSquared)
                {
                    bestSquared = d2;
                    best = m_S[i] + (m_S[i + 1] - m_S[i]) * t;
                }
            }

            return best;
        }


        /// <summary>
        /// How far the points lie from this curve: median and 90th percentile, world units.</summary>
        public void DistanceTo(System.Collections.Generic.IList<devDept.Geometry.Point3D> world, out double median, out double p90)
        {
            median = p90 = 0.0;

            if (world == null || world.Count == 0)
            {
                return;
            }

            System.Collections.Generic.List<double> distances =
                new System.Collections.Generic.List<double>(world.Count);

            foreach (devDept.Geometry.Point3D p in world)
            {
                if (p == (devDept.Geometry.Point3D)null)
                {
                    continue;
                }

                distances.Add(p.DistanceTo(PointAt(ClosestArcLength(p))));
            }

            if (distances.Count == 0)
            {
                return;
            }

            distances.Sort();

            // For an even count this takes the upper of the two middle values. For 10 distances
            // the median is index 5 and p90 is index 9.
            median = distances[distances.Count / 2];
            p90 = distances[Math.Min(distances.Count - 1, distances.Count * 9 / 10)];
        }


        public devDept.Geometry.Point3D PointAt(double s)
        {
            int segment = SegmentAt(ref s);

            double length = m_S[segment + 1] - m_S[segment];
            double t = length > 1e-12 ? (s - m_S[segment]) / length : 0.0;

            Point3D a = m_Points[segment];
            Point3D b = m_Points[segment + 1];

            return new devDept.Geometry.Point3D(
                a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.Z + (b.Z - a.Z) * t);
        }


        public Vector3D TangentAt(double s)
        {
            int segment = SegmentAt(ref s);

            Point3D a = m_Points[segment];
            Point3D b = m_Points[segment + 1];

            Vector3D tangent = new Vector3D(b.X - a.X, b.Y - a.Y, b.Z - a.Z);

            return tangent.Normalize() ? tangent : null;
        }


        /// <summary>The frame's second axis; linearly interpolated between the two vertices' own readings, so it turns
        /// smoothly at the bends.</summary>
        public Vector3D NormalAt(double s)
        {
            int segment = SegmentAt(ref s);

            Vector3D a = m_Normals[segment];
            Vector3D b = m_Normals[segment + 1];

            if (a == null || b == null)
            {
                // Copies are returned so callers cannot change the stored normals.
                return Copy(a != null ? a : b);
            }

            double span = m_S[segment + 1] - m_S[segment];
            // A lerp between nearly opposite normals can collapse, so it falls back to a copy of
            // the first vertex's normal.
            double t = span > 1e-12 ? (s - m_S[segment]) / span : 0.0;

            Vector3D normal = new Vector3D(
                a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.Z + (b.Z - a.Z) * t);

            return normal.Normalize() ? normal : Copy(a);
        }


        private static Vector3D Copy(Vector3D v)
        {
            return v != null ? new Vector3D(v.X, v.Y, v.Z) : null;
        }

        /// <summary>The spine frame at arc length <paramref name="s"/>. Null when the curve has no frame there.</summary>
        public Frame FrameAt(double s)
        {
            devDept.Geometry.Point3D origin = PointAt(s);
            Vector3D tangent = TangentAt(s);
            Vector3D normal = NormalAt(s);

            if (origin == null || tangent == null || normal == null)
            {
                return null;
            }

            // The tangent becomes the frame's X axis and the interpolated normal its Z axis.
            return Frame.FromXZAxes(origin, tangent ,normal );
        }


        /// <summary>The world transformation that carries the frame at <paramref name="from"/> to the frame at
        /// <paramref name="to"/>; identity when either frame is missing.</summary>
        public Transformation Slide(double from, double to)
        {
            Frame a = FrameAt(from);
            Frame b = FrameAt(to);

            if ((object)a == null || (object)b == null)
            {
                // An identity transform is returned, so a missing frame leaves the geometry where
                // it is.
                return new Transformation(1.0);
            }

            // Mapping back out of frame a and then into frame b carries geometry at one arc length
            // to the other.
            return b.GetTransform() * a.GetInverseTransform();
        }


        /// <summary>Clamps <paramref name="s"/> into the curve and returns its segment index.</summary>
        private int SegmentAt(ref double s)
        {
            if (s < 0.0)
            {
                s = 0.0;
            }
            if (s > Length)
            {
                s = Length;
            }

            // The scan is linear. An s that lies exactly on a vertex returns the segment ending
            // there.
            for (int i = 0; i < m_S.Length - 2; i++)
            {
                if (s <= m_S[i + 1])
                {
                    return i;
                }
            }

            return m_S.Length - 2;
        }


        private static double PolylineLength(devDept.Geometry.Point3D[] polyline)
        {
            if (polyline == null || polyline.Length < 2)
            {
                return 0.0;
            }

            double length = 0.0;

            for (int i = 1; i < polyline.Length; i++)
            {
                length += polyline[i - 1].DistanceTo(polyline[i]);
            }

            return length;
        }
    }

    internal struct WorldPointKey : System.IEquatable<WorldPointKey>
    {
        private readonly double m_X, m_Y, m_Z;

        public WorldPointKey(Point3D point)
        {
            m_X = point.X;
            m_Y = point.Y;
            m_Z = point.Z;
        }

        // Structural equality for dictionary lookup.
        public bool Equals(WorldPointKey other)
        {
            // The comparison is exact, bit for bit by value. Points that differ by rounding are
            // different keys.
            return m_X == other.m_X && m_Y == other.m_Y && m_Z == other.m_Z;
        }

        public override bool Equals(object obj)
        {
            return obj is WorldPointKey && Equals((WorldPointKey)obj);
        }

        public override int GetHashCode()
        {
            // The coordinate hashes are combined with the multiplier 397 so that permuted
            // coordinates usually hash differently.
            return (m_X.GetHashCode() * 397 ^ m_Y.GetHashCode()) * 397 ^ m_Z.GetHashCode();
        }
    }
}
