using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.MicroJoints;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using Path = MiteVex.LaserTools.CAM.CAMElements.Path;

namespace MiteVex.LaserTools.CAM.Toolpath
{
    /// <summary>
    /// Applies <see cref="MicroJointHit"/>s to the cutting moves of a CAM group: the moves around
    /// each hit are split and the window between the pieces is replaced by a
    /// <see cref="MicroJointPath"/> - cut at residual power, re-pierced with leads, or traversed
    /// in rapid. Closed contours can also be opened at a seam.
    /// </summary>
    public static class MicroJointEngine
    {
        private const double Eps = 1E-4;

        /// <summary>
        /// The value of the 'RadiusCompensationSide' / 'WasteSide' attributes for the right side.
        /// </summary>
        private const int RightSide = 2;

        /// <summary>
        /// Inserts one micro joint per hit into the group - returns the number of failed insertions.
        /// </summary>
        public static int Apply(CAMGroup group, IReadOnlyList<MicroJointHit> hits)
        {
            if (group == null || hits == null || hits.Count == 0)
                return 0;

            // the group already carries some - running the same pass again would
            // insert nested copies of the existing joints into the window they bridged
            if (group.GetElements<MicroJointPath>(recursive: true).Count > 0)
                return 0;

            var failed = 0;
            var jointIndex = 0;

            foreach (var hit in hits)
            {
                // Hits without a location or with a non-positive width are skipped silently.
                if (hit?.Location == null || hit.Width <= 0.0)
                    continue;

                try
                {
                    // A hit with no cutting move to land on is skipped. It is not counted as
                    // failed.
                    if (!TryFindTargetMove(group, hit.Location, out var move, out var v))
                        continue;

                    // The index is consumed before the call, so a joint that throws still uses up
                    // its number.
                    ApplyToMove(move, v, hit, ++jointIndex);
                }
                catch (Exception ex)
                {
                    failed++;
                    Log.Warning(ex, "Micro joint at {Location} could not be applied.", hit.Location);
                }
            }

            return failed;
        }

        #region locating

        /// <summary>
        /// Finds the cutting move nearest to the given global point and the parameter [0..1] on it.
        /// </summary>
        private static bool TryFindTargetMove(CAMGroup group, Point3D worldPoint, out ACAMMove move,
            out double v)
        {
            move = null;
            v = 0.0;

            var best = double.MaxValue;

            foreach (var node in group.GetElements<ACAMMove>(recursive: true))
            {
                // Rapid moves and moves without a curve are never targets.
                if (node.Rapid || node.MoveCurve == null)
                    continue;

                // moves of an already inserted joint and lead moves are never a target
                if (IsInsideMicroJoint(node) || node.GetParent<LeadIn>() != null || node.GetParent<LeadOut>() != null)
                    continue;

                // The hit is in world coordinates. The curve is searched in its local frame, and
                // the found point is taken back to world space so distances between moves in
                // different frames compare.
                var localPoint = node.GlobalFrame.ToLocalPoint(worldPoint);
                node.MoveCurve.ClosestPointTo(localPoint, out var t);
                // TransformBy works on a copy, not on the value PointAt returned.
                Point3D p = node.MoveCurve.PointAt(t).Copy();
                p.TransformBy(node.GlobalFrame.GetTransform());

                var dist = p.DistanceTo(worldPoint);

                // On equal distances the first move found is kept.
                if (dist < best)
                {
                    best = dist;
                    move = node;
                    v = Normalize(node.MoveCurve, t);
                }
            }

            return move != null;
        }

        /// <summary>
        /// Whether the move already belongs to an inserted micro joint - located hits must target
        /// the original contour, not leads or joints the same pass created.
        /// </summary>
        private static bool IsInsideMicroJoint(ACAMNode node)
        {
            for (var p = node.Parent; p != null; p = p.Parent)
                if (p is MicroJointPath)
                    return true;

            return false;
        }

        #endregion

        #region application

