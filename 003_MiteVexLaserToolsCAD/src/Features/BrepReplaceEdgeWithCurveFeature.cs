using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Replaces one edge of the target body with the picked curves, reshapes every edge touching
    /// its two vertices, and rebuilds the faces around them as interpolated Coons patches.
    /// </summary>
    public class BrepReplaceEdgeWithCurveFeature : AModelFeature<BrepReplaceEdgeWithCurveDefinition>
    {
        public BrepReplaceEdgeWithCurveFeature(string name, Model mdl, BrepReplaceEdgeWithCurveDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        /// <summary>
        /// The order matters: adjacent faces are gathered from the unmodified body, because the
        /// rebuilt body is only trusted to keep the same face indices, not the same adjacency
        /// lists.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            Definition.CheckTargetBody(Model, true, true);

            // The body is taken from the previous state, so repeated computes always start from
            // the unedited geometry.
            var body = new BrepWithIDs(
                Definition.TargetBody.Body.ID,
                previousState.GetBodyState(Definition.TargetBody) as devDept.Eyeshot.Entities.Brep);

            var edge = Definition.SelectedEdge.GetEdge(previousState);
            if (edge is null)
                throw new DefinitionException("Selected edge could not be found on the body.");

            int edgeIdx = BRepUtil.GetEdgeIndex(body, edge);
            if (edgeIdx < 0) throw new DefinitionException("Edge index lookup failed.");

            if (Definition.TargetCurveProfile.Count == 0)
                throw new DefinitionException("No target curve selected.");

            var targetCurve = BuildTargetCurve(Definition.TargetCurveProfile, previousState);
            if (targetCurve is null)
                throw new DefinitionException("Failed to resolve target curve geometry.");

            // Find which faces are adjacent to the edge being replaced (before replacement)
            var affectedFaceIndices = new System.Collections.Generic.HashSet<int>();
            var selectedEdgeDef = body.Edges[edgeIdx];
            for (int ei = 0; ei < body.Edges.Length; ei++)
            {
                var e = body.Edges[ei];
                // A face counts as affected if it owns the edge itself or any edge sharing either
                // endpoint, since those edges are reshaped too and their faces would otherwise
                // keep stale surfaces.
                bool isAffected = ei == edgeIdx
                    || e.StartPointIndex == selectedEdgeDef.StartPointIndex
                    || e.EndPointIndex   == selectedEdgeDef.StartPointIndex
                    || e.StartPointIndex == selectedEdgeDef.EndPointIndex
                    || e.EndPointIndex   == selectedEdgeDef.EndPointIndex;
                if (isAffected && e.Parents != null)
                    foreach (int pi in e.Parents) affectedFaceIndices.Add(pi);
            }

            // Build the new body (edge geometry + connecting-edge geometry updated)
            var newBrep = ReplaceEdgeWithCurve(body, edgeIdx, targetCurve);

            // Rebuild the body, then replace the surface only for the faces that bordered
            // the replaced edge, which are converted to Coons patches from their boundary curves.
            newBrep.Rebuild(0, false);
            // Indices are range-checked against the rebuilt body, and each face is refitted on its
            // own so one failed refit keeps its native surface without cancelling the others.
            foreach (int fi in affectedFaceIndices)
            {
                if (fi >= 0 && fi < newBrep.Faces.Length)
                {
                    try { RecomputeFaceSurfaceAsNurbs(newBrep, fi); }
                    catch { /* leave native surface on failure */ }
                }
            }

            // Both the old and new bodies are passed, presumably so the ID mapping can be carried
            // from one to the other.
            var result = new BrepWithIDs(
                Definition.TargetBody.Body.ID,
                body,
                newBrep);

            resultState.SetBodyState(Definition.TargetBody, result);
        }

        /// <summary>
        /// Combines all curve components into one ICurve spanning start→end.
        /// A single segment is returned as-is; multiple segments are joined
        /// into a CompositeCurve (preserving the original segment shapes/corners).
        /// </summary>
        private static devDept.Eyeshot.Entities.ICurve BuildTargetCurve(
            System.Collections.ObjectModel.ObservableCollection<ICurveComponent> profile,
            ModelState state)
        {
            var list = new System.Collections.Generic.List<devDept.Eyeshot.Entities.ICurve>();
            foreach (var comp in profile)
            {
                var seg = comp.GetGeometry(state);
                if (seg is null)
                    throw new DefinitionException("One of the target curve segments could not be resolved.");
                // Segments are cloned so reversing or combining them never alters the geometry
                // held by the referenced components.
                list.Add((devDept.Eyeshot.Entities.ICurve)((ICloneable)seg).Clone());
            }
            // Only reachable for an empty profile; OnCompute already rejects that case before
            // calling.
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return new devDept.Eyeshot.Entities.CompositeCurve(list);
        }

        /// <summary>
        /// Replaces the geometry of the edge at edgeIdx with a given curve,
        /// moving the two edge endpoint positions onto the curve ends.
        /// Adjacent edges get their curves rebuilt so shared endpoints stay coincident.
        /// </summary>
        private static devDept.Eyeshot.Entities.Brep ReplaceEdgeWithCurve(
            devDept.Eyeshot.Entities.Brep body,
            int edgeIdx,
            devDept.Eyeshot.Entities.ICurve targetCurve)
        {
            var edge = body.Edges[edgeIdx];

            var origP0 = body.Vertices[edge.StartPointIndex];
            var origP1 = body.Vertices[edge.EndPointIndex];
            var curveStart = targetCurve.StartPoint;
            var curveEnd = targetCurve.EndPoint;

            // Orientation is chosen by the smaller summed endpoint distance. Example: ends at 1
            // and 9 from the old start and old end matched directly sum to 10, swapped to 2, so
            // the curve is reversed.
            double distNormal  = origP0.DistanceTo(curveStart) + origP1.DistanceTo(curveEnd);
            double distReverse = origP0.DistanceTo(curveEnd)   + origP1.DistanceTo(curveStart);
            bool reversed = distReverse < distNormal;

            var newStartPos = reversed ? curveEnd   : curveStart;
            var newEndPos   = reversed ? curveStart : curveEnd;

            // Vertices, edges and faces are cloned so the input body stays unchanged and can still
            // serve as the "before" body of the result.
            var newVertices = new devDept.Eyeshot.Entities.Brep.Vertex[body.Vertices.Length];
            for (int i = 0; i < body.Vertices.Length; i++)
                newVertices[i] = body.Vertices[i].Clone() as devDept.Eyeshot.Entities.Brep.Vertex;

            var newEdges = new devDept.Eyeshot.Entities.Brep.Edge[body.Edges.Length];
            for (int i = 0; i < body.Edges.Length; i++)
                newEdges[i] = body.Edges[i].Clone() as devDept.Eyeshot.Entities.Brep.Edge;

            var newFaces = new devDept.Eyeshot.Entities.Brep.Face[body.Faces.Length];
            for (int i = 0; i < body.Faces.Length; i++)
                newFaces[i] = body.Faces[i].Clone() as devDept.Eyeshot.Entities.Brep.Face;

            // Vertex coordinates are snapped to the curve ends exactly, so the new edge and its
            // vertices coincide with no tolerance gap.
            newVertices[edge.StartPointIndex].X = newStartPos.X;
            newVertices[edge.StartPointIndex].Y = newStartPos.Y;
            newVertices[edge.StartPointIndex].Z = newStartPos.Z;

            newVertices[edge.EndPointIndex].X = newEndPos.X;
            newVertices[edge.EndPointIndex].Y = newEndPos.Y;
            newVertices[edge.EndPointIndex].Z = newEndPos.Z;

            var newCurve = (devDept.Eyeshot.Entities.ICurve)((ICloneable)targetCurve).Clone();
            if (reversed) newCurve.Reverse();
            newEdges[edgeIdx].Curve = newCurve;

            // Rebuild adjacent edges (those sharing one of the snapped vertices)
            int oldStartIdx = edge.StartPointIndex;
            int oldEndIdx   = edge.EndPointIndex;

            // Edge curves are read from the original body, while end positions come from the
            // snapped vertex array, so each connecting edge is deformed from its old shape to the
            // new ends.
            for (int i = 0; i < body.Edges.Length; i++)
            {
                if (i == edgeIdx) continue;
                var adj = body.Edges[i];

                // An edge can touch both snapped vertices, such as a second edge closing a loop
                // between them; it is then deformed at both ends in one pass.
                bool hasStart = adj.StartPointIndex == oldStartIdx || adj.StartPointIndex == oldEndIdx;
                bool hasEnd   = adj.EndPointIndex   == oldStartIdx || adj.EndPointIndex   == oldEndIdx;
                if (!hasStart && !hasEnd) continue;

                newEdges[i].Curve = RebuildConnectingEdgeCurve(
                    body, adj, newVertices[adj.StartPointIndex], newVertices[adj.EndPointIndex]);
            }

            // The 0.001 is the tolerance handed to the Brep constructor.
            return new devDept.Eyeshot.Entities.Brep(newVertices, newEdges, newFaces, null, 0.001);
        }

        /// <summary>
        /// Rebuilds an adjacent edge curve so its endpoints match new vertex positions,
        /// using a smoothstep deformation.
        ///
        /// Smoothstep: s(t) = 3t² − 2t³, s(0)=0, s(1)=1, s'(0)=s'(1)=0
        /// This gives smooth start and end departures, so the deformed curve
        /// shows no sharp corner or kink at its ends.
        ///
        /// Deformed sample: Pdef(t) = Porig(t) + (1−s(t))·δS + s(t)·δE
        ///   where δS = newStartPos − orig.StartPoint, δE = newEndPos − orig.EndPoint.
        /// Sample count and interpolation degree are configurable via parameters.
        /// </summary>
        private static devDept.Eyeshot.Entities.ICurve RebuildConnectingEdgeCurve(
            devDept.Eyeshot.Entities.Brep originalBody,
            devDept.Eyeshot.Entities.Brep.Edge originalEdge,
            devDept.Geometry.Point3D newStartPos,
            devDept.Geometry.Point3D newEndPos,
            int numSamples = 12,
            int degree = 3)
        {
            var origCurve = originalEdge.Curve;
            var origStart = originalBody.Vertices[originalEdge.StartPointIndex];
            var origEnd = originalBody.Vertices[originalEdge.EndPointIndex];

            double deltaX = newStartPos.X - origStart.X;
            double deltaY = newStartPos.Y - origStart.Y;
            double deltaZ = newStartPos.Z - origStart.Z;

            double deltaEndX = newEndPos.X - origEnd.X;
            double deltaEndY = newEndPos.Y - origEnd.Y;
            double deltaEndZ = newEndPos.Z - origEnd.Z;

            double dist = Math.Sqrt(deltaX*deltaX + deltaY*deltaY + deltaZ*deltaZ)
                        + Math.Sqrt(deltaEndX*deltaEndX + deltaEndY*deltaEndY + deltaEndZ*deltaEndZ);
            // When neither end moved (summed offset under 1e-10) the curve is returned as a clone,
            // with no resampling error added.
            if (dist < 1e-10)
                return (devDept.Eyeshot.Entities.ICurve)((ICloneable)origCurve).Clone();

            double totalLength = origCurve.Length();
            var dataPoints = new devDept.Geometry.Point3D[numSamples + 1];

            for (int i = 0; i <= numSamples; i++)
            {
                // Samples are spaced evenly by arc length, so a curve with uneven parameterisation
                // is still sampled evenly along its length. With 12 samples, i = 3 sits at a
                // quarter of the length.
                double fracLength = (double)i / numSamples;   // uniform in arc length
                double paramT;
                origCurve.GetParamFromLength(totalLength * fracLength, out paramT);
                var orig = origCurve.PointAt(paramT);

                // Smoothstep with zero derivatives at both ends.
                // Applies the start offset near t=0 and blends
                // smoothly to the end offset near t=1.
                double s = fracLength * fracLength * (3.0 - 2.0 * fracLength);

                dataPoints[i] = new devDept.Geometry.Point3D(
                    orig.X + (1.0 - s) * deltaX + s * deltaEndX,
                    orig.Y + (1.0 - s) * deltaY + s * deltaEndY,
                    orig.Z + (1.0 - s) * deltaZ + s * deltaEndZ);
            }

            // Force exact endpoint positions — smoothstep(0)=0 and smoothstep(1)=1
            // in exact arithmetic but small floating-point errors could shift them.
            dataPoints[0]          = new devDept.Geometry.Point3D(newStartPos.X, newStartPos.Y, newStartPos.Z);
            dataPoints[numSamples] = new devDept.Geometry.Point3D(newEndPos.X, newEndPos.Y, newEndPos.Z);

            return BuildInterpolatedCurve(dataPoints, degree);
        }

        /// <summary>
        /// Builds a NURBS curve of the given degree passing through all data points,
        /// using uniform parameters and averaging knots.
        /// </summary>
        private static devDept.Eyeshot.Entities.ICurve BuildInterpolatedCurve(
            devDept.Geometry.Point3D[] Q, int p)
        {
            // Needs at least p + 1 points; with the default 12 samples and degree 3 there are 13
            // points and 9 interior knots.
            int n = Q.Length - 1;
            var knots = BuildAveragingKnots(n, p);

            var uBars = new double[n + 1];
            // Parameters are uniform in index, matching the arc-length-uniform sampling done by
            // the callers.
            for (int i = 0; i <= n; i++) uBars[i] = (double)i / n;

            var controlPoints = SolveInterpolation1D(Q, uBars, knots, p);

            var weighted = new devDept.Geometry.Point4D[controlPoints.Length];
            for (int i = 0; i < controlPoints.Length; i++)
                weighted[i] = new devDept.Geometry.Point4D(controlPoints[i].X, controlPoints[i].Y, controlPoints[i].Z, 1.0);

            return new devDept.Eyeshot.Entities.Curve(p, knots, weighted, true);
        }

        /// <summary>
        /// Rebuilds a face's surface by interpolating through the points sampled
        /// along each of its boundary curves, then replaces nativeFace.Surface in-place.
        /// </summary>
        private static void RecomputeFaceSurfaceAsNurbs(devDept.Eyeshot.Entities.Brep body, int faceIdx, int gridSize = 20, int degree = 3)
        {
            var nativeFace = body.Faces[faceIdx];
            // Only the outer loop drives the patch; inner loops are ignored for the surface shape.
            if (nativeFace.Loops == null || nativeFace.Loops.Length == 0) return;

            var loop = nativeFace.Loops[0];
            var curves = new List<devDept.Eyeshot.Entities.ICurve>();

            foreach (var oriented in loop.Segments)
            {
                var curve = (devDept.Eyeshot.Entities.ICurve)((ICloneable)oriented.GetOrientedCurve(body.Edges)).Clone();
                curves.Add(curve);
            }

            // Fewer than three boundary curves cannot frame a patch, so the native surface is
            // kept.
            if (curves.Count < 3) return;

            devDept.Eyeshot.Entities.ICurve u0, u1, v0, v1;

            if (curves.Count == 3)
            {
                MapTriangleBoundaryToQuad(curves, out u0, out u1, out v0, out v1);
            }
            else if (curves.Count == 4)
            {
                // With four sides the loop runs u0, v1, then u1 and v0 backwards, so the last two
                // are reversed to make opposite sides run the same way.
                u0 = curves[0];
                v1 = curves[1];
                u1 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)curves[2]).Clone(); u1.Reverse();
                v0 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)curves[3]).Clone(); v0.Reverse();
            }
            else
            {
                MergeNSidedBoundaryToQuad(curves, out u0, out u1, out v0, out v1);
            }

            var gridPoints = ComputeCoonsGrid(u0, u1, v0, v1, gridSize);
            var patch = BuildInterpolatedSurface(gridPoints, gridSize, gridSize, degree);
            var patchBrep = patch.ConvertToBrep();
            if (patchBrep == null || patchBrep.Faces.Length == 0) return;
            // Only the surface is swapped; the face keeps its loops and trimming from the rebuilt
            // body.
            nativeFace.Surface = patchBrep.Faces[0].Surface;
        }

        /// <summary>
        /// Triangle special-case: pick the longest boundary curve and split it into two
        /// halves at its midpoint. The two halves, reversed, become u1 and v0;
        /// the other two curves become u0 and v1.
        /// </summary>
        private static void MapTriangleBoundaryToQuad(
            System.Collections.Generic.List<devDept.Eyeshot.Entities.ICurve> curves,
            out devDept.Eyeshot.Entities.ICurve u0,
            out devDept.Eyeshot.Entities.ICurve u1,
            out devDept.Eyeshot.Entities.ICurve v0,
            out devDept.Eyeshot.Entities.ICurve v1)
        {
            // Phase 1: rotate so the longest curve is c2.
            var c0 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)curves[0]).Clone();
            var c1 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)curves[1]).Clone();
            var c2 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)curves[2]).Clone();
            double L0 = c0.Length(), L1 = c1.Length(), L2 = c2.Length();

            // This rotation keeps the cyclic order c0, c1, c2, so adjacent curves still meet end
            // to start after the swap.
            if (L0 >= L1 && L0 >= L2)
            {
                var tmp = c0; c0 = c1; c1 = c2; c2 = tmp;
            }
            else if (L1 >= L0 && L1 >= L2)
            {
                var tmp = c1; c1 = c0; c0 = c2; c2 = tmp;
            }

            // Phase 2: split longest (c2) at its midpoint.
            double halfLen = c2.Length() / 2.0;
            double splitParam;
            c2.GetParamFromLength(halfLen, out splitParam);
            var splitPoint = c2.PointAt(splitParam);

            devDept.Eyeshot.Entities.ICurve halfACandidate, halfBCandidate;
            if (!c2.SplitBy(splitPoint, out halfACandidate, out halfBCandidate))
                throw new Exception("Failed to split boundary curve at midpoint.");

            // halfA = the piece whose start matches c2's original start; halfB = the other piece.
            devDept.Eyeshot.Entities.ICurve halfA, halfB;
            // SplitBy does not promise which output comes first, so the halves are sorted by which
            // one starts at c2's start.
            if (halfACandidate.StartPoint.DistanceTo(c2.StartPoint) < halfBCandidate.StartPoint.DistanceTo(c2.StartPoint))
            { halfA = halfACandidate; halfB = halfBCandidate; }
            else
            { halfA = halfBCandidate; halfB = halfACandidate; }

            u0 = c0;
            // The reversed first half becomes u1 and the reversed second half v0, which turns the
            // triangle's midpoint into the fourth corner.
            u1 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)halfA).Clone(); u1.Reverse();
            v0 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)halfB).Clone(); v0.Reverse();
            v1 = c1;
        }

        /// <summary>
        /// Merges n-sided boundary curves into a 4-sided patch so the
        /// Coons grid recomputation at the affected face works for any number of edges.
        ///
        /// Partitioning strategy (n ≥ 5):
        ///   1. Compute cumulative arc-length breakpoints at ~25%, ~50%, ~75% of the
        ///      total boundary length.
        ///   2. For each breakpoint, find the first curve whose cumulative end reaches it.
        ///   3. Ensure each split index is strictly greater than the previous AND so that
        ///      all four groups contain at least one curve.
        ///
        /// The four groups become:
        ///   G0 = curves[0 .. i0)           → u0
        ///   G1 = curves[i0 .. i1)          → v1
        ///   G2 = curves[i1 .. i2) reversed → u1
        ///   G3 = curves[i2 .. n) reversed  → v0
        /// </summary>
        private static void MergeNSidedBoundaryToQuad(
            System.Collections.Generic.List<devDept.Eyeshot.Entities.ICurve> curves,
            out devDept.Eyeshot.Entities.ICurve u0,
            out devDept.Eyeshot.Entities.ICurve u1,
            out devDept.Eyeshot.Entities.ICurve v0,
            out devDept.Eyeshot.Entities.ICurve v1)
        {
            int nCurves = curves.Count;

            // Cumulative arc-length at the start of each curve (index i).
            var cumLen = new double[nCurves + 1];
            cumLen[0] = 0.0;
            for (int i = 0; i < nCurves; i++)
                cumLen[i + 1] = cumLen[i] + curves[i].Length();
            double totalLen = cumLen[nCurves];

            // Find 3 split indices at ~25%, ~50%, ~75% of total arc length.
            var splitIdx = new int[3];
            double[] targets = { totalLen * 0.25, totalLen * 0.50, totalLen * 0.75 };
            for (int k = 0; k < 3; k++)
            {
                for (int c = 0; c < nCurves; c++)
                {
                    // If no curve reaches a target, the index stays 0; the clamping below then
                    // raises it.
                    if (cumLen[c + 1] >= targets[k])
                    {
                        splitIdx[k] = c + 1; // curves[splitIdx[k] .. ] start fresh here
                        break;
                    }
                }
            }

            // Ensure strict ordering and valid range.
            for (int k = 1; k < 3; k++)
                if (splitIdx[k] <= splitIdx[k - 1]) splitIdx[k] = splitIdx[k - 1] + 1;
            if (splitIdx[2] >= nCurves) splitIdx[2] = nCurves - 1;
            if (splitIdx[1] >= splitIdx[2]) splitIdx[1] = splitIdx[2] - 1;
            if (splitIdx[0] >= splitIdx[1]) splitIdx[0] = splitIdx[1] - 1;
            if (splitIdx[0] < 1) splitIdx[0] = 1;

            int[] starts = { 0, splitIdx[0], splitIdx[1], splitIdx[2] };
            int[] ends   = { splitIdx[0], splitIdx[1], splitIdx[2], nCurves };

            var combined = new devDept.Eyeshot.Entities.ICurve[4];
            for (int g = 0; g < 4; g++)
            {
                if (ends[g] - starts[g] == 1)
                {
                    // A single-curve group is used directly instead of being wrapped in a
                    // one-element composite.
                    combined[g] = curves[starts[g]];
                }
                else
                {
                    var groupList = new System.Collections.Generic.List<devDept.Eyeshot.Entities.ICurve>();
                    for (int c = starts[g]; c < ends[g]; c++) groupList.Add(curves[c]);
                    combined[g] = new devDept.Eyeshot.Entities.CompositeCurve(groupList);
                }
            }

            u0 = combined[0];                                                     // G0 → u0
            v1 = combined[1];                                                     // G1 → v1
            u1 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)combined[2]).Clone(); u1.Reverse(); // G2 → u1
            v0 = (devDept.Eyeshot.Entities.ICurve)((ICloneable)combined[3]).Clone(); v0.Reverse(); // G3 → v0
        }

        /// <summary>
        /// Coons patch: samples the four boundary curves uniformly by arc length and
        /// computes the bilinearly blended grid of points P(u_i,v_j).
        /// u = 0..1 left-to-right,  v = 0..1 bottom-to-top.
        /// Corners [0,0]=start(u0,v0)  [n,0]=end(u0,v1)  [0,n]=start(u1,v0)  [n,n]=end(u1,v1).
        /// </summary>
        private static devDept.Geometry.Point3D[,] ComputeCoonsGrid(
            devDept.Eyeshot.Entities.ICurve u0, devDept.Eyeshot.Entities.ICurve u1,
            devDept.Eyeshot.Entities.ICurve v0, devDept.Eyeshot.Entities.ICurve v1,
            int n)
        {
            double leftLen   = u0.Length(), rightLen = u1.Length();
            double bottomLen = v0.Length(), topLen   = v1.Length();

            var leftParams   = new double[n + 1];
            var rightParams  = new double[n + 1];
            var bottomParams = new double[n + 1];
            var topParams    = new double[n + 1];

            for (int k = 0; k <= n; k++)
            {
                // u and v use the same fraction because the grid is square, n by n.
                double fu = (double)k / n;
                u0.GetParamFromLength(leftLen * fu, out leftParams[k]);
                u1.GetParamFromLength(rightLen * fu, out rightParams[k]);
                double fv = (double)k / n;
                v0.GetParamFromLength(bottomLen * fv, out bottomParams[k]);
                v1.GetParamFromLength(topLen * fv, out topParams[k]);
            }

            // Bilinear corner patch (fixed, does not change across the grid)
            var W00 = Mid(u0.PointAt(leftParams[0]),   v0.PointAt(bottomParams[0]));
            var W10 = Mid(u0.PointAt(leftParams[n]),   v1.PointAt(topParams[0]));
            var W01 = Mid(u1.PointAt(rightParams[0]),  v0.PointAt(bottomParams[n]));
            var W11 = Mid(u1.PointAt(rightParams[n]),  v1.PointAt(topParams[n]));

            var correction = new devDept.Geometry.Point3D[n + 1, n + 1];

            for (int iv = 0; iv <= n; iv++)
            {
                double v = (double)iv / n;
                var cv0 = v0.PointAt(bottomParams[iv]);
                var cv1 = v1.PointAt(topParams[iv]);
                for (int iu = 0; iu <= n; iu++)
                {
                    double u = (double)iu / n;
                    var cu0 = u0.PointAt(leftParams[iu]);
                    var cu1 = u1.PointAt(rightParams[iu]);

                    double bcX = (1.0 - u) * (1.0 - v) * W00.X + u * (1.0 - v) * W10.X
                               + (1.0 - u) * v * W01.X + u * v * W11.X;
                    double bcY = (1.0 - u) * (1.0 - v) * W00.Y + u * (1.0 - v) * W10.Y
                               + (1.0 - u) * v * W01.Y + u * v * W11.Y;
                    double bcZ = (1.0 - u) * (1.0 - v) * W00.Z + u * (1.0 - v) * W10.Z
                               + (1.0 - u) * v * W01.Z + u * v * W11.Z;

                    // Coons formula: the ruled blend of the u boundaries plus the ruled blend of
                    // the v boundaries, minus the bilinear corner term that both count.
                    correction[iu, iv] = new devDept.Geometry.Point3D(
                        (1.0 - v) * cu0.X + v * cu1.X + (1.0 - u) * cv0.X + u * cv1.X - bcX,
                        (1.0 - v) * cu0.Y + v * cu1.Y + (1.0 - u) * cv0.Y + u * cv1.Y - bcY,
                        (1.0 - v) * cu0.Z + v * cu1.Z + (1.0 - u) * cv0.Z + u * cv1.Z - bcZ);
                }
            }

            return correction;
        }

        private static devDept.Geometry.Point3D Mid(
            devDept.Geometry.Point3D a, devDept.Geometry.Point3D b)
            => new devDept.Geometry.Point3D(
                (a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5, (a.Z + b.Z) * 0.5);

        /// <summary>
        /// Builds a NURBS surface through the full 2D grid of sample points.
        /// Exact interpolation via sequential 1D passes with the
        /// Averaging method (Piegl & Tiller eq. 9.8) for the knot vectors.
        /// </summary>
        private static devDept.Eyeshot.Entities.Surface BuildInterpolatedSurface(
            devDept.Geometry.Point3D[,] Q, int nu, int nv, int p)
        {
            var knotsU = BuildAveragingKnots(nu, p);
            var knotsV = BuildAveragingKnots(nv, p);

            var uBars = new double[nu + 1];
            var vBars = new double[nv + 1];
            for (int i = 0; i <= nu; i++) uBars[i] = (double)i / nu;
            for (int j = 0; j <= nv; j++) vBars[j] = (double)j / nv;

            // intermediate[i][j] = Q[i][j] interpolated along u only
            var intermediate = new devDept.Geometry.Point3D[nu + 1, nv + 1];
            for (int j = 0; j <= nv; j++)
            {
                var rowQ = new devDept.Geometry.Point3D[nu + 1];
                for (int i = 0; i <= nu; i++) rowQ[i] = Q[i, j];
                var rowU = SolveInterpolation1D(rowQ, uBars, knotsU, p);
                for (int i = 0; i <= nu; i++) intermediate[i, j] = rowU[i];
            }

            // finalCP[i][j] = intermediate[i][j] interpolated along v
            var finalCP = new devDept.Geometry.Point4D[nu + 1, nv + 1];
            for (int i = 0; i <= nu; i++)
            {
                var colQ = new devDept.Geometry.Point3D[nv + 1];
                for (int j = 0; j <= nv; j++) colQ[j] = intermediate[i, j];
                var colV = SolveInterpolation1D(colQ, vBars, knotsV, p);
                for (int j = 0; j <= nv; j++)
                    finalCP[i, j] = new devDept.Geometry.Point4D(colV[j].X, colV[j].Y, colV[j].Z, 1.0);
            }

            // Every weight is 1, so the surface is a plain polynomial B-spline.
            return new devDept.Eyeshot.Entities.Surface(p, knotsU, p, knotsV, finalCP);
        }

        /// <summary>
        /// Averaging method for NURBS global interpolation knot vectors
        /// with uniform parameters uBar[i] = i/n.
        /// Clamped knot vector: [0,...,0, interior averages, 1,...,1].
        /// </summary>
        private static double[] BuildAveragingKnots(int n, int p)
        {
            // A clamped knot vector for n + 1 control points of degree p holds n + p + 2 knots.
            // Example: n = 12, p = 3 gives 17 knots.
            int numKnots = n + p + 2;
            var knots = new double[numKnots];
            // Clamped ends
            for (int i = 0; i <= p; i++) knots[i] = 0.0;
            for (int i = n + 1; i <= n + p + 1; i++) knots[i] = 1.0;
            // Interior: knots[j+p] = (1/p) * sum_{i=j}^{j+p-1} uBar[i]
            // where uBar[i] = i/n
            for (int j = 1; j <= n - p; j++)
            {
                double sum = 0.0;
                for (int idx = j; idx <= j + p - 1; idx++)
                    sum += (double)idx / n;
                knots[j + p] = sum / p;
            }
            return knots;
        }

        /// <summary>
        /// Solves for n+1 NURBS control points such that the NURBS curve passes
        /// exactly through Q[0..n] at the given parameter values uBar[0..n].
        /// Uses the supplied knot vector and collocation matrix solving.
        /// </summary>
        private static devDept.Geometry.Point3D[] SolveInterpolation1D(
            devDept.Geometry.Point3D[] Q, double[] uBar, double[] knots, int p)
        {
            int n = Q.Length - 1;

            var A = new double[n + 1, n + 1];
            for (int i = 0; i <= n; i++)
            {
                int span = FindSpan(n, p, uBar[i], knots);
                var basis = EvalBasis(span, p, uBar[i], knots);
                for (int k = 0; k <= p; k++)
                {
                    // The span gives p + 1 non-zero basis functions that start at column span − p;
                    // the range check guards against spans at the clamped ends.
                    int col = span - p + k;
                    if (col >= 0 && col <= n)
                        A[i, col] = basis[k];
                }
            }

            int sys = n + 1;
            var bx = new double[sys];
            var by = new double[sys];
            var bz = new double[sys];
            for (int i = 0; i < sys; i++)
            {
                bx[i] = Q[i].X;
                by[i] = Q[i].Y;
                bz[i] = Q[i].Z;
            }

            var cpX = SolveSystem(A, bx, sys);
            var cpY = SolveSystem(A, by, sys);
            var cpZ = SolveSystem(A, bz, sys);

            var result = new devDept.Geometry.Point3D[sys];
            for (int i = 0; i < sys; i++)
                result[i] = new devDept.Geometry.Point3D(cpX[i], cpY[i], cpZ[i]);
            return result;
        }

        private static int FindSpan(int n, int p, double u, double[] U)
        {
            // A parameter at or beyond the last interior knot belongs to the final span, so u = 1
            // still gets basis functions.
            if (u >= U[n + 1]) return n;
            if (u <= U[p]) return p;
            int lo = p, hi = n + 1;
            while (hi - lo > 1)
            {
                int mid = (lo + hi) / 2;
                if (u < U[mid]) hi = mid;
                else lo = mid;
            }
            return lo;
        }

        private static double[] EvalBasis(int span, int p, double u, double[] U)
        {
            var N    = new double[p + 1];
            var left = new double[p + 1];
            var right= new double[p + 1];
            N[0] = 1.0;
            for (int j = 1; j <= p; j++)
            {
                left[j]  = u - U[span + 1 - j];
                right[j] = U[span + j] - u;
                double saved = 0.0;
                for (int r = 0; r < j; r++)
                {
                    double d = right[r + 1] + left[j - r];
                    // A zero denominator comes from repeated knots; that term is dropped instead
                    // of dividing by zero.
                    if (Math.Abs(d) < 1e-14) { N[r] = saved; saved = 0.0; continue; }
                    double tmp = N[r] / d;
                    N[r]     = saved + right[r + 1] * tmp;
                    saved    = left[j - r] * tmp;
                }
                N[j] = saved;
            }
            return N;
        }

        private static double[] SolveSystem(double[,] A, double[] b, int n)
        {
            var m = new double[n, n];
            var r = new double[n];
            for (int i = 0; i < n; i++)
            {
                r[i] = b[i];
                for (int j = 0; j < n; j++) m[i, j] = A[i, j];
            }
            // Gaussian elimination with partial pivoting, run on copies so the shared collocation
            // matrix is reused for X, Y and Z.
            for (int k = 0; k < n - 1; k++)
            {
                int piv = k;
                double maxV = Math.Abs(m[k, k]);
                for (int i = k + 1; i < n; i++)
                    { double v = Math.Abs(m[i, k]); if (v > maxV) { maxV = v; piv = i; } }
                if (piv != k) { for (int j = k; j < n; j++) { var t = m[k, j]; m[k, j] = m[piv, j]; m[piv, j] = t; } var tr = r[k]; r[k] = r[piv]; r[piv] = tr; }
                for (int i = k + 1; i < n; i++)
                {
                    double f = m[i, k] / m[k, k];
                    for (int j = k + 1; j < n; j++) m[i, j] -= f * m[k, j];
                    r[i] -= f * r[k];
                }
            }
            var x = new double[n];
            for (int i = n - 1; i >= 0; i--)
            {
                double s = r[i];
                for (int j = i + 1; j < n; j++) s -= m[i, j] * x[j];
                x[i] = s / m[i, i];
            }
            return x;
        }

        public BrepReplaceEdgeWithCurveFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepReplaceEdgeWithCurveDefinition(
                elmt.Element(XName.Get(nameof(Definition))), ctx);
        }

        /// <summary>
        /// Only a CAD model context carries what the definition needs, so any other context is
        /// rejected.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var modelCtx = ctx as CADModelSerializationContext;
            if (modelCtx is null)
                throw new Exception("BrepReplaceEdgeWithCurveFeature can only be serialized in a CADModelSerializationContext!");

            var xElmt = base.ConvertToXElement(modelCtx);
            xElmt.Add(Definition.ConvertToXElement(nameof(Definition), ctx));
            return xElmt;
        }
    }
}
