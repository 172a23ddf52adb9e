/*
 * Holds static helpers for building and editing laser toolpaths. They simplify 2D contours, order
 * ribbon polylines into a short zigzag sequence, build connection moves between toolpath segments,
 * and recompute move tangents and normals. They also split, trim, extend and reconnect lists of
 * moves, trim moves by cavity meshes, and clamp frame angles. Most methods edit the ACAMMove
 * objects they are given in place and return the same list. BuildConnectionMoves hands hinge-joint
 * cases to the private BuildArcMoves, and ExtendOrShortenPath chains the private shorten helpers,
 * SplitMoveAt and ReconnectPathMoves.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.Slicer;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;
using d3e = devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAM.Util
{

    public static class ToolPathUtil
    {
        /// <summary>
        /// Returns one outer-only polygon per input region: holes are not carried into the output,
        /// and each outer boundary is reduced with the given tolerance.
        /// </summary>
        public static List<GeneralPolygon2d> Simplify(List<GeneralPolygon2d> polys, double contourTol, bool performUnion = true, bool forceCCW = true)
        {
            // Union first, so that overlapping inputs become single regions before their outlines
            // are simplified.
            if (performUnion)
            {
                polys = GeometryUtil.Union(polys).ToList();
            }
            List<GeneralPolygon2d> output = [];

            foreach (GeneralPolygon2d p in polys)
            {
                // Simplifies the outer ring's vertices, using contourTol as the main tolerance and
                // a tenth of it as the secondary one; for example, contourTol 0.5 passes 0.5 and
                // 0.05.
                List<Point3D> simplifiedList = SimplificationHelpers.Simplify(p.Outer.ConvertToLinearPath().Vertices.ToList(), contourTol, contourTol * 0.1f, false).ToList();
                // The simplified list can end on a point that repeats the start of the closed
                // ring. It is dropped when it lies closer than contourTol, so the polygon does not
                // get a zero-length closing edge.
                if (simplifiedList.Last().DistanceTo(simplifiedList.First()) < contourTol) simplifiedList.Remove(simplifiedList.Last());

                // The flag passed here is true only when CCW is not forced and the source outer
                // ring was clockwise, so a clockwise input keeps its winding only when forceCCW is
                // false.
                Polygon2d newOuter = new LinearPath(simplifiedList).ConvertToPolygon(!forceCCW && p.Outer.IsClockwise);
                output.Add(new GeneralPolygon2d(newOuter));
            }

            return output;
        }

        /// <summary>
        /// Builds the moves that join the end frame of lastMove to the start frame of nextMove, all
        /// expressed in parentFrame's local space. Without a hinge joint the result is one straight
        /// linear move. With a joint it is an optional radial retract, a series of arc segments
        /// around the joint and an optional radial plunge.
        /// </summary>
        public static List<ACAMMove> BuildConnectionMoves(ACAMMove lastMove, ACAMMove nextMove, Project prj, Frame parentFrame, bool rapidMoves, double feed, Joint hingeJoint = null, bool retractToMaxRadius = true)
        {
            // Both move frames are first lifted to global space so that they can be re-expressed
            // both in the parent frame and relative to the joint.
            Frame endFrame = parentFrame.ToGlobalFrame(lastMove.LocalEndFrame);
            Frame startFrame = parentFrame.ToGlobalFrame(nextMove.LocalStartFrame);
            List<ACAMMove> moves = [];

            Frame connStart = parentFrame.ToLocalFrame(endFrame);
            Frame connEnd = parentFrame.ToLocalFrame(startFrame);
            if (hingeJoint != null)
            {
                // The joint's global frame is the reference for the arc. Its local XY plane is the
                // plane of rotation and its Z is the hinge axis.
                Frame jointLocalFrame = hingeJoint.GlobalFrame;
                Frame connStartRelToJoint = null;
                Frame connEndRelToJoint = null;
                LinearMove retractMove = null;
                LinearMove plungeMove = null;
                // These infos feed the arc interpolation. They are swapped for the retract or
                // plunge infos when such a move is added, so that the arc blends from the state at
                // its actual endpoints.
                MoveInfo connSelInfo = lastMove.Info;
                MoveInfo connMgtInfo = nextMove.Info;

                connStartRelToJoint = jointLocalFrame.ToLocalFrame(endFrame);
                connEndRelToJoint = jointLocalFrame.ToLocalFrame(startFrame);
                // Equalises the distance of both ends from the hinge axis before the arc is swept.
                // For example, start radius 50 and end radius 80 give dLen 30, so the start is
                // pushed 30 outward to radius 80 and the arc then runs at that radius.
                if (retractToMaxRadius)
                {

                    // Vectors pointing to ends from rootframe in local Frame
                    var a = new Vector3D(connStartRelToJoint.Root.X, connStartRelToJoint.Root.Y, 0);
                    var b = new Vector3D(connEndRelToJoint.Root.X, connEndRelToJoint.Root.Y, 0);

                    // Differences within 0.001 are treated as equal radii, and then no retract or
                    // plunge move is made.
                    var dLen = b.Length - a.Length;

                    if (dLen > 0.001)
                    {
                        // Lengthen A
                        // Project difference onto normal axis of A

                        a.Normalize();

                        // The outward direction is the normalised radial vector in the joint
                        // frame, converted to global and then to parent-local, so the translation
                        // happens in connStart's own space.
                        var extFrame = connStart.Copy();
                        extFrame.Translate(parentFrame.ToLocalVector(jointLocalFrame.ToGlobalVector(a)) * dLen);
                        retractMove = new LinearMove(prj, connStart, extFrame) { Rapid = rapidMoves, FeedRate = feed };

                        // Configs and normals are copied from lastMove's end state, so the retract
                        // keeps the previous orientation and only changes position.
                        retractMove.Info = new()
                        {
                            LeadingInfo = lastMove.Info.LeadingInfo,
                            EndConfig = new(lastMove.Info.EndConfig),
                            StartConfig = new(lastMove.Info.EndConfig),
                            StartNormal = lastMove.Info.EndNormal?.Copy(),
                            EndNormal = lastMove.Info.EndNormal?.Copy()
                        };

                        // The arc must now start from the retracted point, so the start relative
                        // to the joint is recomputed from the extended frame.
                        connStartRelToJoint = jointLocalFrame.ToLocalFrame(parentFrame.ToGlobalFrame(extFrame));
                        connSelInfo = retractMove.Info;
                    }
                    else if (dLen < -0.001)
                    {
                        // Shorten A
                        b.Normalize();
                        // Mirror of the retract case: the end is moved outward by -dLen along its
                        // radial direction, and a plunge move from there brings the tool back in
                        // to the real start of nextMove.
                        var extFrame = connEnd.Copy();
                        extFrame.Translate(parentFrame.ToLocalVector(jointLocalFrame.ToGlobalVector(b)) * -dLen);
                        plungeMove = new LinearMove(prj, extFrame, connEnd) { Rapid = rapidMoves, FeedRate = feed };

                        // Uses nextMove's start config and normal on both ends, so the plunge
                        // changes only position. The leading info still comes from lastMove.
                        plungeMove.Info = new()
                        {
                            LeadingInfo = lastMove.Info.LeadingInfo,
                            EndConfig = new(nextMove.Info.StartConfig),
                            StartConfig = new(nextMove.Info.StartConfig),
                            StartNormal = nextMove.Info.StartNormal?.Copy(),
                            EndNormal = nextMove.Info.StartNormal?.Copy()
                        };
                        connEndRelToJoint = jointLocalFrame.ToLocalFrame(parentFrame.ToGlobalFrame(extFrame));
                        connMgtInfo = plungeMove.Info;
                    }
                }
                // Order matters: the retract comes first, then the arc, then the plunge. Each
                // move's start matches the previous one's end.
                if (retractMove != null)
                {
                    moves.Add(retractMove);
                }
                moves.AddRange(BuildArcMoves(prj, rapidMoves, feed, parentFrame, hingeJoint, connStartRelToJoint, connEndRelToJoint, connSelInfo, connMgtInfo));
                if (plungeMove != null)
                {
                    moves.Add(plungeMove);
                }
            }
            else
            {
                LinearMove movCon = new(prj, connStart, connEnd) { Rapid = rapidMoves, FeedRate = feed };
                moves.Add(movCon);
            }

            return moves;
        }

        /// <summary>
        /// Replaces each move's start and end normals with directions toward a curve through points
        /// offset 10 units along the current normals. The start normal of every move is set equal
        /// to the previous move's end normal, so the normals stay continuous along the list. The
        /// moves are edited in place and the same list is returned. An empty list throws at
        /// First().
        /// </summary>
        public static List<ACAMMove> SmoothenNormals(List<ACAMMove> moves, int splineDegree = 3, double maxSmoothingError = 0.1)
        {
            List<Point3D> controlPoints = [];

            var firstP = moves.First();
            // One control point for the start of the first move, then one for the end of each
            // move, so a list of n moves gives n + 1 points.
            controlPoints.Add(firstP.LocalStart+(firstP.LocalStartNormal*10));

            for (int i = 0; i < moves.Count(); i++)
            {
                ACAMMove item = moves.ElementAt(i);
                controlPoints.Add(item.LocalEnd+(item.LocalEndNormal*10));
            }
            var pathA = new LinearPath(controlPoints);
            IList<Vector3d> controlPoints2 = controlPoints.ConvertAll(p => p.ToVector3d());
            // Smooths the control points with g3's iterative smoothing (factor 0.02, 400 passes,
            // open curve). Converting to g3 vectors and back is needed because the smoother works
            // on Vector3d.
            CurveUtils.IterativeSmooth(ref controlPoints2, 0.02, 400, false);
            controlPoints = controlPoints2.Select(p => p.ToEyeshotPoint()).ToList();

            d3e.Curve spline = d3e.Curve.GlobalApproximation(controlPoints, splineDegree * 2, maxSmoothingError * 20);

            spline = d3e.Curve.LocalApproximation(controlPoints, 3, out _);
            if(spline==null)
            {
                spline = d3e.Curve.LocalApproximation(controlPoints, 0.1, out _);
            }

            // The normals below are read from this curve, the NURBS form of pathA.
            spline = pathA.GetNurbsForm();
            spline.ClosestPointTo(firstP.LocalStart, out double t);

            // The first start normal is the unit vector from the first move's start to the nearest
            // point on the curve.
            Vector3D prevTan = (spline.PointAt(t)-firstP.LocalStart).AsVector.NormalizedCopy();

            for (int i = 0; i < moves.Count(); i++) {
                ACAMMove item = moves.ElementAt(i);
                item.LocalStartNormal = prevTan.Copy();
                spline.ClosestPointTo(item.LocalEnd, out t);
                // The end normal points from the move end to its closest point on the curve. If
                // the end lies on the curve, this vector has zero length before normalising.
                item.LocalEndNormal =(spline.PointAt(t)- item.LocalEnd).AsVector.NormalizedCopy();
                prevTan = item.LocalEndNormal;
            }
            return moves;
        }


        /// <summary>
        /// Recomputes each move's start and end tangents from its neighbours. The start tangent is
        /// the end tangent of the nearest earlier move that is joined end-to-start (within 0.01)
        /// and has a non-degenerate tangent. The end tangent comes the same way from later moves.
        /// When no such predecessor exists, `initial` is used. When no such successor exists, the
        /// end tangent stays null.
        /// </summary>
        public static void ComputeMoveTangents(IList<ACAMMove> moves, Vector3D initial)
        {
            for (int i = 0; i < moves.Count; i++)
            {
                // Find start and end tangent by the next intermediate vectors
                Point3D moveStart = moves[i].Parent == null ? new Frame().ToGlobalPoint(moves[i].MoveCurve.StartPoint) : moves[i].Parent.GlobalFrame.ToGlobalPoint(moves[i].MoveCurve.StartPoint);
                Point3D moveEnd;
                Vector3D startTangent = initial;
                for (int j = i - 1; j >= 0; j--)
                {
                    moveEnd = moves[j].GlobalFrame.ToGlobalPoint(moves[j].MoveCurve.EndPoint);
                    // The backward walk stops at the first gap larger than 0.01, so tangents never
                    // carry across a break in the path.
                    if (!(moveStart.DistanceTo(moveEnd) < 0.01))
                    {
                        break;
                    }
                    Vector3D loct = moves[j].GlobalFrame.ToGlobalVector(moves[j].MoveCurve.EndTangent);
                    // Tangents with squared length up to 0.001 count as degenerate, and the walk
                    // goes further back past such zero-length moves.
                    if (loct.LengthSquared > 0.001)
                    {
                        startTangent = loct;
                        break;
                    }
                    moveStart = moveEnd;
                }

                Vector3D endTangent = null;
                moveStart = moves[i].GlobalFrame.ToGlobalPoint(moves[i].MoveCurve.EndPoint);
                for (int j = i + 1; j < moves.Count; j++)
                {
                    moveEnd = moves[j].GlobalFrame.ToGlobalPoint(moves[j].MoveCurve.StartPoint);
                    if (!(moveStart.DistanceTo(moveEnd) < 0.01))
                    {
                        break;
                    }
                    Vector3D loct = moves[j].GlobalFrame.ToGlobalVector(moves[j].MoveCurve.StartTangent);
                    if (loct.LengthSquared > 0.001)
                    {
                        endTangent = loct;
                        break;
                    }
                    moveStart = moveEnd;
                }
                startTangent?.Normalize();
                endTangent?.Normalize();
                // Local tangents and frames are cleared before UpdateTangents, so the move
                // rebuilds them from the tangents passed in rather than from stale values.
                moves[i].LocalStartTangent = null;
                moves[i].LocalStartFrame = null;
                moves[i].LocalEndTangent = null;
                moves[i].LocalEndFrame = null;
                moves[i].UpdateTangents(startTangent, endTangent);
            }
        }

        /// <summary>
        /// Sort the ribbon contours into optimized order to reduce the path length of a zigzag toolpath
        /// </summary>
        /// <param name="strips"></param>
        /// <param name="columnDist"></param>
        /// <returns></returns>
        public static List<PolyLine3d> OptimizeSort(List<List<PolyLine3d>> strips, double columnDist)
        {

            // Greedy nearest-neighbour ordering. It starts with the first polyline of the first
            // non-empty strip, then keeps taking the remaining polyline whose start or end lies
            // nearest the current end point, reversing it when its end is nearer.
            List<PolyLine3d> output = [];
            if (strips.Count == 0 || strips.All(l => l == null || l.Count == 0))
            {
                return output;
            }

            List<List<PolyLine3d>> toDo = [];
            // Each strip list is copied, so removing picked lines below does not change the
            // caller's lists. The polylines themselves are shared.
            strips.ForEach(s => toDo.Add(s?.ToList()));
            toDo.RemoveAll(s => s == null || s.Count == 0);

            output.Add(toDo[0][0]);
            toDo[0].RemoveAt(0);
            var remolines = toDo.Sum(s => s.Count);

            // First just start at index 0
            var endX = output[0].End;
            var curIndex = 0;
            while (remolines > 0)
            {

                var bIdx = -1;
                var bLineIdx = -1;
                var reverseLine = false;
                var bestdist = double.MaxValue;

                // Scans the current strip and then lower-index strips, then higher ones in the
                // next loop. A scan direction stops once the strip offset times columnDist exceeds
                // bestdist, which holds squared distances.
                for (var i = curIndex; i >= 0; i--)
                {
                    if ((curIndex - i) * columnDist > bestdist)
                        break;

                    for (var l = 0; l < toDo[i].Count; l++)
                    {
                        var line = toDo[i][l];
                        var d0 = endX.DistanceSquared(line.End);
                        var d1 = endX.DistanceSquared(line.Start);
                        // The start is tested before the end with a strict comparison, so on a tie
                        // the line is taken forward. For example, with end point (0,0), a line
                        // from (3,0) to (1,0) gives d1 = 9 and d0 = 1, so it is added reversed.
                        if (d1 < bestdist)
                        {
                            bestdist = d1;
                            bIdx = i;
                            bLineIdx = l;
                            reverseLine = false;
                        }
                        if (d0 < bestdist)
                        {
                            bestdist = d0;
                            bIdx = i;
                            bLineIdx = l;
                            reverseLine = true;
                        }
                    }
                }
                for (var i = curIndex + 1; i < toDo.Count; i++)
                {
                    if ((i - curIndex) * columnDist > bestdist)
                        break;

                    for (var l = 0; l < toDo[i].Count; l++)
                    {
                        var line = toDo[i][l];
                        var d0 = endX.DistanceSquared(line.End);
                        var d1 = endX.DistanceSquared(line.Start);
                        if (d1 < bestdist)
                        {
                            bestdist = d1;
                            bIdx = i;
                            bLineIdx = l;
                            reverseLine = false;
                        }
                        if (d0 < bestdist)
                        {
                            bestdist = d0;
                            bIdx = i;
                            bLineIdx = l;
                            reverseLine = true;
                        }
                    }
                }

                // Found the best, connect
                var bestLine = toDo[bIdx][bLineIdx];
                // A reversed copy is built from the vertices in reverse order and added to the
                // output in place of the original.
                if (reverseLine)
                    bestLine = new PolyLine3d(bestLine.Reverse().ToArray());
                output.Add(bestLine);
                // The strip of the chosen line becomes the centre of the next search, which keeps
                // the ordering moving across neighbouring columns.
                curIndex = bIdx;
                endX = bestLine.End;
                toDo[bIdx].RemoveAt(bLineIdx);
                remolines--;
            }
            return output;
        }

        /// <summary>
        /// Same greedy ordering as the PolyLine3d overload, for 2D polylines.
        /// </summary>
        public static List<PolyLine2d> OptimizeSort(List<List<PolyLine2d>> strips, double columnDist)
        {
            List<PolyLine2d> output = [];
            if (strips.Count == 0 || strips.All(l => l == null || l.Count == 0))
            {
                return output;
            }

            List<List<PolyLine2d>> toDo = [];
            strips.ForEach(s => toDo.Add(s?.ToList()));
            toDo.RemoveAll(s => s == null || s.Count == 0);

            output.Add(toDo[0][0]);
            toDo[0].RemoveAt(0);
            var remolines = toDo.Sum(s => s.Count);

            // First just start at index 0
            var endX = output[0].End;
            var curIndex = 0;
            while (remolines > 0)
            {


                var bIdx = -1;
                var bLineIdx = -1;
                var reverseLine = false;
                var bestdist = double.MaxValue;


                for (var i = curIndex; i >= 0; i--)
                {
                    if ((curIndex - i) * columnDist > bestdist)
                        break;

                    for (var l = 0; l < toDo[i].Count; l++)
                    {
                        var line = toDo[i][l];
                        var d0 = endX.DistanceSquared(line.End);
                        var d1 = endX.DistanceSquared(line.Start);
                        if (d1 < bestdist)
                        {
                            bestdist = d1;
                            bIdx = i;
                            bLineIdx = l;
                            reverseLine = false;
                        }
                        if (d0 < bestdist)
                        {
                            bestdist = d0;
                            bIdx = i;
                            bLineIdx = l;
                            reverseLine = true;
                        }
                    }
                }
                for (var i = curIndex + 1; i < toDo.Count; i++)
                {
                    if ((i - curIndex) * columnDist > bestdist)
                        break;

                    for (var l = 0; l < toDo[i].Count; l++)
                    {
                        var line = toDo[i][l];
                        var d0 = endX.DistanceSquared(line.End);
                        var d1 = endX.DistanceSquared(line.Start);
                        if (d1 < bestdist)
                        {
                            bestdist = d1;
                            bIdx = i;
                            bLineIdx = l;
                            reverseLine = false;
                        }
                        if (d0 < bestdist)
                        {
                            bestdist = d0;
                            bIdx = i;
                            bLineIdx = l;
                            reverseLine = true;
                        }
                    }
                }

                // Found the best, connect
                var bestLine = toDo[bIdx][bLineIdx];
                // Here the chosen polyline is reversed in place, so the caller's polyline object
                // itself ends up reversed.
                if (reverseLine)
                    bestLine.Reverse();
                output.Add(bestLine);
                curIndex = bIdx;
                endX = bestLine.End;
                toDo[bIdx].RemoveAt(bLineIdx);
                remolines--;
            }



            return output;
        }

        /// <summary>
        /// Splits a linear move into consecutive segments that end at the given distances from its
        /// start. splitLengths must be sorted ascending and non-empty. The list is extended with
        /// the full length when its last entry is not the move's end. For example, length 10 and
        /// splits [3] become [3, 10], giving segments 0–3 and 3–10.
        /// </summary>
        public static List<ACAMMove> SplitMoveAt(LinearMove lm, List<double> splitLengths)
        {
            List<ACAMMove> splitMvs = [];
            Frame startFrame = lm.LocalStartFrame;
            double len = lm.MoveCurve.Length();

            if (Math.Abs(len - splitLengths.Last()) > 0.001)
                splitLengths.Add(len);

            foreach (double par in splitLengths)
            {
                // Each distance is turned into a fraction of the move length, and the end frame is
                // interpolated at that fraction, with rotation slerped.
                var tp = par / len;

                Frame endFrame = Frame.Lerp(lm.LocalStartFrame, lm.LocalEndFrame, tp, useSlerpForRotation: true);
                // Each segment starts at the previous segment's end frame, so the pieces join
                // exactly. They copy feed, rapid flag and CAM data, but get fresh normal move info
                // and empty configs.
                LinearMove segment = new(lm.Project, startFrame, endFrame)
                {
                    Info = new MoveInfo()
                    {
                        LeadingInfo = LeadingInfo.Normal,
                        StartConfig = [],
                        EndConfig = [],
                        StartNormal = startFrame.Z.Copy(),
                        EndNormal = endFrame.Z.Copy()
                    },
                    FeedRate = lm.FeedRate,
                    Rapid = lm.Rapid,
                    LineIndex = -1,
                    Data = new CAMData(lm.Data),
                };

                splitMvs.Add(segment);
                startFrame = endFrame;
            }

            return splitMvs;
        }

        /// <summary>
        /// Projects each point onto the move curve, converts it to a distance along the curve,
        /// sorts the distances and splits there.
        /// </summary>
        public static List<ACAMMove> SplitMoveAt(LinearMove lm, System.Collections.Generic.IEnumerable<Point3D> splitPoints)
        {
            List<double> splitLengths = [];
            foreach (var point in splitPoints)
            {
                lm.MoveCurve.ClosestPointTo(point, out double t);
                lm.MoveCurve.GetLengthFromParam(t, out double dist);
                splitLengths.Add(dist);
            }

            splitLengths.Sort();

            return SplitMoveAt(lm, splitLengths);
        }

        /// <summary>
        /// Applies the same value to both ends.
        /// </summary>
        public static List<ACAMMove> ExtendOrShortenPath(List<ACAMMove> pathMoves, double extensionValue, double posTol, bool addExtensionMove = false)
        {
            return ExtendOrShortenPath(pathMoves, extensionValue, extensionValue, posTol, addExtensionMove);
        }

        /// <summary>
        /// A negative value trims that length off the start or end. A positive value extends the
        /// linear moves that border a rapid or a path end. The two are applied in that order, trims
        /// first. The list is edited in place and returned; any failure is wrapped in a single
        /// exception.
        /// </summary>
        public static List<ACAMMove> ExtendOrShortenPath(List<ACAMMove> pathMoves, double startValue, double endValue, double posTol, bool addExtensionMove = false)
        {
            try
            {
                // Shorten path by removing segments
                if (startValue < 0)
                    ShortenPathStart(pathMoves, Math.Abs(startValue));

                if (endValue < 0)
                    ShortenPathEnd(pathMoves, Math.Abs(endValue), posTol);

                if (startValue > 0 || endValue > 0)
                {
                    // Prolong remaining path with extension
                    for (var midx = 0; midx < pathMoves.Count; midx++)
                    {
                        // Only LinearMove instances are extended; other move types are left as
                        // they are.
                        if (pathMoves[midx] is LinearMove move)
                        {
                            // Apply extensions to segments with no backwards overlap (either beginning, or previous segment is a traverse)
                            var needStartExtension = midx == 0 ? !move.Rapid : pathMoves.ElementAt(midx - 1).Rapid;
                            // Apply extensions to segments with no forwards overlap (either end, or segment is followed by a traverse)
                            var needEndExtension = midx == pathMoves.Count - 1 || pathMoves.ElementAt(midx + 1).Rapid;
                            if (needStartExtension && startValue > 0)
                                move.ExtendStart(startValue);

                            if (needEndExtension && endValue > 0)
                                move.ExtendEnd(endValue);


                        }
                    }
                    // After extensions the endpoints no longer meet the rapids next to them, so
                    // the rapids are reconnected. This happens only when something was extended.
                    return ReconnectPathMoves(pathMoves);
                }

                return pathMoves;
            }
            catch (Exception e)
            {
                throw new Exception("Could not extend or shorten toolpath", e);
            }
        }

        /// <summary>
        /// Removes whole moves from the front until the remaining trim length falls inside one
        /// move, then splits that move and keeps the part after the cut. Exceptions are logged and
        /// not thrown, which can leave the list partly trimmed.
        /// </summary>
        private static void ShortenPathStart(List<ACAMMove> pathMoves, double trimDist)
        {
            int segIdx;
            try
            {
                segIdx = 0;
                do
                {
                    double moveLen = pathMoves[segIdx].MoveCurve.Length();
                    // we need to trim this move down to trimDist?
                    if (moveLen > trimDist + 0.01)
                    {
                        double targDist = trimDist;
                        pathMoves[segIdx].MoveCurve.GetParamFromLength(targDist, out double t);
                        Point3D pitStop = pathMoves[segIdx].MoveCurve.PointAt(t);

                        // Replace moves at breaking point
                        var newMoves = SplitMoveAt(pathMoves[segIdx] as LinearMove, [pitStop]);
                        // Of the split pieces, the kept one is the piece whose end lies within
                        // 0.005 of the original move's end, that is, the tail.
                        pathMoves[segIdx] = newMoves.Where(seg => (seg as LinearMove).LocalEnd.DistanceTo(pathMoves[segIdx].LocalEnd) <= 0.005).First();
                        break;
                    }

                    // The consumed length is subtracted, so a trim of 15 across moves of length 10
                    // and 20 removes the first move and then cuts 5 into the second.
                    trimDist -= moveLen;
                    pathMoves.RemoveAt(0);
                } while (pathMoves.Count > 0);
            }
            catch (Exception w)
            {
                Log.Warning(w, "Problem while shortening the start of a Path");
            }
        }

        /// <summary>
        /// Mirror of ShortenPathStart working from the back. The cut point is moveLen minus the
        /// remaining trim measured from the move start, and the kept piece is the one whose start
        /// matches the original start within posTol. Errors are only logged.
        /// </summary>
        private static void ShortenPathEnd(List<ACAMMove> pathMoves, double trimDist, double posTol)
        {
            int segIdx;

            try
            {
                segIdx = pathMoves.Count - 1;
                if (pathMoves.Count > 0)
                {
                    do
                    {
                        double moveLen = pathMoves[segIdx].MoveCurve.Length();
                        // we need to trim this move down to trimDist?
                        if (moveLen > trimDist)
                        {
                            double targDist = Math.Abs(moveLen - trimDist);
                            pathMoves[segIdx].MoveCurve.GetParamFromLength(targDist, out double t);
                            Point3D pitStop = pathMoves[segIdx].MoveCurve.PointAt(t);


                            // Replace moves at breaking point
                            var newMoves = SplitMoveAt(pathMoves[segIdx] as LinearMove, [pitStop]);
                            pathMoves[pathMoves.Count - 1] = newMoves.Where(seg => (seg as LinearMove).LocalStart.DistanceTo(pathMoves[segIdx].LocalStart) <= posTol).First();
                            break;
                        }

                        pathMoves.RemoveAt(pathMoves.Count - 1);
                        segIdx--;
                        trimDist -= moveLen;

                    } while (pathMoves.Count > 0);

                }
            }
            catch (Exception w)
            {
                Log.Warning(w, "Problem while shortening the end of a Path");
            }
        }

        /// <summary>
        /// For each rapid move, the start is joined to the previous non-rapid move and the end to
        /// the next non-rapid move, so a rapid bridges the working moves on each side. Every entry
        /// is cast to LinearMove, so the list must hold only linear moves.
        /// </summary>
        public static List<ACAMMove> ReconnectPathMoves(List<ACAMMove> pathMoves)
        {
            for (var movIdx = 0; movIdx < pathMoves.Count; movIdx++)
            {
                var move = pathMoves[movIdx] as LinearMove;
                if (move.Rapid)
                {
                    // Connect to previous and next featuring a step
                    if (movIdx > 0)
                    {
                        if (!pathMoves[movIdx - 1].Rapid)
                            move.ConnectMoveStart(pathMoves[movIdx - 1], false);
                    }

                    if (movIdx < pathMoves.Count - 1)
                    {
                        if (!pathMoves[movIdx + 1].Rapid)
                            move.ConnectMoveEnd(pathMoves[movIdx + 1], true);
                    }
                }
            }

            return pathMoves;
        }

        /// <summary>
        /// When cavity trimming is enabled and tools are given, each tool trims the flattened
        /// result of the previous tool. The returned groups are those produced by the last tool;
        /// otherwise the input groups are returned unchanged.
        /// </summary>
        public static List<List<ACAMMove>> TrimCavities(List<ToolpathTrimByMesh> trimCavitiesTools, List<List<ACAMMove>> trimmedMoves, ConstantOffsetSettings settings)
        {
            if (settings.TrimToolpathWithCavities && trimCavitiesTools != null)
            {
                foreach (ToolpathTrimByMesh trimTool in trimCavitiesTools)
                {
                    trimmedMoves = trimTool.Trim([.. trimmedMoves.SelectMany(tm => tm)]);
                }
            }
            return trimmedMoves;
        }

        /// <summary>
        /// Same as TrimCavities, flattened into one list.
        /// </summary>
        public static List<ACAMMove> GetCavityTrimmedMoves(List<ToolpathTrimByMesh> trimCavitiesTools, List<List<ACAMMove>> trimmedMoves, ConstantOffsetSettings settings)
        {
            return [.. TrimCavities(trimCavitiesTools, trimmedMoves, settings).SelectMany(tm => tm)];
        }

        /// <summary>
        /// Reuses the supplied AABB trees when the list is non-empty, and otherwise builds one tree
        /// per mesh. It then casts a ray along each curve segment from index 1 on, limited to the
        /// segment's length, and collects the hit triangle ids for that segment.
        /// </summary>
        public static void TrimToolPathsOnMesh(List<DCurve3> moves, List<DMesh3> trimMeshes, bool keepOutside = true, List<DMeshAABBTree3> trimMeshTrees = null)
        {
            // Cut Toolpath with meshes
            try
            {
                List<DMeshAABBTree3> trees;
                if (trimMeshTrees != null && trimMeshTrees.Count > 0)
                {
                    trees = trimMeshTrees;
                }
                else
                {
                    // A supplied tree list takes priority, so trimMeshes is only read when no
                    // trees are passed.
                    trees = trimMeshes.ConvertAll(msh => new DMeshAABBTree3(msh, autoBuild: true));
                }

                for (int i = 0; i < moves.Count; i++)
                {
                    for (int vi = 1; vi < moves[i].SegmentCount; vi++)
                    {
                        Segment3d seg = moves[i].GetSegment(vi);
                        List<int> intersections = [];
                        _ = trees.AsParallel().ToList().ConvertAll(spat => spat.FindAllHitTriangles(new Ray3d(seg.P0, seg.Direction, false), intersections, seg.Length));
                    }
                }
            }
            catch (Exception q)
            {
                throw new Exception("Could not trim moves by meshes.", q);
            }
        }


        /// <summary>
        /// Clamps the orientation of each move's start and end frames with the angle limits,
        /// applied in global space, and writes the results back as group-local position, normal
        /// (frame Z), tangent (frame X) and frame. The moves are edited in place.
        /// </summary>
        public static List<ACAMMove> LimitToolpathAngles(List<ACAMMove> singlePathMoves, NormalAngleLimit angleLimits, CAMGroup group)
        {

            for (int i = 0; i < singlePathMoves.Count; i++)
            {
                ACAMMove cam = singlePathMoves[i];
                Frame startGl = group.GlobalFrame.ToLocalFrame(angleLimits.Apply(group.GlobalFrame.ToGlobalFrame(cam.LocalStartFrame), group.Project));
                Frame endGl = group.GlobalFrame.ToLocalFrame(angleLimits.Apply(group.GlobalFrame.ToGlobalFrame(cam.LocalEndFrame), group.Project));
                cam.LocalStart = startGl.Root;
                cam.LocalStartNormal = startGl.Z;
                cam.LocalStartTangent = startGl.X;
                cam.LocalStartFrame = startGl;
                cam.LocalEnd = endGl.Root;
                cam.LocalEndNormal = endGl.Z;
                cam.LocalEndTangent = endGl.X;
                cam.LocalEndFrame = endGl;
            }

            return singlePathMoves;
        }

        /// <summary>
        /// Sweeps from the start to the end around the joint's Z axis in steps of at most 5
        /// degrees. Radius, height and the X and Z axes are interpolated along the way, and each
        /// step becomes a linear move in parent-local space.
        /// </summary>
        private static List<ACAMMove> BuildArcMoves(Project prj, bool rapid, double feed, Frame parentFrame, Joint joint, Frame startRelToJoint, Frame endRelToJoint, MoveInfo startInfo, MoveInfo endInfo)
        {
            List<ACAMMove> conMovs = [];

            // Compute arc angles

            // Vectors pointing to ends from rootframe in local Frame
            var a = new Vector3D(startRelToJoint.Root.X, startRelToJoint.Root.Y, 0);
            var b = new Vector3D(endRelToJoint.Root.X, endRelToJoint.Root.Y, 0);

            // Starting angle of vector A
            var start_angle = Math.Atan2(a.Y, a.X);
            // Ending angle of vector B
            var end_angle = Math.Atan2(b.Y, b.X);

            // Shifts one angle by whole turns so that the sweep takes the short way round. For
            // example, start 170° and end -170° become 170° and 190°, a 20° sweep.
            while (end_angle - start_angle > Math.PI)
                start_angle += 2 * Math.PI;
            while (start_angle - end_angle > Math.PI)
                end_angle += 2 * Math.PI;

            // split arc into segments 
            var dArc = 5 * Math.PI / 180;
            // The step count is the sweep divided by 5°, rounded up, with at least 2 steps. A 90°
            // sweep gives 18 steps and a 20° sweep gives 4.
            var numSegs = Math.Max(2, (int)Math.Ceiling(Math.Abs(end_angle - start_angle) / dArc));
            var dP = 1.0 / numSegs;
            var nextP = dP;
            // Copy the previous Tangent Frame
            var prevFrame = parentFrame.ToLocalFrame(joint.GlobalFrame.ToGlobalFrame(startRelToJoint));
            var prevLenA = a.Length;
            var prevLenB = b.Length;

            var hA = startRelToJoint.Root.Z;
            var hB = endRelToJoint.Root.Z;

            // Connection moves
            for (var i = 1; i < numSegs; i++)
            {
                var u = 1 - nextP;
                var t = end_angle * (nextP) + start_angle * (1 - nextP);
                // Radius and height are interpolated linearly with the same fraction as the angle,
                // so a radius difference is spread evenly along the arc.
                var len = prevLenA * u + prevLenB * nextP;

                // Calculate connection move
                Point3D pos = new(Math.Cos(t) * len, Math.Sin(t) * len, hA * u + hB * nextP);
                // The start axes are rotated forward from the start angle and the end axes
                // backward from the end angle, both to the current angle. The two results are then
                // blended by the fraction, so the orientation moves smoothly from one frame to the
                // other.
                Vector3D tanX = startRelToJoint.X.Copy();
                Vector3D tanX2 = endRelToJoint.X.Copy();
                var tfm = new Transformation(1);
                tfm.Rotation(t - start_angle, Vector3D.AxisZ);
                tanX.TransformBy(tfm);

                Vector3D normZ = startRelToJoint.Z.Copy();
                Vector3D normZ2 = endRelToJoint.Z.Copy();
                normZ.TransformBy(tfm);
                tfm = new Transformation(1);
                tfm.Rotation(t - end_angle, Vector3D.AxisZ);
                tanX2.TransformBy(tfm);
                normZ2.TransformBy(tfm);


                Vector3D avgTan = Vector3DExtensions.Lerp(tanX, tanX2, nextP);
                Vector3D avgZ = Vector3DExtensions.Lerp(normZ, normZ2, nextP);
                Frame connFrame = parentFrame.ToLocalFrame(joint.GlobalFrame.ToGlobalFrame(Frame.FromXZAxes(pos, avgTan, avgZ)));
                LinearMove conM = new(prj, prevFrame, connFrame)
                {
                    FeedRate = feed,
                    Rapid = rapid,
                    Info = MoveInfo.Lerp(startInfo, endInfo, nextP - dP, nextP)
                };
                conM.Info.StartNormal = conM.LocalStartNormal.Copy();
                conM.Info.EndNormal = conM.LocalEndNormal.Copy();
                conMovs.Add(conM);
                nextP += dP;
                prevFrame = connFrame;
            }
            // The last step runs from the last intermediate frame to the exact end frame, so the
            // arc ends exactly at the end frame despite rounding in the interpolation.
            conMovs.Add(new LinearMove(prj, prevFrame, parentFrame.ToLocalFrame(joint.GlobalFrame.ToGlobalFrame(endRelToJoint))) { FeedRate = feed, Rapid = rapid });

            return conMovs;
        }
    }
}