        /// <summary>
        /// Restructures the cutting moves around the seam: the piece before the window and the
        /// piece after it stay in place, the window becomes the joint's children (cut, leads plus
        /// traverse, or rapid).
        /// </summary>
        private static void ApplyToMove(ACAMMove move, double vCenter, MicroJointHit hit, int jointIndex)
        {
            var parent = move.Parent;

            if (parent == null)
                return;

            // The whole cutting subpath around the move is collected, not just the move at hand:
            // the window around the seam may extend over neighbouring moves.
            var first = parent.IndexOf(move);

            if (first < 0)
                return;

            var i0 = first;
            var i1 = first;

            // The range grows only across consecutive cutting moves. A rapid, a curveless move or
            // any other node stops it, so the window never crosses into another subpath.
            while (i0 > 0 && IsCuttingMove(parent.GetElementAt(i0 - 1)))
                i0--;
            while (i1 < parent.Count - 1 && IsCuttingMove(parent.GetElementAt(i1 + 1)))
                i1++;

            var seq = new List<ACAMMove>();

            for (var i = i0; i <= i1; i++)
                seq.Add((ACAMMove) parent.GetElementAt(i));

            var lengths = seq.ConvertAll(m => m.MoveCurve.Length());
            var target = first - i0; // the seam lies on this move

            // This is the arc-length position of the seam within the subpath. For example, with
            // lengths [10, 20, 5], target 1 and vCenter 0.5, the center is 10 + 0.5 * 20 = 20. A
            // width of 4 then gives the window 18..22.
            var center = lengths.Take(target).Sum() + vCenter * lengths[target];
            var total = lengths.Sum();

            // The window is clamped to the subpath, so it never wraps across the start or end of a
            // closed contour. A clamped window is narrower than hit.Width.
            var windowStart = Math.Max(0.0, center - hit.Width * 0.5);
            var windowEnd = Math.Min(total, center + hit.Width * 0.5);

            if (windowEnd - windowStart < Eps)
                return;

            // The start is resolved with preferNext and the end without it. Both edges then land
            // inside the window's own moves, not on the empty end of a neighbour.
            LocateInChain(lengths, windowStart, preferNext: true, out var ia, out var va);
            LocateInChain(lengths, windowEnd, preferNext: false, out var ib, out var vb);

            // safety check - a gap must not reverse the path order
            if (ia > ib || (ia == ib && vb - va < Eps))
                return;

            // --- the pieces: before the window, inside it and after it

            var leadOut = new List<ACAMNode>();
            var leadIn = new List<ACAMNode>();
            var cutting = new List<ACAMMove>();

            ACAMMove lastBeforeGap = null, firstAfterGap = null;

            // The window lies within a single move. Cuts are added in the order va, vb, so the
            // pieces are [before], inside, [after], and idx points at the inside piece.
            if (ia == ib)
            {
                var cuts = new List<double>();
                if (va > Eps) cuts.Add(va);
                if (vb < 1.0 - Eps) cuts.Add(vb);

                var prepared = PrepareSegments(seq[ia], cuts);

                var idx = 0;
                if (va > Eps)
                {
                    lastBeforeGap = prepared[0];
                    leadOut.Add(prepared[0]);
                    idx = 1;
                }

                cutting.Add(prepared[idx]); // the piece inside the window

                if (vb < 1.0 - Eps)
                {
                    firstAfterGap = prepared[idx + 1];
                    leadIn.Add(prepared[idx + 1]);
                }
            }
            else
            {
                if (va > Eps)
                {
                    var prepared = PrepareSegments(seq[ia], new List<double> { va });
                    lastBeforeGap = prepared[0];
                    leadOut.Add(prepared[0]);
                    cutting.Add(prepared[1]);
                }
                else
                {
                    cutting.Add(PrepareSegments(seq[ia], new List<double>())[0]);
                }

                for (var i = ia + 1; i < ib; i++)
                    cutting.Add(PrepareSegments(seq[i], new List<double>())[0]);

                if (vb < 1.0 - Eps)
                {
                    var prepared = PrepareSegments(seq[ib], new List<double> { vb });
                    cutting.Add(prepared[0]);
                    firstAfterGap = prepared[1];
                    leadIn.Add(prepared[1]);
                }
                else
                {
                    cutting.Add(PrepareSegments(seq[ib], new List<double>())[0]);
                }
            }

            // An empty piece before or after the window (the window touches a move boundary)
            // falls back to the neighbouring move of the subpath.
            if (lastBeforeGap == null && ia > 0) lastBeforeGap = seq[ia - 1];
            if (firstAfterGap == null && ib < seq.Count - 1) firstAfterGap = seq[ib + 1];

            List<ACAMNode> children;

            // Partial cut keeps the window as cutting moves, marked with the residual power.
            if (hit.CutMode == MicroJointCutMode.PartialCut)
            {
                foreach (var m in cutting)
                    m.Data.Attributes.AddOrSet("Power", hit.ResidualPower);

                children = cutting.Cast<ACAMNode>().ToList();
            }
            else if (!hit.DirectTraversal && lastBeforeGap != null && firstAfterGap != null)
            {
                children = BuildRePierce(move, lastBeforeGap, firstAfterGap, hit);
            }
            else
            {
                // open traverse (or no neighbouring moves to attach leads to) - the window is
                // passed in rapid
                foreach (var m in cutting)
                    m.Rapid = true;

                children = cutting.Cast<ACAMNode>().ToList();
            }

            var mjp = new MicroJointPath(jointIndex, move.Project, children)
            {
                CutMode = hit.CutMode,
                DirectTraversal = hit.DirectTraversal,
                Width = hit.Width,
                ResidualPower = hit.ResidualPower,
                Source = hit.Source
            };

            // --- the moves touched by the window are replaced by the pieces and the joint

            var removed = new List<ACAMNode>();
            for (var i = ia; i <= ib; i++)
                removed.Add(seq[i]);

            var nodes = new List<ACAMNode>();
            nodes.AddRange(leadOut);
            nodes.Add(mjp);
            nodes.AddRange(leadIn);

            // Removed moves are replaced by lead-out piece, joint, lead-in piece, in that order.
            // This keeps the path order: contour before the gap, gap, contour after it.
            parent.Replace(removed, nodes);
        }

