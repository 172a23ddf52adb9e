/*
 * Replaces runs of linear toolpath moves that lie on a circle, or in spline mode on a smooth
 * curve, with ArcMoves or a mix of new lines and arcs, in two phases. DoWork splits InputMoves by
 * parent group, feed rate and move type, and also by curvature unless spline fitting is on. It
 * fits each non-rapid linear segment and records the results in ResultReplacements: each key holds
 * new moves and its value holds the original moves they replace. Arc candidates are three-point
 * arcs, checked by TryFitArc or its inline twin for distance to the plane, distance to the circle
 * and normal deviation. ApplyReplacements, called directly or from WorkCompleted when
 * AutoReplaceOnCompleted is set, then swaps the moves inside their parent groups while solving and
 * simulation updates are suspended.
 */
using devDept;
using devDept.Eyeshot.Entities;
using Eyeshot = devDept.Eyeshot.Entities;
using Geo = devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MiteVex.LaserTools.CAM.Util
{

    /// <summary>
    /// This class is used to replace multiple <see cref="LinearMove"/>s
    /// that describe an arc with <see cref="ArcMove"/>s.
    /// </summary>
    public class ArcFitWorkUnit : WorkUnit
    {
        /// <summary>
        /// Progress counter: starts at 0, is set to 10 once splitting is done, then grows by each
        /// fitted segment's move count; the fitting loops report it plus their local start index.
        /// </summary>
        private int m_CurrentCount;
        /// <summary>
        /// Progress total: the input move count plus 10 units for the splitting phase, so
        /// preparation and per-move fitting share one scale.
        /// </summary>
        private int m_TotalCount;
        private int m_NameIndex;
        /// <summary>
        /// Compared against the squared length of the middle point's offset perpendicular to the
        /// chord; below it the three points count as collinear and the run is skipped.
        /// </summary>
        private const double c_AngleEps = 1e-6;
        /// <summary>
        /// Upper bound on Skip results that TryFindRunEndFast accepts while walking back from its
        /// bisection result; past it the fast search declines and the caller uses the linear probe.
        /// </summary>
        private const int c_MaxSkipWalkBack = 64;

        public ArcFitWorkUnit(Machine machine)
        {
            this.Machine = machine;
        }

        /// <summary>
        /// Distance limit for every fit: points may be at most this far from the arc's plane and
        /// from its circle. Spline mode uses half of it for approximation and conversion, and
        /// GetClosestLinearMove uses it as its match radius.
        /// </summary>
        public double ArcConversionTolerance { get; set; }

        /// <summary>
        /// If <code>true</code>, <see cref="ApplyReplacements"/> is called automaticaly when the <see cref="ArcFitWorkUnit"/> has completed.
        /// </summary>
        public bool AutoReplaceOnCompleted { get; set; }

        /// <summary>
        /// If true the tangents for all <see cref="ACAMMove"/>s are computed when the replacements are done.
        /// </summary>
        public bool ComputeTangentsAfterReplacement { get; set; }

        /// <summary>
        /// Moves to fit; they may span several parent groups and are regrouped in DoWork.
        /// ApplyReplacements reads the project from the first of them.
        /// </summary>
        public List<ACAMMove> InputMoves { get; set; }

        public Machine Machine { get; }

        /// <summary>
        /// Max angle of an arc in degree.
        /// </summary>
        public double MaxArcAngle { get; set; } = 60;

        /// <summary>
        /// Max. deviation of normals (degree).
        /// </summary>
        public double MaxNormalDeviation { get; set; } = 2;
        
        /// <summary>
        /// Selects GetReplacableLineStripsEven, which finds the longest arc of up to 350 degrees
        /// and splits it into parts of similar sweep, instead of the greedy search capped at
        /// MaxArcAngle; also passed to the curvature segmentation.
        /// </summary>
        public bool SplitArcsEvenly { get; set; }

        /// <summary>
        /// If <code>true</code> and <see cref="SplitArcsEvenly"/> is <code>true</code>, the arc finder uses a monotonic
        /// gallop-and-bisect search instead of the linear probe-out loop.
        /// </summary>
        /// <remarks>
        /// The fast search assumes the validity of fits is monotonic in the run length.
        /// If the geometry violates the assumption, the results may differ from the exhaustive search and shorter arcs
        /// may remain in the toolpath. Ignored when <see cref="SplitArcsEvenly"/> is <code>false</code>.
        /// </remarks>
        public bool FastRunSearch { get; set; }

        /// <summary>
        /// Minimum arc line length. Lines smaller than this value are not added to the arc.
        /// </summary>
        public double MinimumArcLength { get; set; }

        /// <summary>
        /// Minimum number of points per <see cref="ArcMove"/>.
        /// </summary>
        /// <remarks>
        /// The minimum value for this is 3, but generally you should prefer higher number.
        /// </remarks>
        public int MinimumArcPoints { get; set; }
        
        /// <summary>
        /// When true, segments are approximated by a spline that is converted to lines and arcs;
        /// the curvature split and the three-point arc search are not used.
        /// </summary>
        public bool UseSplineFit { get; set; }

        public bool ShowProgess { get; set; }
        
        /// <summary>
        /// Get the found arcs after work complete.
        /// </summary>
        public Dictionary<List<ACAMMove>, List<ACAMMove>> ResultReplacements { get; set; }

        /// <summary>
        /// Each value list of original moves is replaced by its key list of new moves, in the group
        /// of the value's first move. AutoSolve, the simulation-update flag and the node update
        /// service are suspended for the loop and restored to their prior values in finally, even
        /// if a replacement throws. Tangents are recomputed afterwards, once per modified group.
        /// </summary>
        public void ApplyReplacements()
        {
            if (InputMoves == null || InputMoves.Count == 0)
                return;

            // Suppress solving and simulation updates until all replacements are done.
            CAMNodeUpdateService nodeUpdater = null;
            // A failure to obtain the node update service is swallowed; the replacements then run
            // with only the project flags suspended.
            try
            {
                nodeUpdater = CAMNodeUpdateService.Get(InputMoves.First().Project);
            }
            catch
            {
            }
            // The prior states are captured so that the finally block restores the caller's
            // settings rather than forcing them on.
            bool wasAutoSolve = InputMoves.First().Project.AutoSolve;
            bool wasSuspendSimUpdate = InputMoves.First().Project.SuspendSimulationUpdate;
            bool wasNodeUpdateSuspended = nodeUpdater != null && nodeUpdater.Suspended;
            // A set, so a group that received several replacements gets its tangents recomputed
            // once.
            var modifiedGroups = new HashSet<CAMGroup>();
            try
            {
                InputMoves.First().Project.AutoSolve = false;
                InputMoves.First().Project.SuspendSimulationUpdate = true;
                if (nodeUpdater != null)
                    nodeUpdater.Suspended = true;

                foreach (KeyValuePair<List<ACAMMove>, List<ACAMMove>> keyVal in ResultReplacements)
                {
                    CAMGroup parentGroup = keyVal.Value.First().ParentGroup;
                    parentGroup.Replace(keyVal.Value, keyVal.Key);
                    modifiedGroups.Add(parentGroup);
                }
            }
            finally
            {
                InputMoves.First().Project.AutoSolve = wasAutoSolve;
                InputMoves.First().Project.SuspendSimulationUpdate = wasSuspendSimUpdate;
                if (nodeUpdater != null)
                    nodeUpdater.Suspended = wasNodeUpdateSuspended;
            }

            // Runs after the finally block, so the tangent computation sees the project's restored
            // solve and update settings.
            if (ComputeTangentsAfterReplacement)
            {
                foreach (CAMGroup group in modifiedGroups)
                    group.ComputeMoveTangents();
            }
        }

        /// <summary>
        /// Computes replacements without changing the toolpath: builds the segments, fits each one
        /// and fills ResultReplacements. Cancellation is checked between phases and per segment. A
        /// cancelled run returns early; if the fitting loop has started, ResultReplacements holds
        /// only what was found so far.
        /// </summary>
        public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            // Example: 200 input moves give a total of 210, and the first 10 units stand for the
            // splitting phase below.
            m_TotalCount = InputMoves.Count + 10;
            m_CurrentCount = 0;
            m_NameIndex = 1;

            if (cancellationToken.IsCancellationRequested)
                return;

            if (ShowProgess)
                base.UpdateProgress(m_CurrentCount, m_TotalCount, "Arc fit", progress);

            // Splitting by parent group first keeps each replaced list inside one group, which
            // ApplyReplacements needs because it replaces a whole list in the group of its first
            // move.
            List<List<ACAMMove>> moveGroups = GroupingUtil.SplitByParentGroup(InputMoves);

            if (cancellationToken.IsCancellationRequested)
                return;

            List<List<ACAMMove>> preSplitMoves = new List<List<ACAMMove>>();
            // Spline mode splits only by feed rate and move type; arc mode also splits by
            // curvature before looking for circular runs.
            if (UseSplineFit)
            {
                foreach (var parentGroup in moveGroups)
                {
                    if (cancellationToken.IsCancellationRequested)
                        break;

                    foreach (var feedrateSegment in GroupingUtil.SplitToolpathInFeedrateSegments(parentGroup))
                    {
                        var result = GroupingUtil.SplitByMoveType(feedrateSegment);
                        preSplitMoves.AddRange(result);
                    }
                }
            }
            else
            {
                foreach (var parentGroup in moveGroups)
                {
                    if (cancellationToken.IsCancellationRequested)
                        break;

                    foreach (var feedrateSegment in GroupingUtil.SplitToolpathInFeedrateSegments(parentGroup))
                    {
                        foreach (var arcSegment in GroupingUtil.SplitToolpathIntoCurvatureSegments(feedrateSegment, SplitArcsEvenly))
                        {
                            var result = GroupingUtil.SplitByMoveType(arcSegment);
                            preSplitMoves.AddRange(result);
                        }
                    }
                }
            }

            if (cancellationToken.IsCancellationRequested)
                return;

            m_CurrentCount = 10;
            if (ShowProgess)
                base.UpdateProgress(m_CurrentCount, m_TotalCount, "Arc fit", progress);

            ResultReplacements = new Dictionary<List<ACAMMove>, List<ACAMMove>>();
            int nameIdx = 1;

            foreach (var segment in preSplitMoves)
            {
                if (cancellationToken.IsCancellationRequested)
                    return;

                // Only segments whose first move is a non-rapid LinearMove are fitted; all other
                // segments are left unchanged.
                if (segment[0] is LinearMove && !segment[0].Rapid)
                {
                    try
                    {
                        if (UseSplineFit)
                        {
                            var replacementMoves = GetSplineFitArcReplacements(segment, cancellationToken, ref nameIdx);
                            // A null result, or the input list itself (returned for fewer than 4
                            // moves), means there is nothing to replace.
                            if (replacementMoves == null || ReferenceEquals(replacementMoves, segment))
                                continue;

                            if (cancellationToken.IsCancellationRequested)
                                return;

                            // In spline mode the whole segment is replaced as one unit by the full
                            // list of new lines and arcs.
                            ResultReplacements.Add(replacementMoves, segment);
                        }
                        else
                        {
                            var replacementMoves = GetReplacableLineStrips(segment, progress, cancellationToken, ref nameIdx);
                            if (replacementMoves == null)
                                continue;

                            if (cancellationToken.IsCancellationRequested)
                                return;

                            foreach (var replacement in replacementMoves)
                            {
                                // Each ArcMove is wrapped in a new one-element list so both modes
                                // share the key type ApplyReplacements expects; lists compare by
                                // reference, so these keys never collide.
                                ResultReplacements.Add(new List<ACAMMove>() { replacement.Key }, replacement.Value);
                            }
                        }

                        // Progress advances only for fitted segments, by their move count.
                        m_CurrentCount += segment.Count;
                        if (ShowProgess)
                            UpdateProgress(m_CurrentCount, m_TotalCount, "Arc fit", progress);

                    }
                    catch (Exception ex)
                    {
                        // The failure is rethrown with the original as inner exception, so it
                        // leaves DoWork and stops the remaining segments.
                        throw new Exception("Computing segment replacements failed.", ex);
                    }
                }
            }

            if (ShowProgess)
                UpdateProgressTo100("Arc fit", progress);
        }

        /// <summary>
        /// Squared distance from p to the arc's full circle, not limited to its sweep. It is the
        /// squared offset along the plane normal plus the squared difference between the in-plane
        /// distance to the center and the radius. Example: a point 3 above the plane whose
        /// projection lies 4 from the center, radius 5, gives 9 + 1 = 10. Callers compare it with
        /// the squared tolerance.
        /// </summary>
        public double GetDistanceSqu(Geo.Point3D p, Eyeshot.Arc arc)
        {
            Geo.Plane plane = arc.Plane;
            Geo.Vector3D v = new Geo.Vector3D(plane.Origin, p);

            double dist = Math.Abs(v * plane.AxisZ);

            // Subtracting the normal component projects p onto the arc's plane.
            v = plane.AxisZ * (v * plane.AxisZ);
            Geo.Point3D pOnPlane = p - v;

            double diffz = dist * dist;
            double radiusDiff = Math.Abs(pOnPlane.DistanceTo(arc.Center) - arc.Radius);
            radiusDiff *= radiusDiff;

            return diffz + radiusDiff;
        }

        /// <summary>
        /// After the base completion handling, the replacements are applied only if
        /// AutoReplaceOnCompleted is set.
        /// </summary>
        public override void WorkCompleted(object environment)
        {
            base.WorkCompleted(environment);

            if (AutoReplaceOnCompleted)
                ApplyReplacements();
        }

        /// <summary>
        /// Signed distance of p from the plane: the component of the origin-to-p vector along
        /// AxisZ, positive on the side AxisZ points to.
        /// </summary>
        private double GetDistance(Geo.Point3D p, Geo.Plane plane)
        {
            Geo.Vector3D v = new Geo.Vector3D(plane.Origin, p);

            return v * plane.AxisZ;
        }

        /// <summary>
        /// The polyline is approximated by a spline within half the tolerance, and the spline is
        /// converted to lines and arcs within half the tolerance and the normal deviation in
        /// radians. Each new move starts at the previous end frame, the first one at the first
        /// move's start frame. It ends at the frame interpolated on the original move nearest to
        /// the element's end point. Feed rate and rapid flag come from the first move, LineIndex
        /// from the matched move.
        /// </summary>
        private List<ACAMMove> GetSplineFitArcReplacements(List<ACAMMove> segment, CancellationToken cancellationToken, ref int nameIdx)
        {
            // Fewer than 4 moves: the input list itself is returned, which DoWork detects by
            // reference and skips.
            if (segment.Count < 4)
                return segment;

            // The first start point followed by every move's end point, so N moves give N + 1
            // points.
            List<Geo.Point3D> curvePoints = new List<Geo.Point3D>() { segment[0].LocalStart };
            curvePoints.AddRange(segment.Select(m => m.LocalEnd));

            Geo.Vector3D[] _;
            var splineCurve = Eyeshot.Curve.LocalApproximation(curvePoints, this.ArcConversionTolerance / 2, out _);
            var arcCurve = splineCurve.ConvertToArcsAndLines(this.ArcConversionTolerance / 2, this.ArcConversionTolerance / 2, Geo.Utility.DegToRad(this.MaxNormalDeviation));

            List<ACAMMove> result = new List<ACAMMove>();

            Core.Geometry.Frame currentStart = segment[0].LocalStartFrame;

            // Elements that are neither Line nor Arc produce no move and leave currentStart
            // unchanged.
            foreach (var seg in arcCurve)
            {
                Eyeshot.Line line = seg as Eyeshot.Line;
                if (line != null)
                {
                    // An end point farther than ArcConversionTolerance from every original move
                    // gives -1 and aborts the segment with an exception, which DoWork wraps.
                    int idx = GetClosestLinearMove(line.EndPoint, segment, out double progressOnMove);
                    if (idx < 0)
                        throw new Exception("Line-arc-approximation is wrong.");
                    var endFrame = segment[idx].GetLocalTargetFrame(progressOnMove);

                    result.Add(new LinearMove(segment[0].Project, currentStart, endFrame)
                    {
                        FeedRate = segment[0].FeedRate,
                        Rapid = segment[0].Rapid,
                        LineIndex = segment[idx].LineIndex
                    });

                    // The next element starts at this frame, so consecutive new moves join at
                    // frames taken from the original moves.
                    currentStart = endFrame;
                }
                else
                {
                    Eyeshot.Arc arc = seg as Eyeshot.Arc;
                    if (arc != null)
                    {
                        int idx = GetClosestLinearMove(arc.EndPoint, segment, out double progressOnMove);
                        if (idx < 0)
                            throw new Exception("Line-arc-approximation is wrong.");
                        var endFrame = segment[idx].GetLocalTargetFrame(progressOnMove);

                        // The arc's normals are the Z axes of the start and end frames, carrying
                        // the tool axis over from the original moves.
                        result.Add(new ArcMove(segment[0].Project, arc, currentStart.Z, endFrame.Z, false)
                        {
                            FeedRate = segment[0].FeedRate,
                            Rapid = segment[0].Rapid,
                            LineIndex = segment[idx].LineIndex
                        });

                        currentStart = endFrame;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the move whose curve passes closest to p, ignoring moves farther than
        /// ArcConversionTolerance. The closest point is reported as a fraction of the curve's
        /// domain, 0 at its start and 1 at its end. Ties keep the earlier index; if no move is in
        /// range it returns -1 and progressOnMove stays NaN. Every entry is cast to LinearMove and
        /// its MoveCurve is used directly.
        /// </summary>
        private int GetClosestLinearMove(Geo.Point3D p, List<ACAMMove> moves, out double progressOnMove)
        {
            // Despite its name this holds a plain distance, in the same unit as the tolerance
            // check below.
            double squDist = Double.MaxValue;
            progressOnMove = double.NaN;
            int idx = -1;

            for (int i = 0; i < moves.Count; i++)
            {
                var move = moves[i] as LinearMove;

                move.MoveCurve.ClosestPointTo(p, out double t);

                double dist = move.MoveCurve.PointAt(t).DistanceTo(p);
                if (dist > ArcConversionTolerance)
                    continue;
                
                if(dist < squDist)
                {
                    idx = i;
                    squDist = dist;
                    // Example: domain [2, 6] and t = 5 give a progress of 0.75.
                    progressOnMove = (t - move.MoveCurve.Domain.t0) / (move.MoveCurve.Domain.t1 - move.MoveCurve.Domain.t0);
                }
            }
            return idx;
        }

        /// <summary>
        /// Gallop forward from the run start to find the longest run starting at <paramref name="i"/> that fits a single
        /// arc, then bisect [i, lastCandidate] to the last index that fits. Assumes monotonic fit validity in the run
        /// length; reduces arc-fit count from O(N^2) probes to O(N log N).
        /// </summary>
        private bool TryFindRunEndFast(List<ACAMMove> segment, int i, double squTol, double normalMinDot, out int endAt, out Eyeshot.Arc runArc)
        {
            // Returns true when its answer is final, with endAt -1 if no arc starts at i. Returns
            // false when the caller should repeat the search with the linear probe. Gallop and
            // bisection treat Skip as passing, so the final end is confirmed by walking back.
            endAt = -1;
            runArc = null;

            // Smallest end index giving MinimumArcPoints points: with 3 points and i = 10 it is
            // 11, two moves. If it lies past the segment, nothing can be fitted.
            int minFitJ = i + MinimumArcPoints - 2;
            if (minFitJ >= segment.Count)
                return true;

            // The run must end on a LinearMove; trailing Rapid moves must not be swallowed by an arc.
            int lastCandidate = segment.Count - 1;
            // lastCandidate becomes the index before the first non-LinearMove found from minFitJ
            // on, or the segment's last index.
            for (int j = minFitJ; j < segment.Count; j++)
            {
                if (!(segment[j] is LinearMove))
                {
                    lastCandidate = j - 1;
                    break;
                }
            }
            // A non-linear move right at minFitJ leaves no room for a run.
            if (lastCandidate < minFitJ)
                return true;

            // Maps a fit to 1, and a failure or an arc sweeping more than 350 degrees to 0. Skip
            // maps to -1, which gallop and bisection treat like a fit because it is not a failure.
            int tryAt(int j, out Eyeshot.Arc probeArc)
            {
                double probeError;
                ArcFitResult r = TryFitArc(segment, i, j, squTol, normalMinDot, out probeArc, out probeError);
                if (r == ArcFitResult.Skip)
                    return -1;
                if (r == ArcFitResult.Fail || probeArc.AngleInDegrees > 350)
                    return 0;
                return 1;
            }

            int fitUpper = -1;
            int failLower = -1;
            int step = 1;
            int j2 = minFitJ;
            Eyeshot.Arc candidateArc;
            // Gallop: probe ends advance by doubling steps (minFitJ, +2, +6, +14, ...), clamped to
            // lastCandidate, until a probe fails or the last candidate passes. fitUpper is the
            // last passing probe; failLower is the first failing probe or lastCandidate + 1.
            for (; ; )
            {
                int r = tryAt(j2, out candidateArc);
                if (r == 0)
                {
                    failLower = j2;
                    break;
                }
                fitUpper = j2;
                if (j2 >= lastCandidate)
                {
                    failLower = lastCandidate + 1;
                    break;
                }
                step += step;
                j2 = Math.Min(lastCandidate, j2 + step);
            }

            // The very first probe failed: no arc starts at i, and the answer is final.
            if (fitUpper < 0)
                return true;

            // Bisection keeps fitUpper passing and failLower failing until they are adjacent.
            // Example: minFitJ 5, fits through 12, lastCandidate 30. Probes 5, 7 and 11 pass and
            // 19 fails; mids 15 and 13 fail and 12 passes, ending at 12 and 13.
            while (failLower - fitUpper > 1)
            {
                int mid = fitUpper + (failLower - fitUpper) / 2;
                Eyeshot.Arc probeArc;
                if (tryAt(mid, out probeArc) == 0)
                    failLower = mid;
                else
                    fitUpper = mid;
            }

            // fitUpper may be a Skip, so walk back to the nearest real fit. A Fail on the way
            // breaks the monotonic assumption and hands over to the linear search, as does
            // exceeding c_MaxSkipWalkBack skips.
            int skipped = 0;
            for (int j3 = fitUpper; j3 >= minFitJ; j3--)
            {
                Eyeshot.Arc probeArc;
                int r = tryAt(j3, out probeArc);
                if (r == 1)
                {
                    endAt = j3;
                    runArc = probeArc;
                    return true;
                }
                if (r == 0)
                    return false;

                if (++skipped > c_MaxSkipWalkBack)
                    return false;
            }

            // Only skips down to minFitJ: no arc starts here, and the answer is final.
            endAt = -1;
            runArc = null;
            return true;
        }

        /// <summary>
        /// Skip means the points cannot define an arc (degenerate, collinear or too short) and
        /// callers go on to a longer run; Fail ends the run.
        /// </summary>
        private enum ArcFitResult { Fit, Skip, Fail }

        /// <summary>
        /// Try to fit a single arc through segment[i..j] and verify all deviation constraints.
        /// </summary>
        private ArcFitResult TryFitArc(List<ACAMMove> segment, int i, int j, double squTol, double normalMinDot, out Eyeshot.Arc arc, out double error)
        {
            // The arc passes through segment[i]'s start, the end of middle move m and segment[j]'s
            // end, with m = (i + j) / 2; for example i 4 and j 9 give m 6. Every move from i to j
            // is then checked at its start, end and midpoint, and finally each move's end frame Z
            // is compared with the arc's interpolated normal. error holds the largest circle
            // deviation found.
            arc = null;
            error = 0;

            int m = (j + i) / 2;
            try
            {
                // skip degenerate chain (zero-length) and collinear triples before the Eyeshot triple ctor
                Geo.Vector3D chord = new Geo.Vector3D(segment[i].LocalStart, segment[j].LocalEnd);
                // A chord shorter than 1e-4 (squared 1e-8) means the run closes on itself or has
                // no length; skipping lets a longer run be tried.
                if (chord.LengthSquared < 1e-8)
                    return ArcFitResult.Skip;

                chord.Normalize();
                Geo.Vector3D chordLeg = new Geo.Vector3D(segment[i].LocalStart, segment[m].LocalEnd);
                // Removing the chord-parallel part leaves the middle point's offset from the chord
                // line; a near-zero offset means the three points are collinear.
                chordLeg = chordLeg - chord * (chordLeg * chord);
                if (chordLeg.LengthSquared < c_AngleEps)
                    return ArcFitResult.Skip;

                arc = new Eyeshot.Arc(
                    segment[i].LocalStart,
                    segment[m].LocalEnd,
                    segment[j].LocalEnd,
                    isCCW: false
                );
            }
            catch
            {
                // a failed fit that is also below MinimumArcLength is skipped
                return (segment[i].LocalStart.DistanceTo(segment[m].LocalEnd)
                    + segment[m].LocalEnd.DistanceTo(segment[j].LocalEnd) <= MinimumArcLength)
                    ? ArcFitResult.Skip : ArcFitResult.Fail;
            }

            for (int k = i; k <= j; k++)
            {
                Geo.Point3D pStart = segment[k].LocalStart;
                Geo.Point3D pEnd = segment[k].LocalEnd;

                // Start and end of every move must pass both the plane test and the circle test.
                // The chord midpoint is also tested against the circle, catching moves whose
                // middle strays from the circle although their ends lie on it.
                if (GetDistance(pStart, arc.Plane) > ArcConversionTolerance ||
                    GetDistance(pEnd, arc.Plane) > ArcConversionTolerance)
                    return ArcFitResult.Fail;

                double diffSqu0 = GetDistanceSqu(pStart, arc);
                double diffSqu1 = GetDistanceSqu(pEnd, arc);
                double diffSqu2 = GetDistanceSqu((pStart + pEnd) * 0.5, arc);

                if (diffSqu0 > squTol || diffSqu1 > squTol || diffSqu2 > squTol)
                    return ArcFitResult.Fail;

                error = Math.Max(error, Math.Sqrt(Math.Max(diffSqu0, Math.Max(diffSqu1, diffSqu2))));
            }

            // A temporary ArcMove interpolates from the first move's start normal to the last
            // move's end normal along the arc; it is used only for the normal check.
            ArcMove testArcMove = new ArcMove(segment[i].Project, arc,
                segment[i].LocalStartNormal, segment[j].LocalEndNormal, false);

            // Each move end is projected onto the arc, and its parameter is scaled to [0, 1] of
            // the sweep so it can be passed to GetLocalTargetFrame.
            double sweep = arc.Domain.t1 - arc.Domain.t0;
            for (int k = i; k <= j; k++)
            {
                var endFrame = segment[k].LocalEndFrame;
                arc.ClosestPointTo(endFrame.Root, out double tk);
                double normT = (tk - arc.Domain.t0) / sweep;

                // With unit axes the dot product is the cosine of the angle between them; with
                // MaxNormalDeviation 2 the limit is cos 2°, about 0.99939.
                if (testArcMove.GetLocalTargetFrame(normT).Z * endFrame.Z < normalMinDot)
                    return ArcFitResult.Fail;
            }

            return ArcFitResult.Fit;
        }

        /// <summary>
        /// Partition the run segment[first..last] into evenly distributed arcs, each within
        /// [0, MaxArcAngle] degrees sweep and satisfying the deviation constraints.
        /// </summary>
        private List<Tuple<int, int, Eyeshot.Arc>> SplitRunEvenly(List<ACAMMove> segment, int first, int last, Eyeshot.Arc runArc,
            double squTol, double normalMinDot)
        {
            // Splits an over-long run into n arcs of similar sweep. It starts with the fewest
            // parts MaxArcAngle allows and raises n while each part can still hold minSpan moves.
            // It returns the first n for which every part fits and stays within MaxArcAngle, else
            // null.
            int runLen = last - first + 1;
            // Each part needs MinimumArcPoints - 1 moves, and at least one.
            int minSpan = Math.Max(1, MinimumArcPoints - 1);
            if (runArc == null || MaxArcAngle <= 0)
                return null;

            const double angleEps = 1e-6;

            // cumAngles[k] is the angle swept around runArc's center from the run start to the end
            // of move k, in degrees; moves of 10°, 12° and 8° give 10, 22 and 30.
            double[] cumAngles = new double[runLen];
            Geo.Point3D center = runArc.Center;
            double ang = 0;
            for (int k = 0; k < runLen; k++)
            {
                var m = segment[first + k];
                Geo.Vector3D fromCenter = new Geo.Vector3D(center, m.LocalStart);
                Geo.Vector3D toCenter = new Geo.Vector3D(center, m.LocalEnd);
                ang += Geo.Vector3D.AngleBetween(fromCenter, toCenter) * 180 / Math.PI;
                cumAngles[k] = ang;
            }
            double totalAngle = cumAngles[runLen - 1];

            // n starts at the ceiling of total sweep over MaxArcAngle, and the eps avoids an extra
            // part when the ratio is exact: 150° with a 60° limit gives 3, 120° gives 2.
            for (int n = Math.Max(1, (int)Math.Ceiling((totalAngle - angleEps) / MaxArcAngle)); n * minSpan <= runLen; n++)
            {
                var parts = new List<Tuple<int, int, Eyeshot.Arc>>();
                int consumed = 0;
                bool ok = true;
                for (int k = 1; k <= n && ok; k++)
                {
                    int endIdx;
                    if (k == n)
                    {
                        endIdx = runLen - 1;
                    }
                    else
                    {
                        // Interior cut: the move end whose cumulative angle is nearest k/n of the
                        // total, between lo, which gives this part minSpan moves, and hi, which
                        // leaves minSpan moves for each later part. Example: 150° in 3 parts
                        // targets 50° and 100°.
                        double target = k * totalAngle / n;
                        int lo = consumed + minSpan - 1;
                        int hi = runLen - 1 - (n - k) * minSpan;

                        endIdx = lo;
                        for (int q = lo; q <= hi; q++)
                        {
                            // Strict less-than keeps the earliest index on ties.
                            if (Math.Abs(cumAngles[q] - target) < Math.Abs(cumAngles[endIdx] - target))
                                endIdx = q;
                        }
                    }

                    int spanLen = endIdx - consumed + 1;
                    bool tailOk = spanLen >= minSpan;
                    Eyeshot.Arc arcN = null;
                    double errN;
                    // Each part must pass TryFitArc with its own three-point arc and stay within
                    // MaxArcAngle; one failure abandons this n, and the next n is tried.
                    ok = tailOk && TryFitArc(segment, first + consumed, first + endIdx, squTol, normalMinDot, out arcN, out errN) == ArcFitResult.Fit;
                    if (ok && arcN.AngleInDegrees > MaxArcAngle + angleEps)
                        ok = false;

                    if (ok)
                    {
                        parts.Add(Tuple.Create(first + consumed, first + endIdx, arcN));
                        // Tuples hold absolute segment indices, while consumed stays relative to
                        // first.
                        consumed = endIdx + 1;
                    }
                }

                if (ok)
                    return parts;
            }

            return null;
        }

        /// <summary>
        /// The original greedy single-arc search starting at <paramref name="first"/>; returns null if not even one arc fits.
        /// </summary>
        private Tuple<int, int, Eyeshot.Arc> FitGreedy(List<ACAMMove> segment, int first, int last,
            double squTol, double normalMinDot)
        {
            // The end index grows from first + MinimumArcPoints - 2 while fits pass, ignoring
            // Skips. It stops at the first Fail or the first arc beyond MaxArcAngle and returns
            // the last passing end with its arc, which may cover only a prefix of the run.
            int fitJ = -1;
            Eyeshot.Arc arcNew = null;

            for (int j = first + MinimumArcPoints - 2; j <= last; j++)
            {
                Eyeshot.Arc candidate;
                double dropError;

                ArcFitResult fitResult = TryFitArc(segment, first, j, squTol, normalMinDot, out candidate, out dropError);
                if (fitResult == ArcFitResult.Skip)
                    continue;
                if (fitResult == ArcFitResult.Fail)
                    break;

                if (candidate.AngleInDegrees > MaxArcAngle + 1e-6)
                    break;

                fitJ = j;
                arcNew = candidate;
            }

            return fitJ == -1 ? null : Tuple.Create(first, fitJ, arcNew);
        }

        /// <summary>
        /// For each start i it finds the longest run of linear moves fitting one arc of at most
        /// 350°. The fast gallop search is used when enabled, and the linear probe otherwise or
        /// when the fast search declines. A run within MaxArcAngle becomes one ArcMove; longer runs
        /// go to SplitRunEvenly, or are cut to a greedy prefix if no even split works.
        /// </summary>
        private Dictionary<ArcMove, List<ACAMMove>> GetReplacableLineStripsEven(List<ACAMMove> segment, IProgress<WorkUnit.ProgressChangedEventArgs> progress,
            CancellationToken cancellationToken, ref int nameIdx)
        {
            Dictionary<ArcMove, List<ACAMMove>> arcEntitiesTotal = new Dictionary<ArcMove, List<ACAMMove>>();
            double squTol = ArcConversionTolerance * ArcConversionTolerance;
            // Cosine of the allowed normal deviation, compared with dot products of frame Z axes
            // in TryFitArc.
            double normalMinDot = Math.Cos(MaxNormalDeviation / 180 * Math.PI);

            // i stops where at least MinimumArcPoints - 1 moves remain: with 10 moves and 3
            // points, i runs up to 8.
            for (int i = 0; i < segment.Count - MinimumArcPoints + 2; i++)
            {
                if (cancellationToken.IsCancellationRequested)
                    return arcEntitiesTotal;

                if (ShowProgess)
                    base.UpdateProgress(m_CurrentCount + i, m_TotalCount, "Arc fit", progress);

                bool allMovesAreLinear = true;
                // Only the first MinimumArcPoints - 1 moves from i are checked here; the search
                // below stops at the first non-linear move beyond them.
                for (int j = 0, jj = i; j < MinimumArcPoints - 1 && jj < segment.Count; j++, jj++)
                {
                    if (!(segment[jj] is LinearMove))
                    {
                        allMovesAreLinear = false;
                        break;
                    }
                }

                if (!allMovesAreLinear)
                    continue;

                int fitJ = -1;
                Eyeshot.Arc arcGlobal = null;
                // If the fast search returns true its result is used as is, including endAt -1 for
                // no arc; false, or a disabled fast search, runs the linear probe.
                if (!FastRunSearch || !TryFindRunEndFast(segment, i, squTol, normalMinDot, out fitJ, out arcGlobal))
                {
                    fitJ = -1;
                    arcGlobal = null;
                    for (int j = i + MinimumArcPoints - 2; j < segment.Count; j++)
                    {
                        // First check if all moves after segment[i] are LinearMoves.
                        // We need to figure out the index of the last line before the next arc group
                        if (!(segment[j] is LinearMove))
                            break;

                        Eyeshot.Arc arcTemp;
                        double dropAbsError;

                        // Skips move on to a longer run and the first Fail ends the probe, so fitJ
                        // is the last passing end before the first failure.
                        ArcFitResult fitResult = TryFitArc(segment, i, j, squTol, normalMinDot, out arcTemp, out dropAbsError);
                        if (fitResult == ArcFitResult.Skip)
                            continue;
                        if (fitResult == ArcFitResult.Fail)
                            break;

                        // An arc close to a full circle ends the run, using the same 350° cap as
                        // the fast search.
                        if (arcTemp.AngleInDegrees > 350)
                            break;

                        fitJ = j;
                        arcGlobal = arcTemp;
                    }
                }

                if (fitJ != -1)
                {
                    List<Tuple<int, int, Eyeshot.Arc>> parts;
                    // The small tolerance keeps a run that sweeps exactly MaxArcAngle from being
                    // split.
                    if (arcGlobal.AngleInDegrees <= MaxArcAngle + 1e-6)
                    {
                        parts = new List<Tuple<int, int, Eyeshot.Arc>>();
                        parts.Add(Tuple.Create(i, fitJ, arcGlobal));
                    }
                    else
                    {
                        parts = SplitRunEvenly(segment, i, fitJ, arcGlobal, squTol, normalMinDot);

                        if (parts == null)
                        {
                            var greedy = FitGreedy(segment, i, fitJ, squTol, normalMinDot);
                            // Not even a greedy arc fits: start i produces nothing and the scan
                            // moves on.
                            if (greedy == null)
                                continue;
                            parts = new List<Tuple<int, int, Eyeshot.Arc>>() { greedy };
                        }
                    }

                    foreach (var part in parts)
                    {
                        // Each part becomes one ArcMove replacing its contiguous moves; normals,
                        // feed rate and line index come from that part's own first and last moves.
                        List<ACAMMove> moves = segment.GetRange(part.Item1, part.Item2 - part.Item1 + 1);
                        ArcMove arc = new ArcMove(moves[0].Project, part.Item3,
                            moves[0].LocalStartNormal, moves[moves.Count - 1].LocalEndNormal, false);
                        arc.FeedRate = moves[0].FeedRate;
                        arc.Rapid = false;
                        arc.LineIndex = moves[0].LineIndex;
                        arcEntitiesTotal.Add(arc, moves);
                    }

                    // Set to the last covered index so the loop increment resumes after it; after
                    // a greedy fallback only its prefix is consumed and the rest of the run is
                    // searched again.
                    i = parts[parts.Count - 1].Item2;
                }

            }

            return arcEntitiesTotal;
        }

        /// <summary>
        /// From each start i the end j grows one move at a time, and the longest run whose
        /// three-point arc stays within MaxArcAngle and all deviation limits is kept. The scan then
        /// jumps past that run. The checks mirror TryFitArc inline, except that an arc beyond
        /// MaxArcAngle ends the run right after construction.
        /// </summary>
        private Dictionary<ArcMove, List<ACAMMove>> GetReplacableLineStrips(List<ACAMMove> segment, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken, ref int nameIdx)
        {
            // Even splitting uses its own search with a 350° run cap and splits long runs
            // afterwards.
            if (SplitArcsEvenly)
                return GetReplacableLineStripsEven(segment, progress, cancellationToken, ref nameIdx);

            Dictionary<ArcMove, List<ACAMMove>> arcEntitiesTotal = new Dictionary<ArcMove, List<ACAMMove>>();
            double squTol = ArcConversionTolerance * ArcConversionTolerance;
            double normalMinDot = Math.Cos(MaxNormalDeviation / 180 * Math.PI);

            for (int i = 0; i < segment.Count - MinimumArcPoints + 2; i++)
            {
                if (cancellationToken.IsCancellationRequested)
                    return arcEntitiesTotal;

                if (ShowProgess)
                    base.UpdateProgress(m_CurrentCount + i, m_TotalCount, "Arc fit", progress);

                bool allMovesAreLinear = true;
                for (int j = 0, jj = i; j < MinimumArcPoints - 1 && jj < segment.Count; j++, jj++)
                {
                    if (!(segment[jj] is LinearMove))
                    {
                        allMovesAreLinear = false;
                        break;
                    }
                }

                if (allMovesAreLinear)
                {
                    int fitJ = -1;
                    Eyeshot.Arc arcNew = null;

                    // j starts at the shortest run of MinimumArcPoints points; the first failure
                    // ends the search, so only the run up to the last passing j is used.
                    for (int j = i + MinimumArcPoints - 2; j < segment.Count; j++)
                    {
                        // First check if all moves after segment[i] are LinearMoves.
                        // We need to figure out the index of the last line before the next arc group
                        if (!(segment[j] is LinearMove))
                            break;

                        int middle = (j + i) / 2;
                        Eyeshot.Arc arcTemp;

                        try
                        {
                            // skip degenerate and collinear chains before the Eyeshot triple ctor
                            Geo.Vector3D chordLine = new Geo.Vector3D(segment[i].LocalStart, segment[j].LocalEnd);
                            // Degenerate chords and collinear triples continue to a longer run
                            // instead of ending the search.
                            if (chordLine.LengthSquared < 1e-8)
                                continue;

                            chordLine.Normalize();
                            Geo.Vector3D chordLeg = new Geo.Vector3D(segment[i].LocalStart, segment[middle].LocalEnd);
                            chordLeg = chordLeg - chordLine * (chordLeg * chordLine);
                            if (chordLeg.LengthSquared < c_AngleEps)
                                continue;

                            arcTemp = new Eyeshot.Arc(
                                    segment[i].LocalStart,
                                    segment[middle].LocalEnd,
                                    segment[j].LocalEnd,
                                    isCCW: false
                                );

                            if (arcTemp.AngleInDegrees > MaxArcAngle)
                                break;
                        }
                        catch
                        {
                            // Construction failed: a two-leg path within MinimumArcLength counts
                            // as a skip, and a longer one ends the search for this start.
                            if (segment[i].LocalStart.DistanceTo(segment[middle].LocalEnd) +
                                segment[middle].LocalEnd.DistanceTo(segment[j].LocalEnd) <= MinimumArcLength)
                                continue;
                            else
                                break;
                        }

                        // Set by any failed check; one failure ends the search at the previous
                        // passing j.
                        bool continueNext = false;
                        double maxDist = 0;
                        for (int k = i; k <= j; k++)
                        {
                            Geo.Point3D pStart = segment[k].LocalStart;
                            if (GetDistance(pStart, arcTemp.Plane) > ArcConversionTolerance)
                            {
                                continueNext = true;
                                break;
                            }

                            Geo.Point3D pEnd = segment[k].LocalEnd;
                            if (GetDistance(pEnd, arcTemp.Plane) > ArcConversionTolerance)
                            {
                                continueNext = true;
                                break;
                            }

                            double diffSqu0 = GetDistanceSqu(pStart, arcTemp);
                            if (diffSqu0 > squTol)
                            {
                                continueNext = true;
                                break;
                            }

                            double diffSqu1 = GetDistanceSqu(pEnd, arcTemp);
                            if (diffSqu1 > squTol)
                            {
                                continueNext = true;
                                break;
                            }
                            Geo.Point3D pMiddle = (pStart + pEnd) * 0.5;
                            double diffSqu2 = GetDistanceSqu(pMiddle, arcTemp);
                            if (diffSqu2 > squTol)
                            {
                                continueNext = true;
                                break;
                            }

                            // Converted back to plain distances for maxDist, the largest deviation
                            // of the run so far.
                            diffSqu0 = Math.Sqrt(diffSqu0);
                            diffSqu1 = Math.Sqrt(diffSqu1);
                            diffSqu2 = Math.Sqrt(diffSqu2);
                            maxDist = Math.Max(maxDist, Math.Max(diffSqu0, Math.Max(diffSqu1, diffSqu2)));

                            if (maxDist > ArcConversionTolerance)
                            {
                                continueNext = true;
                                break;
                            }
                        }

                        // Normal check as in TryFitArc: at each move end the arc's interpolated
                        // normal must stay within MaxNormalDeviation of that move's end frame Z.
                        ArcMove testArcMove = new ArcMove(segment[i].Project, arcTemp,
                            segment[i].LocalStartNormal, segment[j].LocalEndNormal, false);

                        double sweep = arcTemp.Domain.t1 - arcTemp.Domain.t0;
                        for (int k = i; k <= j; k++)
                        {
                            var endFrame = segment[k].LocalEndFrame;
                            arcTemp.ClosestPointTo(endFrame.Root, out double tk);
                            double normT = (tk - arcTemp.Domain.t0) / sweep;

                            if (testArcMove.GetLocalTargetFrame(normT).Z * endFrame.Z < normalMinDot)
                            {
                                continueNext = true;
                                break;
                            }
                        }

                        if (continueNext)
                            break;

                        fitJ = j;
                        arcNew = arcTemp;
                    }

                    if (fitJ != -1)
                    {
                        // The run i..fitJ is replaced as a whole; setting i to fitJ makes the loop
                        // increment resume at the move after the run.
                        List<ACAMMove> moves = segment.GetRange(i, fitJ - i + 1);
                        ArcMove arc = new ArcMove(moves[0].Project, arcNew,
                            moves[0].LocalStartNormal, moves[moves.Count - 1].LocalEndNormal, false);
                        arc.FeedRate = moves[0].FeedRate;
                        arc.Rapid = false;
                        arc.LineIndex = moves[0].LineIndex;

                        arcEntitiesTotal.Add(arc, moves);
                        i = fitJ;
                    }
                }
            }

            return arcEntitiesTotal;
        }

        /// <summary>
        /// Replaces each run of moves with its ArcMove directly in the parent group of the run's
        /// first move, without the suspension of updates that ApplyReplacements performs.
        /// </summary>
        private void InsertArcs(Dictionary<ArcMove, List<ACAMMove>> arcEntitiesTotal)
        {
            foreach (var kv in arcEntitiesTotal)
            {
                kv.Value.First().ParentGroup.Replace(kv.Value, kv.Key);
            }
        }
    }
}
