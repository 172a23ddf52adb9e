/*
 * Turns CAD curves into toolpath moves expressed in a parent frame. BuildMoves tessellates a curve
 * and builds a frame at each point, with the curve tangent as its X axis and as its Z axis a
 * normal from nearby surfaces, from a normal provider, or the world Z axis for 2D work. It then
 * links those frames with linear moves or hands them to GenerateArcMoves, which emits arc moves
 * where the normals vary smoothly and falls back to linear moves where they do not. BuildStartRamp
 * and BuildEndRamp cut a piece of set length off the front or back of a list of path curves, edit
 * that list in place, and wrap the piece in a single linear or arc move. Tangents and normals are
 * looked up at untransformed points, and positions, tangents, normals and arcs are then mapped
 * through one transform into the parent frame.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using Vector2D = devDept.Geometry.Vector2D;
using Vector3D = devDept.Geometry.Vector3D;
using Surface = devDept.Eyeshot.Entities.Surface;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Geometry;
using System.Drawing;


namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Stateless helpers: every member is static and all data passes through arguments, apart from
    /// the caller's curve lists that the ramp builders edit.
    /// </summary>
    public class MoveBuilder
    {
        /// <summary>
        /// Builds a list of individual ACAMMoves from a relevant CAD curve, transforming it into the given parentFrame.
        /// It uses the given surfaces to determine the normal vector of the curve, and transforms it into the parentFrame as well.
        /// Either generates one move per tessellated curve point, or tries to match points with the original arcs.
        /// </summary>
        public static List<ACAMMove> BuildMoves(Project proj, ICurve relevantCurve, IEnumerable<Surface> surfacesForNormals, IEnumerable<devDept.Eyeshot.Entities.Surface> fallbackSurfs, Frame parentFrame, Frame bodyFrame, double tolerance, double maxFaceDist, bool generateArcs, bool is2DOp = false, double maxArcAngle = double.NaN)
        {
            // Combines the body placement with the inverse of the parent frame, so a point given
            // in the curve's body coordinates comes out expressed in parentFrame; the same matrix
            // is applied below to roots, normals, tangents and arcs.
            var relevantTransform = parentFrame.GetInverseTransform() * bodyFrame.GetTransform();

            Point3D[] points = relevantCurve.ComputeTessellation(tolerance);
            Frame[] frames = new Frame[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                // Tangent and normal are looked up at the untransformed point, because the curve
                // and the surfaces share body coordinates; only afterwards is everything moved
                // into the parent frame.
                GetTangentAndNormal(points[i], relevantCurve, surfacesForNormals, fallbackSurfs, maxFaceDist, out var tangent, out var normal, is2DOp);

                var frameRoot = new Point3D(points[i].X, points[i].Y, points[i].Z);
                frameRoot.TransformBy(relevantTransform);

                // The normal gets computed before the transform of the parent, so we need to transform it again.
                normal.TransformBy(relevantTransform);
                tangent.TransformBy(relevantTransform);

                // The tangent becomes the frame's X axis and the normal its Z axis; the move
                // builders pass Z on as the start and end normals of each move.
                frames[i] = Frame.FromXZAxes(frameRoot, tangent, normal);
            }

            // The points and frames are passed along, but GenerateArcMoves retessellates each
            // segment of the curve on its own and builds fresh frames.
            if (generateArcs) return GenerateArcMoves(proj, relevantCurve, surfacesForNormals, fallbackSurfs, tolerance, maxArcAngle, relevantTransform, points, frames, maxFaceDist, is2DOp);

            Frame refFrame = frames[0];
            var moves = new List<ACAMMove>();

            // Points closer than tolerance to the last kept frame are dropped, and the next move
            // starts from that kept frame. Example: with tolerance 0.01 and roots at x = 0, 0.005
            // and 0.02, the middle point is skipped and one move runs from 0 to 0.02. A curve that
            // tessellates to a single point yields no moves.
            for (int i = 1; i < frames.Length; i++)
            {
                if (refFrame.Root.DistanceTo(frames[i].Root) < tolerance) continue;
                moves.Add(new LinearMove(proj, refFrame, frames[i]));
                refFrame = frames[i];
            }
            return moves;
        }

        /// <summary>
        /// Same pipeline as the surface-based overload, but the body placement comes from a frame
        /// built over the stack of block references, and normals come from the normal provider
        /// instead of surface lookups.
        /// </summary>
        public static List<ACAMMove> BuildMoves(Project proj,
            Stack<BlockReference> parentsStack,
            ICurve relevantCurve,
            IToolpathNormalProvider normalProvider,
            Frame parentFrame,
            double tolerance,
            double maxFaceDist,
            bool generateArcs,
            bool is2DOp = false,
            double maxArcAngle = double.NaN)
        {
            var t = parentFrame.GetInverseTransform();
            Frame relevantFrame = new Frame(parentsStack);
            // The inverse of the parent frame is combined with the frame of the nested block
            // references, mapping curve coordinates into parentFrame.
            var relevantTransform = t * relevantFrame.GetTransform();

            Point3D[] points = relevantCurve.ComputeTessellation(tolerance);
            Frame[] frames = new Frame[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                GetTangentAndNormal(points[i], relevantCurve, normalProvider, maxFaceDist, out var tangent, out var normal, is2DOp);

                var frameRoot = new Point3D(points[i].X, points[i].Y, points[i].Z);
                frameRoot.TransformBy(relevantTransform);

                // The normal gets computed before the transform of the parent, so we need to transform it again.
                normal.TransformBy(relevantTransform);
                tangent.TransformBy(relevantTransform);

                frames[i] = Frame.FromXZAxes(frameRoot, tangent, normal);
            }

            // As in the surface overload, the arc path rebuilds its own points and frames for each
            // segment.
            if (generateArcs) return GenerateArcMoves(proj, relevantCurve, normalProvider, tolerance, maxArcAngle, relevantTransform, points, frames, maxFaceDist, is2DOp);


            Frame refFrame = frames[0];
            var moves = new List<ACAMMove>();

            for (int i = 1; i < frames.Length; i++)
            {
                if (refFrame.Root.DistanceTo(frames[i].Root) < tolerance) continue;
                moves.Add(new LinearMove(proj, refFrame, frames[i]));
                refFrame = frames[i];
            }
            return moves;
        }

        /// <summary>
        /// Cuts the first StartRampLength of the path into a ramp. pathCurves is edited in place:
        /// the whole curves consumed by GetStartRampCurve are removed, and the piece left after the
        /// cut is put back at the front, so the list then starts where the ramp ends.
        /// </summary>
        public static Ramp BuildStartRamp(double tolerance, double maxFaceDist, Project project, Frame parentFrame, Frame bodyFrame, bool is2DOp, RampingSettings rampingSettings, List<ICurve> pathCurves, IEnumerable<Surface> surfaces, IEnumerable<Surface> fallbackSurfs)
        {
            Ramp ramp;
            GetStartRampCurve(rampingSettings, pathCurves, out List<ICurve> startRampSource, out CompositeCurve startCc);
            ICurve startRampCurve = null;
            // The split parameter is found by arc length. Example: source curves of lengths 3 and
            // 4 with StartRampLength 5 give a 7 long composite split at 5, leaving a piece 2 long
            // for the path.
            startCc.GetParamFromLength(rampingSettings.StartRampLength, out double startRampParam);
            startCc.SplitAt(startRampParam, out ICurve rampPart, out ICurve remainingPart);
            // A straight composite gives a line ramp and anything else gives an arc through three
            // points of the cut piece. Which split output begins at the composite's start is
            // tested rather than assumed; that output becomes the ramp and the other goes back
            // onto the path.
            if (startCc.IsLinear(tolerance, out _))
            {
                if (rampPart.StartPoint.DistanceTo(startCc.StartPoint) < tolerance)
                {
                    startRampCurve = new Line(rampPart.StartPoint, rampPart.EndPoint);
                    // Inserting at index 0 puts the leftover before the rest of the path curves,
                    // so the path continues from the ramp's end.
                    pathCurves.Insert(0, remainingPart);
                } else if (remainingPart.StartPoint.DistanceTo(startCc.StartPoint) < tolerance)
                {
                    startRampCurve = new Line(remainingPart.StartPoint, remainingPart.EndPoint);
                    pathCurves.Insert(0, rampPart);
                }
                ramp = BuildLinearRamp(project, startRampSource, startRampCurve as Line, true, surfaces, fallbackSurfs, parentFrame, bodyFrame, tolerance, maxFaceDist, is2DOp);
            }
            else
            {
                if (remainingPart.StartPoint.DistanceTo(startCc.StartPoint) < tolerance)
                {
                    // The arc passes through the piece's start, the point half the ramp length
                    // along it, and its end, so a curved start becomes one circular ramp that
                    // approximates the original shape.
                    remainingPart.GetParamFromLength(rampingSettings.StartRampLength*0.5, out var rampMidPointParam);
                    startRampCurve = new Arc(remainingPart.StartPoint, remainingPart.GetNurbsForm().PointAt(rampMidPointParam), remainingPart.EndPoint);
                    pathCurves.Insert(0, rampPart);
                } else if (rampPart.StartPoint.DistanceTo(startCc.StartPoint) < tolerance)
                {
                    rampPart.GetParamFromLength(rampingSettings.StartRampLength * 0.5, out var rampMidPointParam);
                    startRampCurve = new Arc(rampPart.StartPoint, rampPart.GetNurbsForm().PointAt(rampMidPointParam), rampPart.EndPoint);
                    pathCurves.Insert(0, remainingPart);
                }
                ramp = BuildArcRamp(project, startRampSource, startRampCurve as Arc, true, surfaces, fallbackSurfs, parentFrame, bodyFrame, tolerance, maxFaceDist, is2DOp);
            }

            return ramp;
        }

        /// <summary>
        /// Mirror of BuildStartRamp for the path's end: the last EndRampLength becomes the ramp and
        /// the leftover piece is appended to curves, so the list then ends where the ramp begins.
        /// </summary>
        public static Ramp BuildEndRamp(double tolerance, double maxFaceDist, Project project, Frame parentFrame, Frame bodyFrame, bool is2DOp, RampingSettings rampingSettings, List<ICurve> curves, IEnumerable<Surface> surfaces, IEnumerable<Surface> fallbackSurfs)
        {
            Ramp ramp;
            GetEndRampCurve(rampingSettings, curves, out List<ICurve> endRampSource, out CompositeCurve endCc);
            endCc.DebugView(System.Drawing.Color.Red, "Endramp base curve");
            ICurve endRampCurve = null;
            // Splits at total length minus EndRampLength. Example: a 30 long composite with
            // EndRampLength 5 is split 25 along it, leaving a 5 long tail as the ramp.
            endCc.GetParamFromLength(endCc.Length() - rampingSettings.EndRampLength, out var endRampParam);
            endCc.SplitAt(endRampParam, out var trimmedOutPart, out var rampPart);
            trimmedOutPart?.ICurveDebugView(new Color(), "Trimmed end ramp.");
            // As at the start, the output that ends at the composite's end point is chosen as the
            // ramp, whichever side of the split it came out on.
            if (endCc.IsLinear(tolerance, out _))
            {
                if (rampPart.EndPoint.DistanceTo(endCc.EndPoint)  < tolerance)
                {
                    endRampCurve = new Line(rampPart.StartPoint, rampPart.EndPoint);
                    // Appending keeps the leftover after the other path curves, directly before
                    // where the ramp begins.
                    curves.Add(trimmedOutPart);
                }
                else if (trimmedOutPart.EndPoint.DistanceTo(endCc.EndPoint) < tolerance)
                {
                    endRampCurve = new Line(trimmedOutPart.StartPoint, trimmedOutPart.EndPoint);
                    curves.Add(rampPart);
                }
                ramp = BuildLinearRamp(project, endRampSource, endRampCurve as Line, false, surfaces, fallbackSurfs, parentFrame, bodyFrame, tolerance, maxFaceDist, is2DOp);
            }
            else
            {
                if (rampPart.EndPoint.DistanceTo(endCc.EndPoint) < tolerance)
                {
                    // The point at half the ramp length gives the middle point of the three-point
                    // arc.
                    rampPart.GetParamFromLength(rampingSettings.EndRampLength * 0.5, out var midParam);
                    endRampCurve = new Arc(rampPart.StartPoint, rampPart.PointAt(midParam), rampPart.EndPoint);
                    curves.Add(trimmedOutPart);
                }
                else if (trimmedOutPart.EndPoint.DistanceTo(endCc.EndPoint) < tolerance)
                {
                    trimmedOutPart.GetParamFromLength(rampingSettings.EndRampLength * 0.5, out var midParam);
                    endRampCurve = new Arc(trimmedOutPart.StartPoint, trimmedOutPart.PointAt(midParam), trimmedOutPart.EndPoint);
                    curves.Add(rampPart);
                }
                
                ramp = BuildArcRamp(project, endRampSource, endRampCurve as Arc, false, surfaces, fallbackSurfs, parentFrame, bodyFrame, tolerance, maxFaceDist, is2DOp);
            }

            return ramp;
        }

        /// <summary>
        /// Moves whole curves from the front of the list into startRampSource until their summed
        /// length reaches StartRampLength, so the source can overshoot the ramp length; the list
        /// must hold at least that much length. Example: lengths 3, 4 and 6 with StartRampLength 5
        /// take the first two (sum 7) and leave the 6 in the list.
        /// </summary>
        public static void GetStartRampCurve(RampingSettings rampingSettings, List<ICurve> curves, out List<ICurve> startRampSource, out CompositeCurve startCc)
        {
            double curvesLength = 0;
            startRampSource = new List<ICurve>();
            while (curvesLength < rampingSettings.StartRampLength)
            {
                curvesLength += curves[0].Length();
                startRampSource.Add(curves[0]);
                curves.RemoveAt(0);
            }
            // The taken curves are joined into one composite so the ramp can be split off by
            // length across curve boundaries.
            startCc = new CompositeCurve(startRampSource.Select(src => src).ToFlatCurveList(false));
        }
        /// <summary>
        /// Same as GetStartRampCurve, but curves are consumed from the end of the list.
        /// </summary>
        public static void GetEndRampCurve(RampingSettings rampingSettings, List<ICurve> curves, out List<ICurve> endRampSource, out CompositeCurve endCc)
        {
            double curvesLength = 0;
            endRampSource = new List<ICurve>();
            while (curvesLength < rampingSettings.EndRampLength)
            {
                curvesLength += curves.Last().Length();
                endRampSource.Add(curves.Last());
                curves.RemoveAt(curves.Count-1);
            }
            // Curves were collected last-first; reversing restores path order so the composite
            // runs toward the path's end.
            endRampSource.Reverse();
            endCc = new CompositeCurve(endRampSource.Select(src => src).ToFlatCurveList(false));
        }

        /// <summary>
        /// Wraps a line ramp into a Ramp holding one linear move from the line's start to its end,
        /// with normals looked up at both end points. rampUp is true when called from
        /// BuildStartRamp and false from BuildEndRamp.
        /// </summary>
        public static Ramp BuildLinearRamp(
            Project proj,
            List<ICurve> rampEdges,
            Line relevantCurve,
            bool rampUp,
            IEnumerable<Surface> surfacesForNormals,
            IEnumerable<Surface> fallbackSurfs,
            Frame parentFrame,
            Frame bodyFrame,
            double tolerance, double maxFaceDist, bool is2DOp = false)
        {
            var relevantTransform = parentFrame.GetInverseTransform() * bodyFrame.GetTransform();

            Point3D[] points = relevantCurve.ComputeTessellation(tolerance);
            Frame[] frames = new Frame[points.Length];
            
            var startEdge = rampEdges.ConvertAll(re => new { Re = re, Snc = re.ClosestPointToWithMaxDist(relevantCurve.StartPoint) }).OrderBy(snc => snc.Snc.maxDistance).ToList().First();

            // Both end lookups use the ramp line itself as the edge, so each tangent is the line's
            // direction.
            GetTangentAndNormal(relevantCurve.StartPoint, relevantCurve, surfacesForNormals, fallbackSurfs, maxFaceDist, out Vector3D startTangent, out Vector3D startNormal, is2DOp);

            var rampEdgeList = rampEdges.ConvertAll(re => new { Re = re, Snc = re.ClosestPointToWithMaxDist(relevantCurve.EndPoint) });
            rampEdgeList.OrderBy(snc => snc.Snc.maxDistance).ToList();
            var start = rampEdgeList.First();

            GetTangentAndNormal(relevantCurve.EndPoint, relevantCurve, surfacesForNormals, fallbackSurfs, maxFaceDist, out Vector3D endTangent, out Vector3D endNormal, is2DOp);

            // Roots are copied before transforming because TransformBy changes the point in place,
            // and the line's own points must stay in body coordinates.
            var frameRootStart = new Point3D(relevantCurve.StartPoint.ToArray());
            var frameRootEnd = new Point3D(relevantCurve.EndPoint.ToArray());

            frameRootStart.TransformBy(relevantTransform);
            frameRootEnd.TransformBy(relevantTransform);
            // Normals and tangents were found at body-coordinate points and are transformed only
            // now, in the same way as in BuildMoves.
            endNormal.TransformBy(relevantTransform);
            startNormal.TransformBy(relevantTransform);

            startTangent.TransformBy(relevantTransform);
            endTangent.TransformBy(relevantTransform);

            Frame startFrame = Frame.FromXZAxes(frameRootStart, startTangent, startNormal);
            Frame endFrame = Frame.FromXZAxes(frameRootEnd, endTangent, endNormal);

            // Feed rate 100 and non-rapid match the other moves built here; Info holds clones of
            // the end normals, so they are separate objects from the frame axes.
            var startMove = new LinearMove(proj, startFrame, endFrame)
            {
                FeedRate = 100,
                Rapid = false,
                
                Info = new MoveInfo()
                {
                    LeadingInfo = LeadingInfo.Normal,
                    StartNormal = (Vector3D)startFrame.Z.Clone(),
                    EndNormal = (Vector3D)endFrame.Z.Clone(),
                }
            };
            // The Ramp holds the single move as its only node.
            return new Ramp(proj, rampUp, new ACAMNode[] { startMove });
        }
        /// <summary>
        /// Wraps a three-point arc ramp into a Ramp with one arc move. Unlike the linear ramp, the
        /// tangent and normal at each end come from the source curve nearest that end, so they
        /// follow the original path rather than the approximating arc.
        /// </summary>
        public static Ramp BuildArcRamp(Project proj, 
            List<ICurve> rampEdges, 
            Arc relevantCurve, 
            bool rampUp, 
            IEnumerable<Surface> surfacesForNormals, 
            IEnumerable<Surface> fallbackSurfs, 
            Frame parentFrame,
            Frame bodyFrame, 
            double tolerance, 
            double maxFaceDist, 
            bool is2DOp = false)
    
        {
            var relevantTransform = parentFrame.GetInverseTransform() * bodyFrame.GetTransform();

            // Each source curve is paired with its ClosestPointToWithMaxDist result, and the one
            // with the smallest maxDistance is taken for the start point.
            var start = rampEdges.ConvertAll(re => new { Re = re, Snc = re.ClosestPointToWithMaxDist(relevantCurve.StartPoint) }).OrderBy(snc => snc.Snc.maxDistance).ToList().First();

            GetTangentAndNormal(relevantCurve.StartPoint, start.Re, surfacesForNormals, fallbackSurfs, maxFaceDist, out Vector3D startTangent, out Vector3D startNormal, is2DOp);

            var rampEdgeList = rampEdges.ConvertAll(re => new { Re = re, Snc = re.ClosestPointToWithMaxDist(relevantCurve.EndPoint) });
            rampEdgeList = rampEdgeList.OrderBy(snc => snc.Snc.maxDistance).ToList();
            var end = rampEdgeList.First();

            // The end normal uses the source curve nearest the arc's end point, chosen the same
            // way.
            GetTangentAndNormal(relevantCurve.EndPoint, end.Re, surfacesForNormals, fallbackSurfs, maxFaceDist, out Vector3D endTangent, out Vector3D endNormal, is2DOp);

            var frameRootStart = new Point3D(relevantCurve.StartPoint.ToArray());
            var frameRootEnd = new Point3D(relevantCurve.EndPoint.ToArray());

            frameRootStart.TransformBy(relevantTransform);
            frameRootEnd.TransformBy(relevantTransform);
            endNormal.TransformBy(relevantTransform);
            startNormal.TransformBy(relevantTransform);

            startTangent.TransformBy(relevantTransform);
            endTangent.TransformBy(relevantTransform);


            Frame startFrame = Frame.FromXZAxes(frameRootStart, startTangent, startNormal);
            Frame endFrame = Frame.FromXZAxes(frameRootEnd, endTangent, endNormal);

            // The arc is moved into the parent frame, like the normals passed in.
            var rampArc = (Arc)relevantCurve.Clone();
            rampArc.TransformBy(relevantTransform);
            // The arc move takes the Z axes of the end frames as its start and end normals.
            var startMove = new ArcMove(proj, rampArc, startFrame.Z, endFrame.Z)
            {
                FeedRate = 100,
                Rapid = false,
                Info = new MoveInfo()
                {
                    LeadingInfo = LeadingInfo.Normal,
                    StartNormal = (Vector3D)startFrame.Z.Clone(),
                    EndNormal = (Vector3D)endFrame.Z.Clone(),
                }
            };

            return new Ramp(proj, rampUp, new ACAMNode[] { startMove });
        }

        /// <summary>
        /// Converts each segment of the curve into arc moves where it can. Arcs wider than
        /// constrainingAngle are split into equal sub-arcs with frames interpolated from the
        /// tessellation. Narrower arcs, and full circles cut into four arcs, become arc moves only
        /// if the normals along them stay within 2 degrees of a linear blend; otherwise they become
        /// linear moves through the tessellation frames. Lines give one linear move, and other
        /// segment types are skipped with a warning.
        /// </summary>
        private static List<ACAMMove> GenerateArcMoves(Project proj,
            ICurve relevantCurve,
            IEnumerable<Surface> surfacesForNormals,
            IEnumerable<Surface> fallbackSurfaces,
            double tolerance,
            double maxArcAngle,
            Transformation t,
            Point3D[] points,
            Frame[] frames,
            double maxFaceDist,
            bool is2DOp = false)
        {
            // NaN stands for an unset maxArcAngle and keeps the 90 degree default.
            double constrainingAngle = 90; // maximum size of an arc generated 
            if (!double.IsNaN(maxArcAngle)) {
                constrainingAngle = maxArcAngle;
            }
            var segments = new List<ICurve>();

            // A composite is handled sub-curve by sub-curve. Arc is tested before Circle because
            // an arc also passes the Circle test, as the cast to Circle below relies on.
            if (relevantCurve is CompositeCurve)
            {
                segments.AddRange(((CompositeCurve)relevantCurve).CurveList);
            }
            else
            {
                segments.Add(relevantCurve);
            }

            var moves = new List<ACAMMove>();
            for (int s = 0; s < segments.Count; s++)
            {
                var edge = segments[s];
                // The points and frames arguments are overwritten with this segment's own
                // tessellation, one frame per point; tangents and normals are still looked up
                // against the whole relevantCurve.
                points = edge.ComputeTessellation(tolerance);
                frames = new Frame[points.Length];

                for (int i = 0; i < points.Length; i++)
                {
                    GetTangentAndNormal(points[i], relevantCurve, surfacesForNormals, fallbackSurfaces, maxFaceDist, out var tangent, out var normal, is2DOp);

                    var frameRoot = new Point3D(points[i].X, points[i].Y, points[i].Z);
                    frameRoot.TransformBy(t);

                    normal.TransformBy(t);
                    tangent.TransformBy(t);

                    frames[i] = Frame.FromXZAxes(frameRoot, tangent, normal);
                }

                if (edge is Arc)
                {
                    var arc = (Arc)edge.Clone();
                    arc.TransformBy(t);
                    // The sub-arc count is the arc's angle over constrainingAngle, rounded up
                    // unless the excess is at most 0.001. Example with the 90 degree limit: 200
                    // degrees gives 2.22, so 3 sub-arcs; 180 gives exactly 2; 90.05 gives 1.0006,
                    // which stays 1 and takes the single-move path.
                    double subArcsFDuble = ((Arc)edge).AngleInDegrees / constrainingAngle;
                    int subArcs = (int)subArcsFDuble;
                    if (subArcsFDuble - subArcs > (0.001)) subArcs++;
                    if (subArcs > 1)
                    {
                        // Splitting works on a fresh untransformed clone, because the split
                        // parameters come from the untransformed edge's domain; each sub-arc is
                        // transformed only after its domain has been read.
                        arc = (Arc)edge.Clone();
                        //It's easier to split the arc into more equal sized arcs, than to pass the exact points through..
                        List<double> segmentParams = new List<double>();
                        // The split parameters divide the domain evenly: with domain 0..π and 3
                        // sub-arcs they are π/3 and 2π/3.
                        double t0 = ((Circle)edge).Domain.t0;
                        double dt = ((Circle)edge).Domain.t1 - ((Circle)edge).Domain.t0;
                        for (int i = 1; i < subArcs; i++)
                        {
                            segmentParams.Add(t0 + dt / subArcs * i);
                        }
                        List<Arc> splitArcs = new List<Arc>();
                        ICurve part1, part2;
                        foreach (var param in segmentParams)
                        {
                            // Each split keeps the first piece and goes on splitting the second,
                            // so splitArcs is in path order once the last remainder is appended
                            // after the loop.
                            arc.SplitAt(param, out part1, out part2);
                            splitArcs.Add(part1 as Arc);
                            arc = part2 as Arc;
                        }
                        splitArcs.Add(arc);

                        var subArcMoves = new List<ACAMMove>();

                        //Yes this could probably be more efficient, but in the worst case every arc gets 2 points to compare.
                        //I understand that the original frames would perfectly lerp the move ,but, who knows, experience.
                        foreach (Arc a in splitArcs)
                        {
                            // Each sub-arc's start and end parameters, measured from the edge's
                            // domain start and divided by its span, give fractions into the frame
                            // list. With domain 0..π the middle of three sub-arcs maps to
                            // 1/3..2/3, and GetInterpolatedFrame blends the tessellation frames at
                            // those fractions.
                            var startLerpF = (a.Domain.t0 - ((Arc)edge).Domain.t0) / dt;
                            var endLerpF = (a.Domain.t1 - ((Arc)edge).Domain.t0) / dt;
                            var f1 = GetInterpolatedFrame(frames, startLerpF);
                            var f2 = GetInterpolatedFrame(frames, endLerpF);

                            a.TransformBy(t);

                            //Arcs may not have identical start/end frames..  Possibly unneccesary..
                            f1.MoveTo(a.StartPoint);
                            f2.MoveTo(a.EndPoint);

                            // Each sub-arc move takes the Z axes of its interpolated frames as
                            // start and end normals; sub-arcs are not put through BuildArcMove's 2
                            // degree check.
                            var move = new ArcMove(proj, a, f1.Z, f2.Z)
                            {
                                FeedRate = 100,
                                Rapid = false,
                                Info = new MoveInfo()
                                {
                                    LeadingInfo = LeadingInfo.Normal,
                                    StartNormal = (Vector3D)f1.Z.Clone(),
                                    EndNormal = (Vector3D)f2.Z.Clone(),
                                },
                            };
                            subArcMoves.Add(move);
                        }

                        moves.AddRange(subArcMoves);
                    }
                    else
                    {
                        // A single arc becomes one arc move across all its frames if the normals
                        // pass BuildArcMove's check, and linear moves through the frames
                        // otherwise.
                        var arcMove = BuildArcMove(proj, frames, 0, frames.Length - 1, arc, t);
                        if (arcMove != null) moves.Add(arcMove);
                        else AddLinearMoves(proj, frames, moves);
                    }
                }
                else if (edge is Circle)
                {
                    var circle = (Circle)edge.Clone();
                    circle.TransformBy(t);

                    // A full circle is cut into four arcs at tessellation points a quarter of the
                    // frame count apart. Example: 17 frames give circleSplit 4, cuts at points 4,
                    // 8 and 12, and frame ranges 0-4, 4-8, 8-12 and 12-16.
                    int circleSplit = frames.Length / 4;
                    Arc[] arcSplits = new Arc[4];
                    ICurve trimmedOutCurve;
                    double param1;

                    // The cut point is transformed to match the transformed circle, and its
                    // closest parameter on that circle is the split location; each later cut is
                    // made on what remains.
                    var pointIn = points[circleSplit].Copy();
                    pointIn.TransformBy(t);
                    circle.ClosestPointTo(pointIn, out param1);
                    circle.SplitAt(param1, out trimmedOutCurve, out var restOfCircle);
                    arcSplits[0] = trimmedOutCurve as Arc;

                    pointIn = points[circleSplit * 2].Copy();
                    pointIn.TransformBy(t);
                    restOfCircle.ClosestPointTo(pointIn, out param1);
                    restOfCircle.SplitAt(param1, out trimmedOutCurve, out restOfCircle);
                    arcSplits[1] = trimmedOutCurve as Arc;

                    pointIn = points[circleSplit * 3].Copy();
                    pointIn.TransformBy(t);
                    restOfCircle.ClosestPointTo(pointIn, out param1);
                    restOfCircle.SplitAt(param1, out trimmedOutCurve, out restOfCircle);
                    arcSplits[2] = trimmedOutCurve as Arc;

                    arcSplits[3] = restOfCircle as Arc;

                    var move1 = BuildArcMove(proj, frames, 0, circleSplit, arcSplits[0], t);
                    var move2 = BuildArcMove(proj, frames, circleSplit, circleSplit * 2, arcSplits[1], t);
                    var move3 = BuildArcMove(proj, frames, circleSplit * 2, circleSplit * 3, arcSplits[2], t);
                    var move4 = BuildArcMove(proj, frames, circleSplit * 3, frames.Length - 1, arcSplits[3], t);
                    // The four arcs are used only as a set: if any fails the normal check, the
                    // whole circle becomes linear moves instead.
                    if (move1 != null && move2 != null && move3 != null && move4 != null)
                    {
                        moves.AddRange(new List<ACAMMove>() { move1, move2, move3, move4 });
                    }
                    else AddLinearMoves(proj, frames, moves);

                }
                else if (edge is Line)
                {
                    // Frames are rebuilt for the line, and the first two are joined into one move.
                    for (int i = 0; i < points.Length; i++)
                    {
                        GetTangentAndNormal(points[i], relevantCurve, surfacesForNormals, fallbackSurfaces, maxFaceDist, out var tangent, out var normal, is2DOp);

                        var frameRoot = new Point3D(points[i].X, points[i].Y, points[i].Z);

                        frameRoot.TransformBy(t);

                        normal.TransformBy(t);
                        tangent.TransformBy(t);

                        frames[i] = Frame.FromXZAxes(frameRoot, tangent, normal);
                    }

                    moves.Add(new LinearMove(proj, frames[0], frames[1]));
                }
                else
                {
                    // The segment produces no move, so the output has nothing for that stretch of
                    // the curve.
                    Log.Warning("Invalid geometry type for arc conversion. skipping.");
                }

            }
            return moves;
        }
        /// <summary>
        /// Same as the surface-based GenerateArcMoves, but tangents and normals come from the
        /// normal provider at each point.
        /// </summary>
        private static List<ACAMMove> GenerateArcMoves(Project proj, 
            ICurve relevantCurve, 
            IToolpathNormalProvider normalProvider, 
            double tolerance, 
            double maxArcAngle, 
            Transformation t, Point3D[] points, 
            Frame[] frames, 
            double maxFaceDist, bool is2DOp = false)
        {
            double constrainingAngle = 90; // maximum size of an arc generated 
            if (!double.IsNaN(maxArcAngle)) {
                constrainingAngle = maxArcAngle;
            }
            var segments = new List<ICurve>();

            if (relevantCurve is CompositeCurve)
            {
                segments.AddRange(((CompositeCurve)relevantCurve).CurveList);
            }
            else
            {
                segments.Add(relevantCurve);
            }

            var moves = new List<ACAMMove>();
            for (int s = 0; s < segments.Count; s++)
            {
                var edge = segments[s];
                points = edge.ComputeTessellation(tolerance);
                frames = new Frame[points.Length];

                for (int i = 0; i < points.Length; i++)
                {
                    GetTangentAndNormal(points[i], relevantCurve, normalProvider, maxFaceDist, out var tangent, out var normal, is2DOp);

                    var frameRoot = new Point3D(points[i].X, points[i].Y, points[i].Z);
                    frameRoot.TransformBy(t);

                    normal.TransformBy(t);
                    tangent.TransformBy(t);

                    frames[i] = Frame.FromXZAxes(frameRoot, tangent, normal);
                }

                if (edge is Arc)
                {
                    var arc = (Arc)edge.Clone();
                    arc.TransformBy(t);
                    double subArcsFDuble = ((Arc)edge).AngleInDegrees / constrainingAngle;
                    int subArcs = (int)subArcsFDuble;
                    if (subArcsFDuble - subArcs > (0.001)) subArcs++;
                    if (subArcs > 1)
                    {
                        //It's easier to split the arc into more equal sized arcs, than to pass the exact points through..
                        arc = (Arc)edge.Clone();
                        List<double> segmentParams = new List<double>();
                        double t0 = ((Circle)edge).Domain.t0;
                        double dt = ((Circle)edge).Domain.t1 - ((Circle)edge).Domain.t0;
                        for (int i = 1; i < subArcs; i++)
                        {
                            segmentParams.Add(t0 + dt / subArcs * i);
                        }
                        List<Arc> splitArcs = new List<Arc>();
                        ICurve part1, part2;
                        foreach (var param in segmentParams)
                        {
                            arc.SplitAt(param, out part1, out part2);
                            splitArcs.Add(part1 as Arc);
                            arc = part2 as Arc;
                        }
                        splitArcs.Add(arc);

                        var subArcMoves = new List<ACAMMove>();

                        //Yes this could probably be more efficient, but in the worst case every arc gets 2 points to compare.
                        //I understand that the original frames would perfectly lerp the move ,but, who knows, experience.
                        foreach (Arc a in splitArcs)
                        {
                            var startLerpF = (a.Domain.t0 - ((Arc)edge).Domain.t0) / dt;
                            var endLerpF = (a.Domain.t1 - ((Arc)edge).Domain.t0) / dt;
                            var f1 = GetInterpolatedFrame(frames, startLerpF);
                            var f2 = GetInterpolatedFrame(frames, endLerpF);

                            a.TransformBy(t);

                            //Arcs may not have identical start/end frames..  Possibly unneccesary..
                            f1.MoveTo(a.StartPoint);
                            f2.MoveTo(a.EndPoint);

                            var move = new ArcMove(proj, a, f1.Z, f2.Z)
                            {
                                FeedRate = 100,
                                Rapid = false,
                                Info = new MoveInfo()
                                {
                                    LeadingInfo = LeadingInfo.Normal,
                                    StartNormal = (Vector3D)f1.Z.Clone(),
                                    EndNormal = (Vector3D)f2.Z.Clone(),
                                },
                            };
                            subArcMoves.Add(move);
                        }

                        moves.AddRange(subArcMoves);
                    }
                    else
                    {
                        var arcMove = BuildArcMove(proj, frames, 0, frames.Length - 1, arc, t);
                        if (arcMove != null) moves.Add(arcMove);
                        else AddLinearMoves(proj, frames, moves);
                    }
                }
                else if (edge is Circle)
                {
                    var circle = (Circle)edge.Clone();
                    circle.TransformBy(t);

                    // Same four-way circle split and all-or-nothing check as in the surface-based
                    // overload.
                    int circleSplit = frames.Length / 4;
                    Arc[] arcSplits = new Arc[4];
                    ICurve trimmedOutCurve;
                    double param1;

                    var pointIn = points[circleSplit].Copy();
                    pointIn.TransformBy(t);
                    circle.ClosestPointTo(pointIn, out param1);
                    circle.SplitAt(param1, out trimmedOutCurve, out var restOfCircle);
                    arcSplits[0] = trimmedOutCurve as Arc;

                    pointIn = points[circleSplit * 2].Copy();
                    pointIn.TransformBy(t);
                    restOfCircle.ClosestPointTo(pointIn, out param1);
                    restOfCircle.SplitAt(param1, out trimmedOutCurve, out restOfCircle);
                    arcSplits[1] = trimmedOutCurve as Arc;

                    pointIn = points[circleSplit * 3].Copy();
                    pointIn.TransformBy(t);
                    restOfCircle.ClosestPointTo(pointIn, out param1);
                    restOfCircle.SplitAt(param1, out trimmedOutCurve, out restOfCircle);
                    arcSplits[2] = trimmedOutCurve as Arc;

                    arcSplits[3] = restOfCircle as Arc;

                    var move1 = BuildArcMove(proj, frames, 0, circleSplit, arcSplits[0], t);
                    var move2 = BuildArcMove(proj, frames, circleSplit, circleSplit * 2, arcSplits[1], t);
                    var move3 = BuildArcMove(proj, frames, circleSplit * 2, circleSplit * 3, arcSplits[2], t);
                    var move4 = BuildArcMove(proj, frames, circleSplit * 3, frames.Length - 1, arcSplits[3], t);
                    if (move1 != null && move2 != null && move3 != null && move4 != null)
                    {
                        moves.AddRange(new List<ACAMMove>() { move1, move2, move3, move4 });
                    }
                    else AddLinearMoves(proj, frames, moves);

                }
                else if (edge is Line)
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        GetTangentAndNormal(points[i], relevantCurve, normalProvider, maxFaceDist, out var tangent, out var normal, is2DOp);

                        var frameRoot = new Point3D(points[i].X, points[i].Y, points[i].Z);

                        frameRoot.TransformBy(t);

                        normal.TransformBy(t);
                        tangent.TransformBy(t);

                        frames[i] = Frame.FromXZAxes(frameRoot, tangent, normal);
                    }

                    moves.Add(new LinearMove(proj, frames[0], frames[1]));
                }
                else
                {
                    Log.Warning("Invalid geometry type for arc conversion. skipping.");
                }

            }
            return moves;
        }

        /// <summary>
        /// Maps a fraction in 0..1 to a real index into the frame list and blends the two frames
        /// around it. Example: 5 frames and lerpF 0.6 give real index 2.4, so frames 2 and 3 are
        /// blended with weight 0.4; lerpF 1.0 gives index 4, whose ceiling lies past the end, so
        /// the last frame is returned.
        /// </summary>
        public static Frame GetInterpolatedFrame(IList<Frame> frames, double lerpF)
        {
            //Real index
            var rI = (frames.Count-1) * lerpF;
            int indexFloor = (int)rI;
            int indexCeil = indexFloor+1; 
            // Any fraction of 1 or more lands on or beyond the last index and returns the last
            // frame.
            if (indexCeil >= frames.Count) { 
                return frames.Last().Copy();
            }
            double delta = rI - indexFloor;
            // A delta of 0 means the fraction lands exactly on a frame, which is then returned
            // without blending.
            if (delta <= 0) { 
                return frames[indexFloor].Copy();
            }
            if (delta >= 1) {
                return frames[indexCeil].Copy();
            }

            return Frame.Lerp(frames[indexFloor],frames[indexCeil],delta, true);
        }

        /// <summary>
        /// Picks a surface normal at p that is not close to the tangent. The primary surfaces are
        /// tried first with all normals and then, if the averaged result has |dot| above 0.9 with
        /// the tangent (within about 26 degrees for unit vectors), again with such normals
        /// excluded. If that still fails, the fallback surfaces go through the same two steps, and
        /// world Z is used when nothing is found.
        /// </summary>
        public static Vector3D GetNormal(Point3D p, ICurve edge, IEnumerable<Surface> surfacesForNormals, IEnumerable<Surface> fallbackSurfs, double maxFaceDist, Vector3D tangent)
        {
            Vector3D normal = new Vector3D();
            bool res = GetNormal(p, surfacesForNormals, maxFaceDist, tangent, true, out normal);

            // The retry keeps the frame's X and Z axes from ending up nearly aligned.
            if (res && Math.Abs(normal * tangent) > 0.9)
            {
                res = GetNormal(p, surfacesForNormals, maxFaceDist, tangent, false, out normal);
            }

            if (!res || Math.Abs(normal * tangent) > 0.9)
            {
                
                res = GetNormal(p, fallbackSurfs, maxFaceDist, tangent, true, out normal);
                if (res && Math.Abs(normal * tangent) > 0.9)
                {
                    res = GetNormal(p, fallbackSurfs, maxFaceDist, tangent, false, out normal);
                }
            }
            if (!res)
            {
                // World Z is the last resort, so every point still gets a frame.
                normal = new Vector3D(0, 0, 1);
            }

            // Normalizing here covers the world Z default and any surface result alike.
            normal.Normalize();
            return normal;
        }

        public static void GetTangentAndNormal(Point3D p,
            ICurve edge,
            IEnumerable<Surface> surfacesForNormals,
            IEnumerable<Surface> fallbackSurfs,
            double maxFaceDist,
            out Vector3D tangent,
            out Vector3D normal,
            bool is2DOp = false)
        {

            // The tangent comes from the parameter on the edge closest to p, so p need not lie
            // exactly on the edge. For 2D operations the normal is the world Z axis and no
            // surfaces are queried.
            edge.ClosestPointTo(p, out double edgeParam);
            tangent = edge.TangentAt(edgeParam);
            if (is2DOp)
            {
                normal = Vector3D.AxisZ;
            }
            else normal = GetNormal(p, edge, surfacesForNormals, fallbackSurfs, maxFaceDist, tangent);
        }

        public static void GetTangentAndNormal(Point3D p,
            ICurve curve,
            IToolpathNormalProvider normalProvider,
            double maxFaceDist,
            out Vector3D tangent,
            out Vector3D normal, bool is2DOp = false)
        {
            curve.ClosestPointTo(p, out double edgeParam);
            tangent = curve.TangentAt(edgeParam);
            if (is2DOp)
            {
                normal = Vector3D.AxisZ;
            }
            else
            {
                // The provider works in its own vector type, so p is converted on the way in and
                // the result converted back to an Eyeshot vector.
                normal = normalProvider.GetNormalForPoint(p.ToVector3d(), 0.2).ToEyeshotVector();
            }
        }

        /// <summary>
        /// The fallback for an arc or circle that cannot be one arc move: line moves through the
        /// tessellation frames. Steps below the fixed 0.001 distance, not below tolerance, are merged.
        /// </summary>
        private static void AddLinearMoves(Project proj, Frame[] frames, List<ACAMMove> moves)
        {
            // As in the linear path of BuildMoves, a skipped frame leaves refFrame in place, so
            // the next move starts at the last kept frame.
            var refFrame = frames[0];
            for (int i = 1; i < frames.Length; i++)
            {
                if (refFrame.Root.DistanceTo(frames[i].Root) < 0.001) continue;
                moves.Add(new LinearMove(proj, refFrame, frames[i]));
                refFrame = frames[i];
            }
        }

        /// <summary>
        /// Accepts the arc only if the normals at the interior frames track a linear blend of the
        /// end normals. Each normal is measured as its angle to the arc plane's axis, signed by the
        /// dot product, and any interior frame more than 2 degrees off the blended angle makes the
        /// method return null.
        /// </summary>
        private static ArcMove BuildArcMove(Project proj, Frame[] frames, int startIdx, int endIdx, Arc arc, Transformation t)
        {
            int indices = endIdx - startIdx + 1;
            // fraction is the blend step per frame. Example: frames 0..4 give 5 indices and steps
            // of 0.25; with end angles of 0.10 and 0.30 rad, frames 1, 2 and 3 must lie within
            // 0.035 rad of 0.15, 0.20 and 0.25.
            double fraction = 1.0 / (indices - 1);
            double lerp = fraction;
            Vector3D axis = arc.Plane.AxisZ;
            // The sign of the dot product negates the angle for normals on the far side of the
            // plane, and is zero when the normal lies in the plane, which makes the measured angle
            // 0.
            double angle1 = Vector3D.AngleBetween(axis, frames[startIdx].Z) * Math.Sign(Vector3D.Dot(axis, frames[startIdx].Z));
            double angle2 = Vector3D.AngleBetween(axis, frames[endIdx].Z) * Math.Sign(Vector3D.Dot(axis, frames[endIdx].Z));

            for (int i = startIdx + 1; i < endIdx; i++)
            {
                var prevAngle = (1 - lerp) * angle1 + lerp * angle2;
                var frameAngle = Vector3D.AngleBetween(axis, frames[i].Z) * Math.Sign(Vector3D.Dot(axis, frames[i].Z));
                if (Math.Abs(frameAngle - prevAngle) > Utility.DegToRad(2))
                {
                    return null;
                }
                lerp += fraction;
            }

            // The arc is used as given; the frames supply only the start and end normals.
            var move=new ArcMove(proj, arc, frames[startIdx].Z, frames[endIdx].Z)
            {
                FeedRate = 100,
                Rapid = false,
                Info = new MoveInfo()
                {
                    LeadingInfo = LeadingInfo.Normal,
                    StartNormal = (Vector3D)frames[startIdx].Z.Clone(),
                    EndNormal = (Vector3D)frames[endIdx].Z.Clone(),
                }
            };

            return move;
        }

        /// <summary>
        /// Averages the distinct normals of all surfaces that pass within maxFaceDist of p. A
        /// normal with dot above 0.99 against one already kept (about 8 degrees) counts once, so a
        /// point on an edge between two faces gets their bisector: normals (0,0,1) and (1,0,0) sum
        /// to (1,0,1), normalized to about (0.707, 0, 0.707). With allowParallelToTangent false,
        /// normals with |dot| above 0.9 against the tangent are left out. Returns false when no
        /// normal was kept.
        /// </summary>
        private static bool GetNormal(Point3D p, IEnumerable<Surface> surfacesForNormals, double maxFaceDist, Vector3D tangent, bool allowParallelToTangent, out Vector3D normal)
        {
            normal = new Vector3D(0, 0, 0);
            // A null sequence, an empty one, or one whose first surface is null returns false at
            // once, so the caller moves on to its next source of normals.
            if (surfacesForNormals?.FirstOrDefault() == null)
            {
                return false;
            }
            var normals = new List<Vector3D>();
            int count = 0;
            foreach (var s1 in surfacesForNormals)
            {
                s1.ClosestPointTo(p, out double u, out double v);

                Vector3D n = null;
                // Surfaces whose nearest point is maxFaceDist or more away from p contribute no
                // normal.
                if (s1.PointAt(u, v).DistanceTo(p) < maxFaceDist)
                {
                    n = s1.NormalAt(u, v);
                }
                if (n != null)
                {
                    if (!allowParallelToTangent && Math.Abs(tangent * n) > 0.90) continue;
                    if (!normals.Any(un => Vector3D.Dot(un, n) > 0.99))
                    {
                        normals.Add(n);
                        count++;
                        normal += n;
                    }
                }
            }

            normal.Normalize();
            return count > 0;
        }
    }
}