        /// <summary>
        /// Resolves a global arc position to (segment index, local parameter 0..1).
        /// </summary>
        private static void LocateInChain(List<double> lengths, double s, bool preferNext,
            out int index, out double v)
        {
            // A position exactly on a boundary between two segments goes to the next segment when
            // preferNext is set, and to the previous one otherwise. With lengths [10, 5] and s =
            // 10, preferNext gives (1, 0.0) and the other mode gives (0, 1.0). This keeps a window
            // edge from producing an empty piece.
            var acc = 0.0;
            for (var i = 0; i < lengths.Count; i++)
            {
                var len = lengths[i];
                var end = acc + len;
                var take = preferNext ? s < end - Eps : s <= end + Eps;

                // Zero-length segments are never chosen, so the division below cannot be by zero.
                if (len > Eps && take)
                {
                    index = i;
                    v = Clamp01((s - acc) / len);
                    return;
                }

                acc = end;
            }

            // A position beyond every segment resolves to the end of the last one.
            index = lengths.Count - 1;
            v = 1.0;
        }

        private static List<ACAMMove> PrepareSegments(ACAMMove move, List<double> cuts)
        {
            var parts = SplitMove(move, cuts);

            foreach (var p in parts)
            {
                // Every piece inherits the rapid flag and feed rate of the move it came from.
                // LineIndex is reset to -1 on all pieces.
                p.Rapid = move.Rapid;
                p.FeedRate = move.FeedRate;
                p.LineIndex = -1;
            }

            return parts;
        }

        #endregion

        #region leads

