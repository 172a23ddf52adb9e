/*
 * Merges two B-rep edges, on one body or across two bodies, and then rebuilds the surfaces of the
 * faces around the moved edge. OnCompute reads the definition and resolves edge and face indices.
 * It then either snaps body B's edge onto edge A (cross-body) or hands edge replacement to
 * BRepUtil (same body), rebuilds the result and writes it to the result state. Affected faces are
 * refit by sampling a Coons grid from their boundary curves and interpolating it with a cubic
 * NURBS surface solved by Gaussian elimination; before that, the grid can be bent so the face
 * meets a reference face tangentially. ComputePreviewEntities repeats the same path against the
 * model's current state and returns a translucent body instead of storing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Merges two edges of a BREP, either on the same body or across two bodies.
    /// Adjacent faces are recomputed as NURBS Coons patches, optionally blended
    /// for tangency with the neighbouring face.
    /// </summary>
    public class BrepMergeFaceEdgesFeature : AModelFeature<BrepMergeFaceEdgesDefinition>
    {
        /// <summary>
        /// The entity collection starts empty and receives the preview body in
        /// ComputePreviewEntities.
        /// </summary>
        public BrepMergeFaceEdgesFeature(string name, Model mdl, BrepMergeFaceEdgesDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        /// <summary>
        /// Execute the edge merge operation.
        /// Same body: edge A is replaced by edge B and the adjacent faces are recomputed.
        /// Cross body: body B's edge is aligned to edge A and body B's faces are recomputed.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // The target-body check runs before any body state is read from previousState.
            Definition.CheckTargetBody(Model, true, true);

            // The body state is cast with as and wrapped in BrepWithIDs, so ResolveFaceIndex can
            // later look faces up by ID.
            var brep = new BrepWithIDs(Definition.TargetBody.Body.ID,
                previousState.GetBodyState(Definition.TargetBody) as Brep);

            // Resolve edge A
            var edgeA = Definition.SelectedEdgeA.GetEdge(previousState);
            if (edgeA == null)
                throw new DefinitionException("Selected edge A could not be found on the body.");

            // Edge indices are positions in the Brep's Edges array; a negative result means the
            // edge returned by GetEdge is not part of this body state.
            int idxA = BRepUtil.GetEdgeIndex(brep, edgeA);
            if (idxA < 0)
                throw new DefinitionException("Edge A index lookup failed.");

            // A zero or negative tolerance falls back to 0.01. For example, DistanceTolerance 0
            // becomes 0.01 before it is passed to the alignment or the edge replacement.
            double tol = Definition.DistanceTolerance.Value;
            if (tol <= 0)
                tol = 0.01;

            // A value of zero or below disables the tangential blend in both branches; values
            // above 2 are clamped later in ApplyFullFaceTangencyBlend.
            double blendInfluence = Definition.BlendInfluence.Value;

            if (Definition.IsCrossBody)
            {
                // === CROSS-BODY MERGE ===
                // Body B's edge is aligned to edge A; body A stays unchanged.
                if (Definition.TargetBodyB.Body == null)
                    throw new DefinitionException("No target body B selected for cross-body merge.");

                var brepB = new BrepWithIDs(Definition.TargetBodyB.Body.ID,
                    previousState.GetBodyState(Definition.TargetBodyB) as Brep);

                var edgeB = Definition.SelectedEdgeB.GetEdge(previousState);
                if (edgeB == null)
                    throw new DefinitionException("Selected edge B could not be found on body B.");

                int idxB = BRepUtil.GetEdgeIndex(brepB, edgeB);
                if (idxB < 0)
                    throw new DefinitionException("Edge B index lookup failed on body B.");

                // Collect edge B's parent faces (faces to recompute after modification)
                var affectedFaces = new HashSet<int>();
                // Parent faces are read from the unaligned body B. AlignEdgeCrossBody clones faces
                // and edges in index order, so these indices and idxB still address the same
                // elements in the aligned copy.
                if (((Brep)brepB).Edges[idxB].Parents != null)
                {
                    foreach (int f in ((Brep)brepB).Edges[idxB].Parents)
                        affectedFaces.Add(f);
                }
                // A face ID from the definition takes priority. When it is empty or not found, the
                // first parent face of the given edge is used, and -1 means neither resolved,
                // which disables the blend.
                int faceA = ResolveFaceIndex(brep, Definition.FaceAID.Value, ((Brep)brep).Edges[idxA]);
                int faceB = ResolveFaceIndex(brepB, Definition.FaceBID.Value, ((Brep)brepB).Edges[idxB]);

                // Align B's edge to A's vertex positions
                var alignedBodyB = AlignEdgeCrossBody(brep, idxA, brepB, idxB, tol);
                // The aligned copy is rebuilt before any surface is refit, so the refit steps work
                // on the rebuilt body.
                alignedBodyB.Rebuild(0.0, false);

                bool didBlendB = false;
                // Edge B's own index is the blend boundary here, because alignment leaves edge
                // order unchanged. Body A is passed only as the reference whose face normals are
                // sampled.
                if (blendInfluence > 0 && faceA >= 0 && faceB >= 0)
                {
                    try
                    {
                        // 20 is the grid resolution (21 x 21 samples) and 3 is the NURBS degree.
                        RecomputeFaceSurfaceAsNurbsTangential(
                            alignedBodyB, faceB, idxB, brep, faceA, 20, 3, blendInfluence);
                        didBlendB = true;
                    }
                    catch { }
                }

                // Each parent face is refit on its own; an exception on one face is caught and
                // leaves that face's surface as it was.
                foreach (int fi in affectedFaces)
                {
                    if (fi >= 0 && fi < alignedBodyB.Faces.Length)
                    {
                        // Skip the tangential-blended face — its surface is already correct
                        if (!didBlendB || fi != faceB)
                        {
                            try { RecomputeFaceSurfaceAsNurbs(alignedBodyB, fi); }
                            catch { }
                        }
                    }
                }

                // The wrapper receives both the pre-merge body B and the aligned copy.
                var resultB = new BrepWithIDs(Definition.TargetBodyB.Body.ID, brepB, alignedBodyB);
                resultState.SetBodyState(Definition.TargetBodyB, resultB);
                // Body A unchanged
                resultState.SetBodyState(Definition.TargetBody, brep);
                return;
            }

            // === SAME-BODY MERGE ===
            var edgeB2 = Definition.SelectedEdgeB.GetEdge(previousState);
            if (edgeB2 == null)
                throw new DefinitionException("Selected edge B could not be found on the body.");

            int idxB2 = BRepUtil.GetEdgeIndex(brep, edgeB2);
            if (idxB2 < 0)
                throw new DefinitionException("Edge B index lookup failed.");

            // Collect faces that reference edge B — they'll be recomputed
            var affectedFaces2 = new HashSet<int>();
            // Parent faces of edge B are taken before replacement; the range check in the refit
            // loop skips any index beyond the modified body's face count.
            if (((Brep)brep).Edges[idxB2].Parents != null)
            {
                foreach (int f in ((Brep)brep).Edges[idxB2].Parents)
                    affectedFaces2.Add(f);
            }

            int faceA2 = ResolveFaceIndex(brep, Definition.FaceAID.Value, ((Brep)brep).Edges[idxA]);
            int faceB2 = ResolveFaceIndex(brep, Definition.FaceBID.Value, ((Brep)brep).Edges[idxB2]);

            // Replace edge A with edge B on the adjacent faces
            var modifiedBrep = BRepUtil.ReplaceEdgeOnFace((Brep)brep, idxA, idxB2, tol);
            modifiedBrep.Rebuild(0.0, false);

            bool tangentialBlendApplied = false;
            if (blendInfluence > 0 && faceA2 >= 0 && faceB2 >= 0)
            {
                // The first edge shared by faces A and B in the modified body becomes the boundary
                // to blend along. When no edge is shared, the blend is skipped and faceB2 is refit
                // like the other faces.
                int sharedEdgeIdx = ResolveSharedEdgeIndex(modifiedBrep, faceA2, faceB2);
                if (sharedEdgeIdx >= 0)
                {
                    try
                    {
                        // The target and reference are the same body here: face B is reshaped to
                        // leave the shared edge tangent to face A.
                        RecomputeFaceSurfaceAsNurbsTangential(
                            modifiedBrep, faceB2, sharedEdgeIdx,
                            modifiedBrep, faceA2, 20, 3, blendInfluence);
                        tangentialBlendApplied = true;
                    }
                    catch { }
                }
            }

            // Recompute affected faces as NURBS.
            foreach (int fi in affectedFaces2)
            {
                if (fi >= 0 && fi < modifiedBrep.Faces.Length)
                {
                    if (!tangentialBlendApplied || fi != faceB2)
                    {
                        try { RecomputeFaceSurfaceAsNurbs(modifiedBrep, fi); }
                        catch { }
                    }
                }
            }

            // Blended face still needs NURBS recompute if tangential was skipped
            if (!tangentialBlendApplied && faceB2 >= 0 && faceB2 < modifiedBrep.Faces.Length &&
                affectedFaces2.Contains(faceB2))
            {
                try { RecomputeFaceSurfaceAsNurbs(modifiedBrep, faceB2); }
                catch { }
            }

            // Update result
            var result = new BrepWithIDs(Definition.TargetBody.Body.ID, brep, modifiedBrep);
            resultState.SetBodyState(Definition.TargetBody, result);
        }

        /// <summary>
        /// Preview the result without committing to the model.
        /// </summary>
        public List<Entity> ComputePreviewEntities()
        {
            // Entities is cleared first, and the body is added as the last step, so any early
            // return or exception yields an empty list.
            try
            {
                Entities.Clear();
                // The preview reads Model.CurrentState rather than a state handed in by the
                // compute pipeline.
                var ms = Model.CurrentState;
                var targetBodyRef = Definition.TargetBody;
                if (targetBodyRef?.Body == null)
                    return Entities.OwnedEntities;

                var brep = new BrepWithIDs(targetBodyRef.Body.ID,
                    ms.GetBodyState(targetBodyRef) as Brep);

                var edgeA = Definition.SelectedEdgeA.GetEdge(ms);
                var edgeB2 = Definition.SelectedEdgeB.GetEdge(ms);
                if (edgeA == null || edgeB2 == null)
                    return Entities.OwnedEntities;

                int idxA = BRepUtil.GetEdgeIndex(brep, edgeA);
                // In cross-body mode 0 only lets the check below pass; the real index of edge B is
                // looked up on body B further down.
                int idxB2 = Definition.IsCrossBody ? 0 : BRepUtil.GetEdgeIndex(brep, edgeB2);
                if (idxA < 0 || idxB2 < 0)
                    return Entities.OwnedEntities;

                double tol = Definition.DistanceTolerance.Value;
                if (tol <= 0)
                    tol = 0.01;

                double blendInfluence = Definition.BlendInfluence.Value;

                int faceA = ResolveFaceIndex(brep, Definition.FaceAID.Value, ((Brep)brep).Edges[idxA]);
                int faceB;
                Brep modifiedBrep;

                if (Definition.IsCrossBody)
                {
                    // Cross-body preview: align B's edge to A's
                    var brepB = new BrepWithIDs(Definition.TargetBodyB.Body.ID,
                        ms.GetBodyState(Definition.TargetBodyB) as Brep);
                    // In the cross-body preview, edge B's index is taken on body B's state.
                    idxB2 = BRepUtil.GetEdgeIndex(brepB, edgeB2);
                    if (idxB2 < 0)
                        return Entities.OwnedEntities;
                    faceB = ResolveFaceIndex(brepB, Definition.FaceBID.Value, ((Brep)brepB).Edges[idxB2]);
                    // In cross-body mode the previewed body is the aligned copy of body B, not
                    // body A.
                    modifiedBrep = AlignEdgeCrossBody(brep, idxA, brepB, idxB2, tol);
                }
                else
                {
                    faceB = ResolveFaceIndex(brep, Definition.FaceBID.Value, ((Brep)brep).Edges[idxB2]);
                    modifiedBrep = BRepUtil.ReplaceEdgeOnFace((Brep)brep, idxA, idxB2, tol);
                }

                modifiedBrep.Rebuild(0.0, false);

                // In preview, always show the tangential result
                if (blendInfluence > 0 && faceA >= 0 && faceB >= 0)
                {
                    // Cross-body uses edge B's own index, because alignment keeps edge order;
                    // same-body looks up the edge shared by the two faces.
                    int targetEdgeIdx = Definition.IsCrossBody
                        ? idxB2
                        : ResolveSharedEdgeIndex(modifiedBrep, faceA, faceB);
                    if (targetEdgeIdx >= 0)
                    {
                        var refBody = Definition.IsCrossBody ? brep : modifiedBrep;
                        RecomputeFaceSurfaceAsNurbsTangential(
                            modifiedBrep, faceB, targetEdgeIdx, refBody, faceA, 20, 3, blendInfluence);
                    }
                }

                // Alpha 100 of 255 makes the preview translucent.
                modifiedBrep.Color = System.Drawing.Color.FromArgb(100, System.Drawing.Color.LightBlue);
                Entities.Add(modifiedBrep);
            }
            catch
            {
                // Preview failure is non-fatal
            }

            return Entities.OwnedEntities;
        }

        /// <summary>
        /// Aligns two edges from different bodies so they share the same endpoint vertex positions.
        /// Body A remains untouched.  In a copy of body B, edge N's vertices are snapped to 
        /// coincide with edge M's vertices (orientation determined by distance check).
        /// </summary>
        private static Brep AlignEdgeCrossBody(Brep bodyA, int edgeAIdx, Brep bodyB, int edgeBIdx, double distTol)
        {
            var edgeA = bodyA.Edges[edgeAIdx];
            var edgeB = bodyB.Edges[edgeBIdx];

            // Get world-space vertex positions
            Point3D aStart = bodyA.Vertices[edgeA.StartPointIndex];
            Point3D aEnd = bodyA.Vertices[edgeA.EndPointIndex];
            Point3D bStart = bodyB.Vertices[edgeB.StartPointIndex];
            Point3D bEnd = bodyB.Vertices[edgeB.EndPointIndex];

            // Distance check: forward vs reverse orientation
            double fwd = aStart.DistanceTo(bStart) + aEnd.DistanceTo(bEnd);
            double rev = aStart.DistanceTo(bEnd) + aEnd.DistanceTo(bStart);
            bool useReversed = (rev < fwd);

            double startDist = useReversed ? aStart.DistanceTo(bEnd) : aStart.DistanceTo(bStart);
            double endDist = useReversed ? aEnd.DistanceTo(bStart) : aEnd.DistanceTo(bEnd);

            // Each endpoint gap is checked against the tolerance separately; in the example both
            // gaps of 0.005 pass a tolerance of 0.01.
            if (startDist > distTol || endDist > distTol)
            {
                throw new DefinitionException(
                    $"Edge vertices are too far apart for cross-body alignment " +
                    $"(start gap: {startDist:F4}, end gap: {endDist:F4}, tolerance: {distTol:F4}).");
            }

            // Clone Body B's topology
            var verticesB = new Brep.Vertex[bodyB.Vertices.Length];
            // Vertices, edges and faces are cloned in index order, so every index taken from body
            // B still addresses the matching element of the new body.
            for (int i = 0; i < bodyB.Vertices.Length; i++)
                verticesB[i] = (Brep.Vertex)bodyB.Vertices[i].Clone();

            var edgesB = new Brep.Edge[bodyB.Edges.Length];
            for (int i = 0; i < bodyB.Edges.Length; i++)
                edgesB[i] = (Brep.Edge)bodyB.Edges[i].Clone();

            var facesB = new Brep.Face[bodyB.Faces.Length];
            for (int i = 0; i < bodyB.Faces.Length; i++)
                facesB[i] = (Brep.Face)bodyB.Faces[i].Clone();

            // Snap B's edge vertices to world-space positions from A, preserving orientation
            Point3D targetForStart = useReversed ? aEnd : aStart;
            Point3D targetForEnd = useReversed ? aStart : aEnd;

            // With a reversed orientation, B's start vertex takes A's end position and B's end
            // vertex takes A's start position.
            verticesB[edgeB.StartPointIndex].X = targetForStart.X;
            verticesB[edgeB.StartPointIndex].Y = targetForStart.Y;
            verticesB[edgeB.StartPointIndex].Z = targetForStart.Z;
            verticesB[edgeB.EndPointIndex].X = targetForEnd.X;
            verticesB[edgeB.EndPointIndex].Y = targetForEnd.Y;
            verticesB[edgeB.EndPointIndex].Z = targetForEnd.Z;

            // Share the exact same curve geometry from A
            var sharedCurve = (ICurve)((ICloneable)edgeA.Curve).Clone();
            if (useReversed)
                sharedCurve.Reverse();
            edgesB[edgeBIdx].Curve = sharedCurve;

            // Both callers call Rebuild on the returned body before refitting surfaces.
            return new Brep(verticesB, edgesB, facesB, null, 0.001);
        }

        /// <summary>
        /// Recompute a face surface as a NURBS Coons patch built from its boundary curves.
        /// </summary>
        public static void RecomputeFaceSurfaceAsNurbs(Brep body, int faceIdx, int gridSize = 20, int degree = 3)
        {
            var face = body.Faces[faceIdx];
            // A face without loop data has no boundary to rebuild from and keeps its current
            // surface.
            if (face.Loops == null || face.Loops.Length == 0)
                return;

            if (face.Loops.Length > 1)
            {
                // For faces with inner loops (holes), skip recomputation
                // to avoid breaking the planar face topology.
                return;
            }

            var loop = face.Loops[0];

            // Collect boundary curves
            var curves = new List<ICurve>();
            foreach (var seg in loop.Segments)
            {
                // Curves are collected in loop order and orientation; the quad mappings below rely
                // on consecutive curves joining end to start.
                var curve = seg.GetOrientedCurve(body.Edges);
                // The clones are what the mapping steps split, reverse or group, instead of the
                // body's own edge curve objects.
                var c = (ICurve)((ICloneable)curve).Clone();
                curves.Add(c);
            }

            // Fewer than three segments cannot bound a patch, so the face is left unchanged.
            if (curves.Count < 3)
                return;

            ICurve u0, u1, v0, v1;

            if (curves.Count == 3)
            {
                // Triangular face — map to a quad boundary.
                MapTriangleBoundaryToQuad(curves, out u0, out u1, out v0, out v1);
            }
            else if (curves.Count == 4)
            {
                // Standard 4-sided case — direct mapping.
                u0 = curves[0];
                // For a loop P0→P1→P2→P3→P0: u0 = P0→P1, v1 = P1→P2, u1 = P3→P2 and v0 = P0→P3.
                // Both u curves then run from the v0 side to the v1 side, and both v curves run
                // from u0 to u1, the layout ComputeCoonsGrid assumes for its corners.
                v1 = curves[1];
                u1 = (ICurve)((ICloneable)curves[2]).Clone();
                u1.Reverse();
                v0 = (ICurve)((ICloneable)curves[3]).Clone();
                v0.Reverse();
            }
            else
            {
                // N-sided (N > 4) — merge curves into 4 groups.
                MergeNSidedBoundaryToQuad(curves, out u0, out u1, out v0, out v1);
            }

            // Build Coons patch from 4 boundary curves
            var grid = ComputeCoonsGrid(u0, u1, v0, v1, gridSize);
            // The grid has (gridSize + 1) squared points; with 20 that is 441 samples, fitted by
            // one surface of the given degree.
            var nurbs = BuildInterpolatedSurface(grid, gridSize, gridSize, degree);

            // Take the surface of the first face of the converted patch
            var brepPatch = nurbs.ConvertToBrep();
            if (brepPatch != null && brepPatch.Faces.Length > 0)
                face.Surface = brepPatch.Faces[0].Surface;
        }

        // ── NURBS helpers ──────────────────────────────────────

        /// <summary>
        /// For a triangular face, move the longest boundary last, split it at its
        /// midpoint and use the two halves as the remaining quad boundaries.
        /// </summary>
        private static void MapTriangleBoundaryToQuad(
            List<ICurve> curves,
            out ICurve u0, out ICurve u1, out ICurve v0, out ICurve v1)
        {
            var a = (ICurve)((ICloneable)curves[0]).Clone();
            var b = (ICurve)((ICloneable)curves[1]).Clone();
            var c = (ICurve)((ICloneable)curves[2]).Clone();

            double la = a.Length();
            double lb = b.Length();
            double lc = c.Length();

            // Move the longest curve into c
            if (la >= lb && la >= lc)
            {
                var tmp = a; a = b; b = c; c = tmp;
            }
            else if (lb >= la && lb >= lc)
            {
                var tmp = b; b = a; a = c; c = tmp;
            }

            // Split the longest curve (c) at its length midpoint
            double tMid;
            // The half-length is mapped to a curve parameter, so the split sits at the length
            // midpoint even when the parameterisation is uneven.
            c.GetParamFromLength(c.Length() / 2.0, out tMid);
            var splitPoint = c.PointAt(tMid);
            ICurve curve1, curve2;
            if (!c.SplitBy(splitPoint, out curve1, out curve2))
                throw new Exception("Failed to split boundary curve at midpoint.");

            // Determine orientation of each half
            ICurve first, second;
            // The piece whose start lies nearer c's start is treated as the first half, whatever
            // order SplitBy returned the pieces in.
            if (curve1.StartPoint.DistanceTo(c.StartPoint) < curve2.StartPoint.DistanceTo(c.StartPoint))
            { first = curve1; second = curve2; }
            else { first = curve2; second = curve1; }

            //   u0 = a
            //   u1 = reversed(first)
            //   v0 = reversed(second)
            //   v1 = b
            u0 = a;
            u1 = (ICurve)((ICloneable)first).Clone(); u1.Reverse();
            v0 = (ICurve)((ICloneable)second).Clone(); v0.Reverse();
            v1 = b;
        }

        /// <summary>
        /// For faces with more than 4 boundary segments, merge consecutive curves
        /// into 4 groups by cumulative arc length.  Boundaries are split at the
        /// 25 %, 50 %, and 75 % arc-length points.
        /// </summary>
        private static void MergeNSidedBoundaryToQuad(
            List<ICurve> curves,
            out ICurve u0, out ICurve u1, out ICurve v0, out ICurve v1)
        {
            int n = curves.Count;

            // Cumulative arc lengths
            double[] cumLen = new double[n + 1];
            cumLen[0] = 0;
            // cumLen[k] is the total length of the first k curves, so cumLen[n] is the whole loop
            // perimeter.
            for (int i = 0; i < n; i++)
                cumLen[i + 1] = cumLen[i] + curves[i].Length();

            double total = cumLen[n];

            // Find split indices closest to 25 %, 50 %, 75 %
            int[] splitIdx = new int[3];
            double[] targets = { total * 0.25, total * 0.50, total * 0.75 };
            // For each target, the first prefix whose cumulative length reaches it sets the split.
            // A split index k places a group boundary after curve k - 1, and an unreached target
            // leaves 0.
            for (int t = 0; t < 3; t++)
            {
                for (int i = 0; i < n; i++)
                {
                    if (cumLen[i + 1] >= targets[t])
                    {
                        splitIdx[t] = i + 1;
                        break;
                    }
                }
            }

            // Ensure boundaries between consecutive splits are non-empty
            for (int t = 1; t < 3; t++)
            {
                // Equal split indices would leave a group empty, so each later split is pushed at
                // least one past the previous one.
                if (splitIdx[t] <= splitIdx[t - 1])
                    splitIdx[t] = splitIdx[t - 1] + 1;
            }

            // Clamp to valid range
            if (splitIdx[2] >= n)
                splitIdx[2] = n - 1;
            if (splitIdx[1] >= splitIdx[2])
                splitIdx[1] = splitIdx[2] - 1;
            if (splitIdx[0] >= splitIdx[1])
                splitIdx[0] = splitIdx[1] - 1;
            if (splitIdx[0] < 1)
                splitIdx[0] = 1;

            int[] groupStart = { 0, splitIdx[0], splitIdx[1], splitIdx[2] };
            int[] groupEnd = { splitIdx[0], splitIdx[1], splitIdx[2], n };
            ICurve[] group = new ICurve[4];

            for (int g = 0; g < 4; g++)
            {
                // A single-curve group is used as is; longer groups become a CompositeCurve of
                // consecutive loop curves, which already join end to start.
                if (groupEnd[g] - groupStart[g] == 1)
                {
                    group[g] = curves[groupStart[g]];
                }
                else
                {
                    var list = new List<ICurve>();
                    for (int i = groupStart[g]; i < groupEnd[g]; i++)
                        list.Add(curves[i]);
                    group[g] = new CompositeCurve(list);
                }
            }

            // The groups are oriented as in the four-sided case: groups 2 and 3 are reversed so
            // the opposite sides run in matching directions.
            u0 = group[0];
            v1 = group[1];
            u1 = (ICurve)((ICloneable)group[2]).Clone(); u1.Reverse();
            v0 = (ICurve)((ICloneable)group[3]).Clone(); v0.Reverse();
        }

        /// <summary>
        /// Compute Coons patch grid (n+1 x n+1 points) from 4 boundary curves.
        /// </summary>
        private static Point3D[,] ComputeCoonsGrid(
            ICurve u0, ICurve u1, ICurve v0, ICurve v1, int n)
        {
            double la = u0.Length(), lb = u1.Length();
            double lc = v0.Length(), ld = v1.Length();

            var paramA = new double[n + 1];
            var paramB = new double[n + 1];
            var paramC = new double[n + 1];
            var paramD = new double[n + 1];

            // Samples are spaced by arc length, not by parameter: for n = 20, sample i lies at
            // i/20 of each curve's length.
            for (int i = 0; i <= n; i++)
            {
                double frac = (double)i / n;
                u0.GetParamFromLength(la * frac, out paramA[i]);
                u1.GetParamFromLength(lb * frac, out paramB[i]);
            }
            for (int j = 0; j <= n; j++)
            {
                double frac = (double)j / n;
                v0.GetParamFromLength(lc * frac, out paramC[j]);
                v1.GetParamFromLength(ld * frac, out paramD[j]);
            }

            // Four corners (midpoints of the two boundary ends meeting there)
            var pA = Mid(u0.PointAt(paramA[0]), v0.PointAt(paramC[0]));
            var pB = Mid(u0.PointAt(paramA[n]), v1.PointAt(paramD[0]));
            var pC = Mid(u1.PointAt(paramB[0]), v0.PointAt(paramC[n]));
            var pD = Mid(u1.PointAt(paramB[n]), v1.PointAt(paramD[n]));

            var grid = new Point3D[n + 1, n + 1];

            for (int j = 0; j <= n; j++)
            {
                double fy = (double)j / n;
                var v0pt = v0.PointAt(paramC[j]);
                var v1pt = v1.PointAt(paramD[j]);

                for (int i = 0; i <= n; i++)
                {
                    double fx = (double)i / n;
                    // At fx = fy = 0 the formula gives u0(0) + v0(0) − pA, which equals pA when
                    // both curve ends coincide. Along j = 0 it reduces to u0 plus a correction
                    // that vanishes when the corners match the curve ends.
                    var u0pt = u0.PointAt(paramA[i]);
                    var u1pt = u1.PointAt(paramB[i]);

                    // Coons patch: point = u_curve + v_curve - bilinear_corners
                    var result = new Point3D(
                        (1-fy)*u0pt.X + fy*u1pt.X + (1-fx)*v0pt.X + fx*v1pt.X
                            - ((1-fx)*(1-fy)*pA.X + fx*(1-fy)*pB.X + (1-fx)*fy*pC.X + fx*fy*pD.X),
                        (1-fy)*u0pt.Y + fy*u1pt.Y + (1-fx)*v0pt.Y + fx*v1pt.Y
                            - ((1-fx)*(1-fy)*pA.Y + fx*(1-fy)*pB.Y + (1-fx)*fy*pC.Y + fx*fy*pD.Y),
                        (1-fy)*u0pt.Z + fy*u1pt.Z + (1-fx)*v0pt.Z + fx*v1pt.Z
                            - ((1-fx)*(1-fy)*pA.Z + fx*(1-fy)*pB.Z + (1-fx)*fy*pC.Z + fx*fy*pD.Z)
                    );

                    // Index i runs along u0/u1 and j along v0/v1; the side numbering in
                    // TryGetStripPointIndices and the U-then-V solve in BuildInterpolatedSurface
                    // use the same layout.
                    grid[i, j] = result;
                }
            }

            return grid;
        }

        private static Point3D Mid(Point3D a, Point3D b)
        {
            return new Point3D(
                (a.X + b.X) * 0.5,
                (a.Y + b.Y) * 0.5,
                (a.Z + b.Z) * 0.5
            );
        }

        /// <summary>
        /// Build a single NURBS surface from a grid of points using global interpolation.
        /// </summary>
        private static devDept.Eyeshot.Entities.Surface BuildInterpolatedSurface(
            Point3D[,] Q, int nu, int nv, int p)
        {
            double[] knotsU = BuildAveragingKnots(nu, p);
            double[] knotsV = BuildAveragingKnots(nv, p);

            // Interpolation parameters are uniform, i/nu; the grid points are already spaced by
            // arc length.
            var uBar = new double[nu + 1];
            var vBar = new double[nv + 1];
            for (int i = 0; i <= nu; i++) uBar[i] = (double)i / nu;
            for (int j = 0; j <= nv; j++) vBar[j] = (double)j / nv;

            // Surface U interpolation
            var points = new Point3D[nu + 1, nv + 1];
            // This is a tensor-product solve: each column is interpolated along U, then each row
            // of those intermediate points along V. The resulting control points make the surface
            // pass through every grid point.
            for (int j = 0; j <= nv; j++)
            {
                var col = new Point3D[nu + 1];
                for (int i = 0; i <= nu; i++) col[i] = Q[i, j];
                var result = SolveInterpolation1D(col, uBar, knotsU, p);
                for (int i = 0; i <= nu; i++) points[i, j] = result[i];
            }

            // Surface V interpolation
            var weightPoints = new Point4D[nu + 1, nv + 1];
            for (int i = 0; i <= nu; i++)
            {
                var row = new Point3D[nv + 1];
                for (int j = 0; j <= nv; j++) row[j] = points[i, j];
                var result = SolveInterpolation1D(row, vBar, knotsV, p);
                // Every weight is 1, so the surface is a non-rational B-spline.
                for (int j = 0; j <= nv; j++)
                    weightPoints[i, j] = new Point4D(result[j].X, result[j].Y, result[j].Z, 1.0);
            }

            return new devDept.Eyeshot.Entities.Surface(p, knotsU, p, knotsV, weightPoints);
        }

        /// <summary>
        /// The knot vector has n + p + 2 entries: p + 1 zeros, p + 1 ones, and n − p interior
        /// knots, each the average of p consecutive parameters i/n. Example n = 4, p = 3: U =
        /// 0,0,0,0, (1/4 + 2/4 + 3/4)/3 = 0.5, 1,1,1,1.
        /// </summary>
        private static double[] BuildAveragingKnots(int n, int p)
        {
            var U = new double[n + p + 2];
            for (int i = 0; i <= p; i++) U[i] = 0.0;
            for (int i = n + 1; i <= n + p + 1; i++) U[i] = 1.0;
            for (int j = 1; j <= n - p; j++)
            {
                double sum = 0;
                for (int i = j; i <= j + p - 1; i++) sum += (double)i / n;
                U[j + p] = sum / p;
            }
            return U;
        }

        private static Point3D[] SolveInterpolation1D(Point3D[] Q, double[] uBar, double[] knots, int p)
        {
            int n = Q.Length - 1;
            // A is the collocation matrix, with A[i, col] = basis function col evaluated at
            // uBar[i]; each row has at most p + 1 nonzero entries.
            var A = new double[n + 1, n + 1];
            for (int i = 0; i <= n; i++)
            {
                int span = FindSpan(n, p, uBar[i], knots);
                var N = EvalBasis(span, p, uBar[i], knots);
                for (int j = 0; j <= p; j++)
                {
                    int col = span - p + j;
                    // Columns outside 0..n are dropped, so the matrix stays square at (n + 1) x (n
                    // + 1).
                    if (col >= 0 && col <= n) A[i, col] = N[j];
                }
            }

            int size = n + 1;
            var vX = new double[size]; var vY = new double[size]; var vZ = new double[size];
            for (int i = 0; i < size; i++)
            {
                vX[i] = Q[i].X; vY[i] = Q[i].Y; vZ[i] = Q[i].Z;
            }

            // The same matrix is solved once per coordinate; SolveSystem works on copies, so A can
            // be reused for all three.
            var returnX = SolveSystem(A, vX, size);
            var returnY = SolveSystem(A, vY, size);
            var returnZ = SolveSystem(A, vZ, size);

            var result = new Point3D[size];
            for (int i = 0; i < size; i++)
                result[i] = new Point3D(returnX[i], returnY[i], returnZ[i]);

            return result;
        }

        private static int FindSpan(int n, int p, double u, double[] U)
        {
            // u at or beyond U[n+1], the first of the closing knots, maps to the last span n, so u
            // = 1 evaluates at the end of the curve.
            if (u >= U[n + 1]) return n;
            if (u <= U[p]) return p;
            int lo = p, hi = n + 1;
            // Binary search keeps U[lo] <= u < U[hi] until the two are adjacent.
            while (hi - lo > 1)
            {
                int mid = (lo + hi) / 2;
                if (u < U[mid]) hi = mid;
                else lo = mid;
            }
            return lo;
        }

        private static double[] EvalBasis(int span, int p, double u, double[] knots)
        {
            var N = new double[p + 1];
            var left = new double[p + 1];
            var right = new double[p + 1];
            // The triangular recurrence builds the p + 1 basis functions that are nonzero in the
            // span, one degree at a time.
            N[0] = 1.0;
            for (int j = 1; j <= p; j++)
            {
                left[j] = u - knots[span + 1 - j];
                right[j] = knots[span + j] - u;
                double saved = 0.0;
                for (int i = 0; i < j; i++)
                {
                    double denom = right[i + 1] + left[j - i];
                    // A near-zero denominator comes from repeated knots; that term is treated as
                    // zero instead of dividing.
                    if (Math.Abs(denom) < 1e-14)
                    {
                        N[i] = saved;
                        saved = 0.0;
                        continue;
                    }
                    double temp = N[i] / denom;
                    N[i] = saved + right[i + 1] * temp;
                    saved = left[j - i] * temp;
                }
                N[j] = saved;
            }
            return N;
        }

        private static double[] SolveSystem(double[,] A, double[] b, int n)
        {
            // The matrix and right-hand side are copied, so elimination leaves the caller's A and
            // b unchanged.
            var M = new double[n, n];
            var rhs = new double[n];
            for (int i = 0; i < n; i++)
            {
                rhs[i] = b[i];
                for (int j = 0; j < n; j++) M[i, j] = A[i, j];
            }

            // Forward elimination uses partial pivoting: the row with the largest magnitude in
            // column k is swapped up before the rows below are reduced.
            for (int k = 0; k < n - 1; k++)
            {
                int pivot = k;
                double maxVal = Math.Abs(M[k, k]);
                for (int i = k + 1; i < n; i++)
                {
                    double v = Math.Abs(M[i, k]);
                    if (v > maxVal) { maxVal = v; pivot = i; }
                }
                if (pivot != k)
                {
                    for (int j = k; j < n; j++) { var t = M[k, j]; M[k, j] = M[pivot, j]; M[pivot, j] = t; }
                    double t2 = rhs[k]; rhs[k] = rhs[pivot]; rhs[pivot] = t2;
                }
                for (int i = k + 1; i < n; i++)
                {
                    double f = M[i, k] / M[k, k];
                    for (int j = k + 1; j < n; j++) M[i, j] -= f * M[k, j];
                    rhs[i] -= f * rhs[k];
                }
            }

            var x = new double[n];
            // Back substitution solves the upper-triangular system from the last row up.
            for (int i = n - 1; i >= 0; i--)
            {
                double sum = rhs[i];
                for (int j = i + 1; j < n; j++) sum -= M[i, j] * x[j];
                x[i] = sum / M[i, i];
            }
            return x;
        }

        // ── Face and edge lookup ────────────────────────────────

        private static int ResolveFaceIndex(BrepWithIDs body, string faceId, Brep.Edge fallbackEdge = null)
        {
            int faceIndex = -1;
            if (!string.IsNullOrWhiteSpace(faceId))
            {
                try
                {
                    // Any exception from the ID lookup is treated as not found, and the fallback
                    // edge is used instead.
                    var face = body.FaceById(faceId);
                    if (face != null)
                        faceIndex = Array.IndexOf(((Brep)body).Faces, face);
                }
                catch
                {
                    faceIndex = -1;
                }
            }

            if (faceIndex >= 0)
                return faceIndex;

            // The fallback is the edge's first parent face; an edge with no parents yields -1.
            if (fallbackEdge?.Parents != null && fallbackEdge.Parents.Length > 0)
                return fallbackEdge.Parents[0];

            return -1;
        }

        private static int ResolveSharedEdgeIndex(Brep body, int faceAIdx, int faceBIdx)
        {
            var shared = BRepUtil.GetSharedEdges(body, faceAIdx, faceBIdx);
            // With no shared edge, -1 tells the caller to skip the tangential blend.
            if (shared == null || shared.Count == 0)
                return -1;

            return shared[0];
        }

        // ── Tangential blending ─────────────────────────────────
        // The target face is reshaped so its boundary edge meets the
        // reference face with G1 continuity.

        /// <summary>
        /// Recomputes a Coons patch where the target boundary edge is tangent to
        /// the reference face, producing a G1-continuous transition.
        /// </summary>
        private static void RecomputeFaceSurfaceAsNurbsTangential(
            Brep targetBody, int targetFaceIdx, int targetBoundaryEdgeIdx,
            Brep referenceBody, int referenceFaceIdx,
            int gridSize = 20, int degree = 3, double blendInfluence = 1.0)
        {
            var face = targetBody.Faces[targetFaceIdx];
            if (face.Loops == null || face.Loops.Length == 0) return;
            if (face.Loops.Length > 1) return;

            var loop = face.Loops[0];

            var curves = new List<ICurve>();
            var edgeIndices = new List<int>();
            foreach (var seg in loop.Segments)
            {
                var curve = seg.GetOrientedCurve(targetBody.Edges);
                var c = (ICurve)((ICloneable)curve).Clone();
                curves.Add(c);
                edgeIndices.Add(seg.CurveIndex);
            }

            if (curves.Count < 3) return;

            // Only four-sided faces are blended; three-sided and N-sided faces get the plain
            // refit, so blend influence has no effect on them.
            if (curves.Count != 4)
            {
                RecomputeFaceSurfaceAsNurbs(targetBody, targetFaceIdx, gridSize, degree);
                return;
            }

            // The mapping is the same as the four-sided case in RecomputeFaceSurfaceAsNurbs, so
            // grid sides line up with loop segments.
            var u0 = curves[0];
            var v1 = curves[1];
            var u1 = (ICurve)((ICloneable)curves[2]).Clone();
            u1.Reverse();
            var v0 = (ICurve)((ICloneable)curves[3]).Clone();
            v0.Reverse();

            // Find which original boundary segment (0..3) corresponds to the target edge.
            int boundarySeg = -1;
            // Loop segment k becomes blend side k: 0 is u0 (j = 0), 1 is v1 (i = n), 2 is u1 (j =
            // n), and 3 is v0 (i = 0).
            if (edgeIndices[0] == targetBoundaryEdgeIdx) boundarySeg = 0;
            else if (edgeIndices[1] == targetBoundaryEdgeIdx) boundarySeg = 1;
            else if (edgeIndices[2] == targetBoundaryEdgeIdx) boundarySeg = 2;
            else if (edgeIndices[3] == targetBoundaryEdgeIdx) boundarySeg = 3;

            // Compute Coons grid, then apply the tangency blend.
            var grid = ComputeCoonsGrid(u0, u1, v0, v1, gridSize);
            // When the target edge is not in this face's loop, the plain Coons grid is fitted
            // unchanged.
            if (boundarySeg >= 0)
                ApplyFullFaceTangencyBlend(grid, boundarySeg, referenceBody, referenceFaceIdx, blendInfluence);

            var nurbs = BuildInterpolatedSurface(grid, gridSize, gridSize, degree);
            var brepBlend = nurbs.ConvertToBrep();
            if (brepBlend != null && brepBlend.Faces.Length > 0)
                targetBody.Faces[targetFaceIdx].Surface = brepBlend.Faces[0].Surface;
        }

        /// <summary>
        /// Adjusts the Coons grid so the target boundary edge is tangent to the reference face.
        ///
        /// The modification is spread across the entire face (not just the boundary
        /// strip), fading out towards the opposite side.
        /// </summary>
        private static void ApplyFullFaceTangencyBlend(
            Point3D[,] grid, int side,
            Brep referenceBody, int referenceFaceIdx,
            double blendInfluence)
        {
            int n = grid.GetLength(0) - 1;
            // With fewer than three points per side there is no interior row to move.
            if (n < 2) return;

            // Influence is clamped to [0, 2]; values above 1 hold the full pull further into the
            // face.
            blendInfluence = Math.Max(0.0, Math.Min(2.0, blendInfluence));

            // Clone original grid — we read from this, write to grid
            var o = CloneGrid(grid);

            // s walks along the chosen boundary; for each boundary point, the line of grid points
            // running inward from it is reshaped.
            for (int s = 0; s <= n; s++)
            {
                if (!TryGetStripPointIndices(side, s, 0, n, out int bx, out int by))
                    continue;
                var bp = o[bx, by];

                // If no normal can be found at this boundary point, its whole inward strip is left
                // unchanged.
                if (!TryGetReferenceNormal(referenceBody, referenceFaceIdx, bp, out Vector3D rawNormal))
                    continue;

                // Tangent along the boundary from the neighbouring boundary points.
                int prev = Math.Max(s - 1, 0);
                int next = Math.Min(s + 1, n);
                if (!TryGetStripPointIndices(side, prev, 0, n, out int px, out int py) ||
                    !TryGetStripPointIndices(side, next, 0, n, out int nx, out int ny))
                    continue;

                var tangent = Vec(o[px, py], o[nx, ny]);
                if (VecLen(tangent) < 1e-12) continue;

                if (!TryGetStripPointIndices(side, s, 1, n, out int ix, out int iy))
                    continue;
                var edgeVec = Vec(bp, o[ix, iy]);
                if (VecLen(edgeVec) < 1e-12) continue;

                // normal × tangent lies in the reference face's tangent plane and is perpendicular
                // to the boundary: the direction the target face must leave the edge in for G1
                // continuity.
                var desiredDir = Cross(rawNormal, tangent);
                desiredDir = Normalize(desiredDir);
                if (desiredDir == null) continue;

                // The direction is flipped when needed so it points into the target face, judged
                // by the first inward grid point.
                if (Vector3D.Dot(desiredDir, edgeVec) < 0)
                    desiredDir = new Vector3D(-desiredDir.X, -desiredDir.Y, -desiredDir.Z);

                // Walk inward, pulling each point towards the desired direction
                // at the accumulated original grid distance.
                double dist = 0.0;
                // Layer 0 (the boundary itself) and layer n (the opposite side) are never moved,
                // so both boundaries keep their positions.
                for (int i = 1; i < n; i++)
                {
                    if (!TryGetStripPointIndices(side, s, i, n, out int gx, out int gy))
                        break;
                    if (!TryGetStripPointIndices(side, s, i - 1, n, out int px2, out int py2))
                        break;
                    // dist is the original chain length from the boundary, so each target point
                    // lies on a straight ray at the same distance the grid spacing had.
                    dist += o[gx, gy].DistanceTo(o[px2, py2]);

                    // The smoothstep fade is blend = influence·(1 − 3f² + 2f³) with f = i/n. For n
                    // = 20 and influence 1: i = 5 gives 0.84375, i = 10 gives 0.5 and i = 19 gives
                    // about 0.00725.
                    double fade = (double)i / n;
                    double blend = blendInfluence * (1.0 - 3.0 * fade * fade + 2.0 * fade * fade * fade);
                    if (blend < 1e-9) continue;

                    var tp = new Point3D(
                        bp.X + desiredDir.X * dist,
                        bp.Y + desiredDir.Y * dist,
                        bp.Z + desiredDir.Z * dist
                    );
                    var op = o[gx, gy];
                    // Capping at 1 means an influence of 2 moves points fully onto the ray until
                    // the raw value falls below 1; at i = 10 for n = 20 it is exactly 1.
                    grid[gx, gy] = Lerp(op, tp, Math.Min(blend, 1.0));
                }
            }
        }

        // ── Geometry utilities for blending ──────────────────────

        private static bool TryGetStripPointIndices(
            int side, int s, int layer, int n,
            out int x, out int y)
        {
            // Maps a position s along a side and a layer counted inward from it onto grid indices.
            // For example, side 1, s = 3, layer 2, n = 20 gives (18, 3).
            x = -1;
            y = -1;
            if (s < 0 || s > n || layer < 0 || layer > n)
                return false;

            switch (side)
            {
                case 0: x = s;             y = layer;         return true;
                case 1: x = n - layer;     y = s;             return true;
                case 2: x = s;             y = n - layer;     return true;
                case 3: x = layer;         y = s;             return true;
                default: return false;
            }
        }

        /// <summary>
        /// Get the normal of a face at a given point, projected onto its parametric surface if possible.
        /// </summary>
        private static bool TryGetReferenceNormal(Brep body, int faceIdx, Point3D samplePoint, out Vector3D normal)
        {
            normal = null;
            if (faceIdx < 0 || faceIdx >= body.Faces.Length)
                return false;

            var face = body.Faces[faceIdx];
            Point3D projected = samplePoint;
            // projectedOk records whether any parametric surface produced a projection; otherwise
            // the raw sample point is used.
            bool projectedOk = false;

            // Try to project the sample point onto the parametric surface
            if (face.Parametric != null)
            {
                // The first non-null parametric surface whose ClosestPointTo does not throw
                // supplies the projected point; later surfaces are ignored.
                foreach (var sf in face.Parametric)
                {
                    if (sf == null) continue;
                    try
                    {
                        sf.ClosestPointTo(samplePoint, out projected);
                        projectedOk = true;
                    }
                    catch { continue; }
                    break;
                }
            }

            // A throwing normal evaluation is reported as false, and the caller skips that strip.
            try { normal = face.Normal(projectedOk ? projected : samplePoint); }
            catch { return false; }

            // A zero-length normal normalizes to null, which also reports failure.
            normal = Normalize(normal);
            return normal != null;
        }

        private static Point3D[,] CloneGrid(Point3D[,] src)
        {
            int nu = src.GetLength(0);
            int nv = src.GetLength(1);
            var dst = new Point3D[nu, nv];
            for (int i = 0; i < nu; i++)
                for (int j = 0; j < nv; j++)
                    dst[i, j] = new Point3D(src[i, j].X, src[i, j].Y, src[i, j].Z);
            return dst;
        }

        private static Point3D Lerp(Point3D a, Point3D b, double t)
        {
            // t = 0 returns a, t = 1 returns b, and values in between move linearly along the
            // segment.
            return new Point3D(
                a.X + (b.X - a.X) * t,
                a.Y + (b.Y - a.Y) * t,
                a.Z + (b.Z - a.Z) * t
            );
        }

        private static Vector3D Vec(Point3D a, Point3D b)
        {
            return new Vector3D(b.X - a.X, b.Y - a.Y, b.Z - a.Z);
        }

        private static double VecLen(Vector3D v)
        {
            return Math.Sqrt(v.X * v.X + v.Y * v.Y + v.Z * v.Z);
        }

        private static Vector3D Normalize(Vector3D v)
        {
            // Returns null instead of dividing by a near-zero length; callers treat null as a
            // skipped point.
            if (v == null) return null;
            double len = VecLen(v);
            if (len < 1e-12) return null;
            return new Vector3D(v.X / len, v.Y / len, v.Z / len);
        }

        private static Vector3D Cross(Vector3D a, Vector3D b)
        {
            // This is the right-handed cross product; the result's sign is corrected by the
            // dot-product check in the blend.
            return new Vector3D(
                a.Y * b.Z - a.Z * b.Y,
                a.Z * b.X - a.X * b.Z,
                a.X * b.Y - a.Y * b.X
            );
        }

        // ── Serialization ───────────────────────────────────────

        public BrepMergeFaceEdgesFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // The definition is read from the child element named Definition, the same name
            // ConvertToXElement writes.
            this.Definition = new BrepMergeFaceEdgesDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext cctx = ctx as CADModelSerializationContext;
            // Definition serialization needs the CAD context; any other context type is rejected
            // before anything is written.
            if (cctx == null)
                throw new Exception("BrepMergeFaceEdgesFeature can only be serialized in a CADModelSerializationContext!");

            XElement elmt = base.ConvertToXElement(cctx);
            elmt.Add(this.Definition.ConvertToXElement("Definition", ctx));
            return elmt;
        }
    }
}