        private static List<ACAMNode> BuildRePierce(ACAMMove move, ACAMMove lastBeforeGap,
            ACAMMove firstAfterGap, MicroJointHit hit)
        {
            var result = new List<ACAMNode>();

            var settings = hit.Context?.Leads;
            var leadOutMoves = new List<ACAMMove>();
            var leadInMoves = new List<ACAMMove>();

            if (settings != null)
            {
                lastBeforeGap.UpdateTangents(null, null);
                firstAfterGap.UpdateTangents(null, null);

                // The leads are placed on the waste side of the path; without a known waste side
                // the direction hint falls back to the chord of the neighbouring move.
                var wasteSide = GetWasteSideSign(move);
                if (wasteSide == 0)
                    Log.Warning("The waste side of the path is unknown at the micro joint at {Location} " +
                                "- the side of its leads is then arbitrary.", hit.Location);

                // If no waste-side direction can be formed, the move's own chord is used as the
                // hint.
                var hintTo = WasteSideHint(lastBeforeGap.LocalEndNormal, lastBeforeGap.LocalEndTangent, wasteSide)
                             ?? (lastBeforeGap.LocalEnd - lastBeforeGap.LocalStart).AsVector;

                var hintFrom = WasteSideHint(firstAfterGap.LocalStartNormal, firstAfterGap.LocalStartTangent,
                                 wasteSide)
                             ?? (firstAfterGap.LocalEnd - firstAfterGap.LocalStart).AsVector;

                var builder = new LeadInOutBuilder(move.Project)
                {
                    Settings = settings,
                    MinCompensationDistance = hit.Context.MinCompensationDistance
                };

                (leadInMoves, leadOutMoves) = builder.ComputeLeadInOut(
                    firstAfterGap, lastBeforeGap, hintFrom, hintTo);

                // The builder may return null lists; empty lists keep the counts below valid.
                leadInMoves = leadInMoves ?? new List<ACAMMove>();
                leadOutMoves = leadOutMoves ?? new List<ACAMMove>();

                // leads without their own feed rate take the one of the neighbouring contour move
                foreach (var m in leadOutMoves)
                    if (m.FeedRate <= 0.0)
                        m.FeedRate = lastBeforeGap.FeedRate;

                foreach (var m in leadInMoves)
                    if (m.FeedRate <= 0.0)
                        m.FeedRate = firstAfterGap.FeedRate;
            }

            // A LeadOut node is added only when moves exist. Without leads, the traverse attaches
            // directly to the contour pieces.
            if (leadOutMoves.Count > 0)
                result.Add(new LeadOut(move.Project, leadOutMoves.Cast<ACAMNode>()));

            result.AddRange(BuildGapTraverse(move, leadOutMoves, leadInMoves, lastBeforeGap, firstAfterGap, hit));

            if (leadInMoves.Count > 0)
                result.Add(new LeadIn(move.Project, leadInMoves.Cast<ACAMNode>()));

            return result;
        }

        /// <summary>
        /// The side of the waste material/beam of the path containing the given move:
        /// +1 - to the left of the direction of the contouring, -1 - to the right,
        /// 0 - unknown. Taken from the 'RadiusCompensationSide' attribute of the path,
        /// else from its 'WasteSide' attribute, else from the side the lead-in of the path starts on.
        /// </summary>
        private static int GetWasteSideSign(ACAMMove move)
        {
            var path = move.GetParent<Path>();

            if (path == null)
                return 0;

            if (path.Data.Attributes.TryGetAttribute("RadiusCompensationSide",
                    out var rcSideAttr) && rcSideAttr?.Value != null)
            {
                // Any value other than RightSide counts as the left side.
                return Convert.ToInt32(rcSideAttr.Value) == RightSide ? -1 : 1;
            }

            if (path.Data.Attributes.TryGetAttribute("WasteSide", out var explicitSideAttr)
                    && explicitSideAttr?.Value != null)
            {
                return Convert.ToInt32(explicitSideAttr.Value) == RightSide ? -1 : 1;
            }

            // no explicit side attribute present - derive it from the start of the lead-in
            var leadIn = path.GetElements<LeadIn>(recursive: false).FirstOrDefault();
            var firstStartMove = leadIn?.GetElements<ACAMMove>(recursive: true).FirstOrDefault();

            ACAMMove first = null;
            for (var i = 0; i < path.Count; i++)
            {
                if (IsCuttingMove(path.GetElementAt(i)))
                {
                    first = (ACAMMove) path.GetElementAt(i);
                    break;
                }
            }

            if (firstStartMove == null || first == null || first.MoveCurve == null)
                return 0;

            // Side +1 yields the left-pointing perpendicular, which the lead-in offset is measured
            // against.
            var hint = WasteSideHint(first.LocalStartNormal, first.MoveCurve.StartTangent, +1);
            if (hint == null)
                return 0;

            // A positive projection means the lead-in starts to the left of the first cutting
            // move, so the waste side is to the left (+1).
            var sideProj = Vector3D.Dot(hint, (firstStartMove.LocalStart - first.LocalStart).AsVector);

            if (Math.Abs(sideProj) < 1E-9)
                return 0;

            return sideProj > 0 ? +1 : -1;
        }

        /// <summary>
        /// The unit cross product of the local surface normal with the contouring tangent -
        /// perpendicular to the contouring, pointing to the left for a positive side and to the
        /// right for a negative one; null when the side is unknown or the vector is undefined.
        /// </summary>
        private static Vector3D WasteSideHint(Vector3D normal, Vector3D tangent, int side)
        {
            if (side == 0 || normal == null || tangent == null)
                return null;

            var hint = Vector3D.Cross(normal, tangent);

            // A tangent parallel to the normal gives no perpendicular direction.
            if (hint.Length < 1E-9)
                return null;

            hint.Normalize();
            // For a negative side the hint is flipped to point to the right.
            return side > 0 ? hint : hint * -1.0;
        }

        /// <summary>
        /// <para>The traverse between the end of the lead-out (or the last move before the gap)
        /// and the start of the lead-in (or the first move after the gap).</para>
        ///
        /// <para>With a connection definition it is built by <see cref="ConnectionMoveBuilder"/>
        /// with the collider meshes of the context, otherwise it is a straight rapid move.</para>
        /// </summary>
        private static List<ACAMNode> BuildGapTraverse(ACAMMove move, List<ACAMMove> leadOutMoves,
            List<ACAMMove> leadInMoves, ACAMMove lastBeforeGap, ACAMMove firstAfterGap, MicroJointHit hit)
        {
            var result = new List<ACAMNode>();

            // The traverse starts where the lead-out ends and stops where the lead-in begins, or
            // at the contour pieces when there are no leads.
            var from = leadOutMoves.Count > 0 ? leadOutMoves[leadOutMoves.Count - 1] : lastBeforeGap;
            var to = leadInMoves.Count > 0 ? leadInMoves[0] : firstAfterGap;

            if (from == null || to == null)
                return result;

            var context = hit.Context;

            if (context?.Connection != null && context.ApproachRetract != null)
            {
                var globalFrame = move.GlobalFrame;
                var builder = new ConnectionMoveBuilder(move.Project, context.Connection, context.ApproachRetract)
                {
                    AllowArcs = false,
                    ColliderMeshes = context.ColliderMeshes
                };

                // The end frames are local to the path of the move and are converted with its
                // global frame, since the builder works in global frames.
                var connectionMoves = builder.BuildMoves(globalFrame.ToGlobalFrame(from.LocalEndFrame),
                    globalFrame.ToGlobalFrame(to.LocalStartFrame), globalFrame, context.ApproachRetract);

                if (connectionMoves != null)
                    foreach (ACAMMove m in connectionMoves)
                        result.Add(m);
            }
            else
            {
                // no connection definition -> straight traverse
                var p1 = from.LocalEnd;
                var p2 = to.LocalStart;

                // Points closer than Eps get no traverse move.
                if (p1 != null && p2 != null && p1.DistanceTo(p2) > Eps)
                {
                    result.Add(new LinearMove(move.Project, p1.Copy(), p2.Copy(), move.LocalStartNormal.Copy(),
                        move.LocalEndNormal.Copy()) { Rapid = true, FeedRate = move.FeedRate });
                }
            }

            return result;
        }

        #endregion

        #region splitting

        private static List<ACAMMove> SplitMove(ACAMMove move, List<double> cuts)
        {
            if (move is LinearMove lm)
                return SplitLine(lm, cuts);

            if (move is ArcMove am)
                return SplitArc(am, cuts);

            // Other move types cannot be split and come back whole as a single clone, whatever the
            // cuts are.
            return new List<ACAMMove> { (ACAMMove) move.Clone() };
        }

        private static List<ACAMMove> SplitLine(LinearMove lm, List<double> cuts)
        {
            var points = new List<Point3D> { lm.LocalStart };
            var normals = new List<Vector3D> { lm.LocalStartNormal };

            foreach (var v in cuts)
            {
                // v is a 0..1 fraction and is mapped into the curve's own parameter domain.
                var t = lm.MoveCurve.Domain.ParameterAt(v);
                points.Add(lm.MoveCurve.PointAt(t));
                normals.Add(LerpNormal(lm, v));
            }

            points.Add(lm.LocalEnd);
            normals.Add(lm.LocalEndNormal);

            var result = new List<ACAMMove>();

            for (var i = 1; i < points.Count; i++)
            {
                result.Add(new LinearMove(lm.Project, points[i - 1], points[i], normals[i - 1], normals[i])
                {
                    Info = new MoveInfo
                    {
                        StartNormal = normals[i - 1],
                        EndNormal = normals[i],
                        LeadingInfo = LeadingInfo.Normal
                    }
                });
            }

            return result;
        }

        private static List<ACAMMove> SplitArc(ArcMove am, List<double> cuts)
        {
            var points = new List<Point3D> { am.LocalStart };
            var normals = new List<Vector3D> { am.LocalStartNormal };

            foreach (var v in cuts)
            {
                var t = am.MoveCurve.Domain.ParameterAt(v);
                points.Add(am.MoveCurve.PointAt(t));
                normals.Add(LerpNormal(am, v));
            }

            points.Add(am.LocalEnd);
            normals.Add(am.LocalEndNormal);

            var result = new List<ACAMMove>();
            // The arc is split on a clone, so the original move's curve keeps its shape. The
            // remainder is split again for each further cut, and the last remainder becomes the
            // final piece.
            var rest = (Arc) ((ICloneable) am.MoveCurve).Clone();
            ICurve head = null, tail = null;

            for (var i = 1; i < points.Count; i++)
            {
                Arc piece;

                if (i == points.Count - 1)
                {
                    piece = rest;
                }
                else
                {
                    // The cut parameter is recovered by projecting the cut point onto the original
                    // curve.
                    am.MoveCurve.ClosestPointTo(points[i], out var t);
                    rest.SplitAt(t, out head, out tail);
                    piece = (Arc) head;
                    rest = (Arc) tail;
                }

                result.Add(new ArcMove(am.Project, piece, normals[i - 1], normals[i], am.Flipped)
                {
                    Info = new MoveInfo
                    {
                        StartNormal = normals[i - 1],
                        EndNormal = normals[i],
                        LeadingInfo = LeadingInfo.Normal
                    }
                });
            }

            return result;
        }

        private static Vector3D LerpNormal(ACAMMove move, double v)
        {
            // The normal is blended linearly by v between the two end normals.
            return move.LocalStartNormal * (1.0 - v) + move.LocalEndNormal * v;
        }

        /// <summary>
        /// Normalizes a curve parameter to [0..1].
        /// </summary>
        private static double Normalize(ICurve curve, double t)
        {
            var t0 = curve.Domain.t0;
            var t1 = curve.Domain.t1;

            // A degenerate domain maps to 0, not to a division by zero.
            if (Math.Abs(t1 - t0) < 1E-9)
                return 0.0;

            return Clamp01((t - t0) / (t1 - t0));
        }

        private static double Clamp01(double v)
        {
            return v < 0.0 ? 0.0 : v > 1.0 ? 1.0 : v;
        }

        #endregion

        #region open seam

        /// <summary>
        /// Opens a closed contour at a detected seam point by a gap of the given width.
        /// The <paramref name="pathLocalPoint"/> is in the local frame of the contour path.
        /// </summary>
        public static bool TryOpenSeam(Path path, Point3D pathLocalPoint, double width, double maxDistance)
        {
            if (path == null || pathLocalPoint == null || width <= Eps || path.Count == 0)
                return false;

            var moves = new List<ACAMMove>();
            for (var i = 0; i < path.Count; i++)
            {
                // Only a path made purely of cutting moves is opened. Any other node aborts the
                // operation.
                if (!IsCuttingMove(path.GetElementAt(i)))
                    return false;

                moves.Add((ACAMMove) path.GetElementAt(i));
            }

            // closed subpath only
            if (moves[0].LocalStart.DistanceTo(moves[moves.Count - 1].LocalEnd) > 1E-3)
                return false;

            var lengths = moves.ConvertAll(m => m.MoveCurve.Length());
            var totalLength = lengths.Sum();

            // The gap must be shorter than the contour, or nothing would remain.
            if (totalLength - width < Eps)
                return false;

            // locate seam
            var best = double.MaxValue;
            double center = 0.0;
            var acc = 0.0;
            for (var i = 0; i < moves.Count; i++)
            {
                var curve = moves[i].MoveCurve;
                curve.ClosestPointTo(pathLocalPoint, out var t);
                var distance = curve.PointAt(t).DistanceTo(pathLocalPoint);

                if (distance < best)
                {
                    best = distance;
                    // The seam position is stored as arc length from the start of the contour.
                    center = acc + Normalize(curve, t) * lengths[i];
                }

                acc += lengths[i];
            }

            // A seam point farther than maxDistance from the contour is rejected.
            if (best > maxDistance)
                return false;

            // gap boundaries
            double start = center - width * 0.5;
            double end = center + width * 0.5;

            double openStart, openEnd;

            // The gap is opened only when it straddles the start/end point of the contour. The
            // kept part then runs from the far edge of the gap round to its near edge. For
            // example, with a total of 100, a center of 1 and a width of 4, start is -1 and end is
            // 3, so the kept range is 3..99. A gap lying wholly inside the contour returns false
            // here.
            if (start < 0.0)
            {
                openStart = end;
                openEnd = totalLength + start;
            }
            else if (end > totalLength)
            {
                // The gap runs past the end of the contour. With a total of 100, a center of 99
                // and a width of 4, start is 97 and end is 101, so the kept range is 1..97.
                openStart = end - totalLength;
                openEnd = start;
            }
            else
            {
                return false;
            }

            if (openEnd - openStart < Eps)
                return false;

            LocateInChain(lengths, openStart, true, out var ia, out var va);
            LocateInChain(lengths, openEnd, false, out var ib, out var vb);

            if (ia > ib || (ia == ib && vb - va < Eps))
                return false;

            var result = new List<ACAMNode>();
            
            if (ia == ib)
            {
                var cuts = new List<double>();
                if (va > Eps) cuts.Add(va);
                if (vb < 1.0 - Eps) cuts.Add(vb);

                var prepared = PrepareSegments(moves[ia], cuts);
                // When a leading cut exists, the kept piece is the one after it; otherwise it is
                // the first piece.
                result.Add(prepared[va > Eps ? 1 : 0]);
            }
            else
            {
                // first move - the kept part starts at va
                var firstPrepared = PrepareSegments(moves[ia], va > Eps ? new List<double> { va } : new List<double>());
                // The last piece of the first move is kept, since it starts at va.
                result.Add(firstPrepared[firstPrepared.Count - 1]);

                // full moves between the two pieces
                for (var i = ia + 1; i < ib; i++)
                    result.Add(PrepareSegments(moves[i], new List<double>())[0]);

                // last move - the kept part ends at vb
                var lastPrepared = PrepareSegments(moves[ib], vb < 1.0 - Eps ? new List<double> { vb } : new List<double>());
                // The first piece of the last move is kept, since it ends at vb.
                result.Add(lastPrepared[0]);
            }

            // All original moves are replaced by the kept pieces, so the path now starts and ends
            // at the edges of the gap.
            path.Replace(moves.Cast<ACAMNode>().ToList(), result);
            return true;
        }

        private static bool IsCuttingMove(ACAMNode node)
        {
            return node is ACAMMove m && !m.Rapid && m.MoveCurve != null;
        }

        #endregion
    }
}
