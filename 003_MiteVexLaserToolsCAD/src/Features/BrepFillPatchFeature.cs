/*
 * Fills a hole in a Brep body with a fitted NURBS surface whose boundary is the selected naked
 * edges, then either merges the new face(s) into the target body or outputs them as a separate
 * Brep body. OnCompute and ComputePreviewEntities run the same pipeline. Edge IDs are resolved to
 * edge indices and ordered into a loop, or chained with straight bridge segments when the loop is
 * open and bridging is enabled. The code then chooses between one Coons patch and a fan of
 * triangular patches around a computed centre. Every patch comes from ComputeFillSurface, which
 * reduces the boundary to four sides, samples a Coons grid, smooths out inverted cells, optionally
 * blends toward neighbouring face tangency, orients the grid against neighbouring face normals,
 * and interpolates it with a built-in NURBS solver. Compute throws DefinitionException on bad
 * input; preview swallows errors and returns translucent shapes.
 */
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Brep = devDept.Eyeshot.Entities.Brep;
using Surface = devDept.Eyeshot.Entities.Surface;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// A Boundary Patch Feature fills a hole by selecting the naked edges of the surrounding faces.
    /// The result can be optionally merged into the body.
    /// </summary>
    public class BrepFillPatchFeature : AModelFeature<BrepFillPatchDefinition>
    {
        /// <summary>
        /// Creates a feature from an in-memory definition. The base constructor runs before
        /// Definition is assigned, so the base class cannot see the definition while it is being
        /// constructed.
        /// </summary>
        public BrepFillPatchFeature(string name, Model mdl, BrepFillPatchDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection()) { Definition = def; }

        public BrepFillPatchFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new FixedFeatureEntityCollection()) 
        {
            // Reads the definition from the child element named "Definition", the same name
            // ConvertToXElement writes, so a serialized feature round-trips through these two
            // members.
            Definition = new BrepFillPatchDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CADModelSerializationContext can serialize the definition, because
            // Definition.ConvertToXElement takes that type; any other context makes the cast yield
            // null and the method throws.
            CADModelSerializationContext cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null) { throw new Exception("Fillet feature can only be serialized in a CADModelSerializationContext!"); }

            XElement xRes = base.ConvertToXElement(cadCtx);
            // The definition is appended as a child of the base element, so it sits beside
            // whatever the base class wrote and can be found again with Element("Definition").
            xRes.Add(Definition.ConvertToXElement("Definition", cadCtx));

            return xRes;
        }

        /// <summary>
        /// Builds the result in a fixed order: validate, resolve IDs, check that edges are naked,
        /// order or bridge them, choose a patch strategy, build the Brep, then write it into
        /// resultState. Each validation failure throws before resultState is touched. Every builder
        /// reads previousBody, which is made from previousState, so the feature never fills a hole
        /// it has already filled.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Checks the target body against the model before its previous state is read; the body
            // ID used below comes from this same reference.
            Definition.CheckTargetBody(Model, true, true);

            // Source Brep
            BrepWithIDs previousBody = new BrepWithIDs(Definition.TargetBody.Body.ID, previousState.GetBodyState(Definition.TargetBody) as Brep);

            // Resolve boundary edge IDs to current edge indices
            List<string> boundaryEdgeIDs = Definition.BoundaryEdgeIDs.ToList();

            // Two or fewer IDs cannot bound a patch with at least three sides. Duplicate IDs are
            // not removed here, so three copies of one ID pass this check.
            if (boundaryEdgeIDs.Count < 3)
            {
                throw new DefinitionException("At least 3 boundary edges are required to fill a patch.");
            }

            // Throws on the first ID that is not found. Indices keep the order of the IDs, and
            // duplicates stay duplicated.
            List<int> edgeIndices = ResolveEdgeIndices(previousBody, boundaryEdgeIDs);

            // Validate all selected edges are naked (connected to at most 1 face)
            ValidateNakedEdges(previousBody, edgeIndices);

            // Order edges into a connected loop
            List<(int edgeIndex, bool reversed)> orderedEdges = BRepUtil.OrderEdgesIntoLoop(previousBody, edgeIndices);

            // Closed loop: orderedEdges is non-null.
            // Open path: bridged if enabled, otherwise -> throw.
            bool isOpenBoundary = false;
            // Holds the segments for both outcomes. A closed loop yields one non-bridge segment
            // per ordered edge; an open chain yields edge segments with bridge segments between
            // them.
            List<BoundarySegment> openBoundarySegments;
            if (orderedEdges != null)
            {
                openBoundarySegments = BuildSegmentsFromOrderedEdges(previousBody, orderedEdges);
            }
            else if (Definition.BridgeOpenProfiles.Value)
            {
                // Only this branch sets isOpenBoundary, and that sends both the merge and
                // standalone paths to the segment-based single-patch builders, because
                // orderedEdges is null here.
                openBoundarySegments = BuildSegmentsWithBridges(previousBody, edgeIndices);
                isOpenBoundary = true;
            }
            else
            {
                throw new DefinitionException("Selected edges do not form a closed loop.");
            }

            // A null list or fewer than three segments would leave ComputeFillSurface without
            // three sides to map. An empty edge list, for example, returns an empty segment list
            // and is rejected here.
            if (openBoundarySegments == null || openBoundarySegments.Count < 3)
            {
                throw new DefinitionException("Unable to construct a valid boundary loop.");
            }

            // The grid needs at least 4 intervals so the orientation sample at gridSize / 2 ± 1
            // stays inside the grid: with GridSize 2 raised to 4, orientIdx is 2 and rows 1 and 3
            // are read from the range 0..4. Degree is kept at 2 or more.
            int gridSize = Math.Max(4, Definition.GridSize.Value);
            int degree = Math.Max(2, Definition.Degree.Value);
            // The fan is used only for a closed loop whose single-patch mode is not forced and
            // that has more than four corners. Short-circuiting on isOpenBoundary guarantees that
            // orderedEdges is non-null when ShouldUseMultiPatch runs.
            bool useMultiPatch = !isOpenBoundary
                && !Definition.TrimmedSinglePatch.Value
                && ShouldUseMultiPatch(previousBody, orderedEdges, Definition.CornerAngleTolerance.Value);
            // Zero influence turns blending off, because ComputeFillSurface only blends when
            // blendInfluence is greater than 0.
            double blendInfluence = Definition.TangentBlend.Value ? Definition.BlendInfluence.Value : 0.0;

            // In merge mode the fill face(s) are added to a copy of the target body's faces and
            // stored back under the target body, so the hole becomes part of the same solid.
            if (Definition.MergeWithBody.Value)
            {
                Brep fillSurface;
                if (isOpenBoundary)
                {
                    fillSurface = BuildSinglePatchBrepWithSegments(previousBody, openBoundarySegments, gridSize, degree, blendInfluence);
                }
                else
                {
                    fillSurface = useMultiPatch
                        ? BuildMultiPatchBrep(previousBody, orderedEdges, gridSize, degree, blendInfluence)
                        : BuildSinglePatchBrep(previousBody, orderedEdges, gridSize, degree, blendInfluence);
                }

                // The assembled Brep is rebuilt before it is stored, in both the merge and
                // standalone branches.
                fillSurface.Rebuild(0, false);

                // The result is stored under the target body's own ID, so later features
                // referencing that body see the filled version.
                BrepWithIDs resultBody = new BrepWithIDs(Definition.TargetBody.Body.ID, previousBody, fillSurface);
                resultState.SetBodyState(Definition.TargetBody, resultBody);
            }
            else
            {
                Brep standaloneBrep;
                if (isOpenBoundary)
                {
                    standaloneBrep = BuildStandaloneSinglePatchWithSegments(previousBody, openBoundarySegments, gridSize, degree, blendInfluence);
                }
                else
                {
                    standaloneBrep = useMultiPatch
                        ? BuildStandaloneMultiPatch(previousBody, orderedEdges, gridSize, degree, blendInfluence)
                        : BuildStandaloneSinglePatch(previousBody, orderedEdges, gridSize, degree, blendInfluence);
                }

                standaloneBrep.Rebuild(0, false);

                // Standalone output goes into a separate Brep body taken from the feature itself;
                // this branch writes no state for the target body.
                Body resultBodyEyeshot = AddOrGetBody(BodyTypes.Brep);
                BrepWithIDs resultBody = new BrepWithIDs(resultBodyEyeshot.ID, standaloneBrep);
                resultState.SetBodyState(resultBodyEyeshot, resultBody);
            }
        }

        // =====================================================================
        // Preview computation
        // =====================================================================

        public List<Entity> ComputePreviewEntities()
        {
            // Mirrors OnCompute but returns early instead of throwing and skips
            // ValidateNakedEdges, so edges shared by two faces still produce a preview. The whole
            // body is wrapped in a catch-all, and whatever was added before a failure is still
            // returned.
            try
            {
                // Clearing first makes each call replace the previous preview, so every early
                // return yields an empty collection rather than stale shapes.
                Entities.Clear();

                ModelState currentState = Model.CurrentState;
                BodyReferenceComponent targetBody = Definition.TargetBody;

                // No target body yet, for example while the definition is being edited, gives an
                // empty preview.
                if (targetBody?.Body == null)
                {
                    return Entities.OwnedEntities;
                }

                BrepWithIDs previousBody = new BrepWithIDs(
                    targetBody.Body.ID,
                    currentState.GetBodyState(targetBody) as Brep
                );

                // Resolve boundary edge IDs to current edge indices
                List<string> boundaryEdgeIDs = Definition.BoundaryEdgeIDs.ToList();

                if (boundaryEdgeIDs.Count < 3)
                {
                    return Entities.OwnedEntities;
                }

                // Resolve edge IDs to indices
                List<int> edgeIndices = new List<int>();
                // Same lookup as ResolveEdgeIndices, but an unknown ID ends the preview quietly
                // instead of throwing.
                foreach (string edgeID in boundaryEdgeIDs)
                {
                    Brep.Edge edge = previousBody.EdgeById(edgeID);
                    if (edge == null)
                    {
                        return Entities.OwnedEntities;
                    }
                    int idx = Array.IndexOf(previousBody.Edges, edge);
                    if (idx < 0)
                    {
                        return Entities.OwnedEntities;
                    }
                    edgeIndices.Add(idx);
                }

                // Order edges into a connected loop
                List<(int edgeIndex, bool reversed)> orderedEdges = BRepUtil.OrderEdgesIntoLoop(previousBody, edgeIndices);

                bool isOpenBoundary = false;
                List<BoundarySegment> boundarySegments;
                // Same branching as OnCompute. An open chain without bridging enabled returns an
                // empty preview rather than raising the closed-loop error.
                if (orderedEdges != null)
                {
                    boundarySegments = BuildSegmentsFromOrderedEdges(previousBody, orderedEdges);
                }
                else if (Definition.BridgeOpenProfiles.Value)
                {
                    boundarySegments = BuildSegmentsWithBridges(previousBody, edgeIndices);
                    isOpenBoundary = true;
                }
                else
                {
                    return Entities.OwnedEntities;
                }

                if (boundarySegments == null || boundarySegments.Count < 3)
                {
                    return Entities.OwnedEntities;
                }

                int gridSize = Math.Max(4, Definition.GridSize.Value);
                int degree = Math.Max(2, Definition.Degree.Value);
                bool useMultiPatch = !isOpenBoundary
                    && !Definition.TrimmedSinglePatch.Value
                    && ShouldUseMultiPatch(previousBody, orderedEdges, Definition.CornerAngleTolerance.Value);
                double blendInfluence = Definition.TangentBlend.Value ? Definition.BlendInfluence.Value : 0.0;

                // For closed loops, BuildBoundaryCurves over edge segments gives the same cloned,
                // reversed-when-needed curves that BuildOrderedBoundaryCurves gives in OnCompute,
                // so the preview matches the merged or standalone single patch.
                if (!useMultiPatch)
                {
                    List<ICurve> previewBoundary = GroupBoundaryCurvesByCorners(
                        BuildBoundaryCurves(previousBody, boundarySegments),
                        Definition.CornerAngleTolerance.Value);
                    List<int> previewEdgeIndices = GetBlendEdgeIndices(boundarySegments);
                    Surface previewSurface = ComputeFillSurface(previewBoundary, gridSize, degree, previousBody, previewEdgeIndices, blendInfluence);

                    // Only the converted surface is shown; no loop trimming is applied, so the
                    // preview is the untrimmed patch.
                    Brep fillBrep = previewSurface.ConvertToBrep();
                    if (fillBrep != null)
                    {
                        // Alpha 100 of 255 draws the patch semi-transparent so the surrounding
                        // body stays visible.
                        fillBrep.Color = Color.FromArgb(100, Color.LightGreen);
                        Entities.Add(fillBrep);
                    }
                }
                else
                {
                    // Multi-patch fan preview
                    Surface[] previewSurfaces = ComputeFanSubSurfaces(previousBody, orderedEdges, gridSize, degree, blendInfluence);

                    // One translucent Brep per fan triangle. If a later triangle throws, the ones
                    // already added remain in the returned preview.
                    foreach (Surface surf in previewSurfaces)
                    {
                        Brep fillBrep = surf.ConvertToBrep();
                        if (fillBrep != null)
                        {
                            fillBrep.Color = Color.FromArgb(100, Color.LightGreen);
                            Entities.Add(fillBrep);
                        }
                    }
                }
            }
            catch
            {
                // Ignore preview errors during property editing
            }

            // Reached after success or after a swallowed error; both return the same owned
            // collection.
            return Entities.OwnedEntities;
        }

        // =====================================================================
        // Helpers
        // =====================================================================

        private static List<int> ResolveEdgeIndices(BrepWithIDs brep, List<string> edgeIDs)
        {
            // Returns one index per ID, in the same order and including duplicates. Throws
            // DefinitionException naming the first ID that cannot be resolved.
            List<int> indices = new List<int>();
            foreach (string edgeID in edgeIDs)
            {
                Brep.Edge edge = brep.EdgeById(edgeID);
                if (edge == null)
                {
                    throw new DefinitionException($"Boundary edge '{edgeID}' not found on body.");
                }
                // EdgeById returns an edge object, while the builders work with positions in the
                // Edges array; -1 means that object is not found in the array.
                int idx = Array.IndexOf(brep.Edges, edge);
                if (idx < 0)
                {
                    throw new DefinitionException($"Edge index lookup failed for '{edgeID}'.");
                }
                indices.Add(idx);
            }
            return indices;
        }

        /// <summary>
        /// An edge passes when it has no parent list or at most one parent face. Any edge shared by
        /// two or more faces lies inside the surface rather than on a hole, so it is rejected.
        /// </summary>
        private static void ValidateNakedEdges(Brep body, List<int> edgeIndices)
        {
            foreach (int edgeIndex in edgeIndices)
            {
                Brep.Edge edge = body.Edges[edgeIndex];
                if (edge.Parents != null && edge.Parents.Length > 1)
                {
                    throw new DefinitionException(
                        "All selected edges must be naked (connected to at most one face).");
                }
            }
        }

        // =====================================================================
        // Multi-patch planar fan helpers (shared between preview & compute)
        // =====================================================================

        /// <summary>
        /// Returns true if we have >4 corners. Corners are defined by connectivity angle logic using Definition.CornerAngleTolerance.
        /// </summary>
        private static bool ShouldUseMultiPatch(Brep body, List<(int edgeIndex, bool reversed)> orderedEdges, double angleTolDeg)
        {
            // Counts junctions where the direction changes by more than the tolerance, including
            // the wrap-around junction from the last edge back to the first. For a loop of five
            // straight edges turning 72° each with a 30° tolerance, all five junctions count, so 5
            // > 4 selects the fan; a four-sided hole never does.
            int n = orderedEdges.Count;
            // Converts the tolerance to radians for comparison with AngleBetween, for example 30°
            // becomes about 0.5236.
            double angleTolRad = angleTolDeg * Math.PI / 180.0;
            int cornerCount = 0;

            for (int i = 0; i < n; i++)
            {
                int nextIndex = (i + 1) % n;
                Vector3D endT = GetLogicalEndTangent(body, orderedEdges[i]);
                Vector3D startT = GetLogicalStartTangent(body, orderedEdges[nextIndex]);

                if (Vector3D.AngleBetween(endT, startT) > angleTolRad)
                {
                    cornerCount++;
                }
            }

            return cornerCount > 4;
        }

        /// <summary>
        /// Gets the tangent at the end of the traversed edge direction (after reversing if needed).
        /// </summary>
        private static Vector3D GetLogicalEndTangent(Brep body, (int edgeIndex, bool reversed) oe)
        {
            // For a reversed edge the traversal ends at the edge's own start vertex, and the curve
            // tangent there points backwards, so it is negated. The parameter is found by
            // projecting the vertex onto the curve instead of assuming the curve's domain ends.
            Brep.Edge edge = body.Edges[oe.edgeIndex];
            if (oe.reversed)
            {
                edge.Curve.ClosestPointTo(body.Vertices[edge.StartPointIndex], out double t);
                return edge.Curve.TangentAt(t) * -1.0;
            }
            edge.Curve.ClosestPointTo(body.Vertices[edge.EndPointIndex], out double t1);
            return edge.Curve.TangentAt(t1);
        }

        /// <summary>
        /// Gets the tangent at the start of the traversed edge direction (after reversing if needed).
        /// </summary>
        private static Vector3D GetLogicalStartTangent(Brep body, (int edgeIndex, bool reversed) oe)
        {
            // Mirror of GetLogicalEndTangent: a reversed edge starts at its own end vertex, with
            // the tangent negated so it follows traversal.
            Brep.Edge edge = body.Edges[oe.edgeIndex];
            if (oe.reversed)
            {
                edge.Curve.ClosestPointTo(body.Vertices[edge.EndPointIndex], out double t);
                return edge.Curve.TangentAt(t) * -1.0;
            }
            edge.Curve.ClosestPointTo(body.Vertices[edge.StartPointIndex], out double t1);
            return edge.Curve.TangentAt(t1);
        }

        /// <summary>
        /// Builds a single quad Coons patch by mapping all boundary edges into 4 sides.
        /// </summary>
        private Brep BuildSinglePatchBrep(
            Brep brep, List<(int edgeIndex, bool reversed)> orderedEdges,
            int gridSize, int degree, double blendInfluence = 0.0)
        {
            // Build oriented boundary curves
            List<ICurve> rawCurves = BuildOrderedBoundaryCurves(brep, orderedEdges);
            // Collapses the loop into three or four sides at its sharpest turns, so a side made of
            // several smooth edges becomes one composite curve before Coons mapping.
            List<ICurve> boundaryCurves = GroupBoundaryCurvesByCorners(rawCurves, Definition.CornerAngleTolerance.Value);
            // Every loop edge is offered to the blend, so any side whose midpoint is near one of
            // these edges can be pulled toward that edge's face tangency.
            List<int> toleranceBoundaryEdges = orderedEdges.Select(oe => oe.edgeIndex).ToList();

            // Compute the Coons surface
            Surface coonsSurface = ComputeFillSurface(boundaryCurves, gridSize, degree, brep, toleranceBoundaryEdges, blendInfluence);

            // Clone the original vertices and edges
            Brep.Vertex[] fillVertices = CloneVertices(brep);
            // Edges are copied unchanged, and the new loop refers to the existing edge indices, so
            // the fill face uses the same edges as the faces around the hole instead of
            // duplicating them.
            Brep.Edge[] fillEdges = CloneEdges(brep);

            // Create oriented edges
            Brep.OrientedEdge[] loopEdges = new Brep.OrientedEdge[orderedEdges.Count];
            for (int i = 0; i < orderedEdges.Count; i++)
            {
                // Loop edges follow the traversal direction in orderedEdges.
                loopEdges[i] = new Brep.OrientedEdge(orderedEdges[i].edgeIndex, !orderedEdges[i].reversed);
            }

            // The NURBS surface is wrapped in a temporary Brep only to obtain its analytic
            // surface; the new face then bounds that surface with the hole's loop.
            AnalyticSurf fillSurface = coonsSurface.ConvertToBrep().Faces[0].Surface;
            Brep.Loop fillLoop = new Brep.Loop(loopEdges);
            Brep.Face fillFace = new Brep.Face(fillSurface, fillLoop, true);

            // Existing faces
            Brep.Face[] faces = new Brep.Face[brep.Faces.Length + 1];
            for (int i = 0; i < brep.Faces.Length; i++)
            {
                faces[i] = brep.Faces[i].Clone() as Brep.Face;
            }
            faces[brep.Faces.Length] = fillFace;

            return new Brep(fillVertices, fillEdges, faces, null, 0.001);
        }

        /// <summary>
        /// Variant for bridged open chains: original edges are kept at their indices, and one new
        /// straight edge is appended per bridge. For example, edges A, B and C with a gap between B
        /// and C and another back to A give five segments and two new edges after the originals.
        /// </summary>
        private Brep BuildSinglePatchBrepWithSegments(
            Brep brep, List<BoundarySegment> segments,
            int gridSize, int degree, double blendInfluence = 0.0)
        {
            List<ICurve> rawCurves = BuildBoundaryCurves(brep, segments);
            List<ICurve> boundaryCurves = GroupBoundaryCurvesByCorners(rawCurves, Definition.CornerAngleTolerance.Value);
            List<int> toleranceBoundaryEdges = GetBlendEdgeIndices(segments);

            Surface coonsSurface = ComputeFillSurface(boundaryCurves, gridSize, degree, brep, toleranceBoundaryEdges, blendInfluence);

            Brep.Vertex[] fillVertices = CloneVertices(brep);
            int bridgeCount = segments.Count(s => s.IsBridge);
            int originalEdgeCount = brep.Edges.Length;
            // The array is sized for the original edges plus one slot per bridge; nextEdgeIndex
            // fills those slots in segment order.
            Brep.Edge[] fillEdges = new Brep.Edge[originalEdgeCount + bridgeCount];
            for (int i = 0; i < originalEdgeCount; i++)
            {
                fillEdges[i] = brep.Edges[i].Clone() as Brep.Edge;
            }

            List<int> edgeIndices = new List<int>(segments.Count);
            int nextEdgeIndex = originalEdgeCount;
            foreach (BoundarySegment segment in segments)
            {
                if (!segment.IsBridge)
                {
                    edgeIndices.Add(segment.EdgeIndex);
                    continue;
                }

                // A bridge edge runs between the two existing vertices that the gap joins, so no
                // new vertices are needed.
                fillEdges[nextEdgeIndex] = new Brep.Edge(new Line(segment.StartPoint, segment.EndPoint), segment.StartVertexIndex, segment.EndVertexIndex);
                edgeIndices.Add(nextEdgeIndex);
                nextEdgeIndex++;
            }

            // The loop follows segment order, mixing original edge indices and appended bridge
            // indices.
            Brep.OrientedEdge[] loopEdges = new Brep.OrientedEdge[edgeIndices.Count];
            for (int i = 0; i < edgeIndices.Count; i++)
            {
                loopEdges[i] = new Brep.OrientedEdge(edgeIndices[i], true);
            }

            Brep.Face fillFace = new Brep.Face(coonsSurface.ConvertToBrep().Faces[0].Surface, new Brep.Loop(loopEdges), true);
            Brep.Face[] faces = new Brep.Face[brep.Faces.Length + 1];
            for (int i = 0; i < brep.Faces.Length; i++)
            {
                faces[i] = brep.Faces[i].Clone() as Brep.Face;
            }
            faces[brep.Faces.Length] = fillFace;

            return new Brep(fillVertices, fillEdges, faces, null, 0.001);
        }

        /// <summary>
        /// Multi-patch planar fan: divides the boundary hole across body faces by creating a
        /// virtual center point (averaging all corners + edge midpoints) and drawing a straight
        /// fan of lines to each original corner node.
        /// Returns the body merged with one fan patch per boundary edge.
        /// </summary>
        private Brep BuildMultiPatchBrep(
            Brep brep, List<(int edgeIndex, bool reversed)> orderedEdges,
            int gridSize, int degree, double blendInfluence = 0.0)
        {
            // Splits a many-cornered hole into n triangles, one per boundary edge, all meeting at
            // a new centre vertex. Spoke i runs from corner i to the centre. Face i is bounded by
            // edge i (corner i to corner i+1), spoke i+1 taken toward the centre, and spoke i
            // taken back out to corner i. For n = 5, face 4 uses edge 4 with spokes 0 and 4.
            int n = orderedEdges.Count;

            // 1. Identify current corners
            int[] cornerIndices = GetCornerVertexIndices(brep, orderedEdges);
            Point3D[] cornerPoints = new Point3D[n];
            for (int i = 0; i < n; i++)
                cornerPoints[i] = brep.Vertices[cornerIndices[i]];

            // 2. Compute virtual center (also used for surface fitting below)
            Point3D center = ComputeFanCenter(brep, orderedEdges, cornerPoints);

            // The centre vertex will take this index, directly after the cloned original vertices.
            int originalVertexCount = brep.Vertices.Length;

            // 3. Create surfaces (passing original boundary edge indices for tangency blending)
            Surface[] subSurfaces = ComputeFanSubSurfaces(brep, orderedEdges, cornerPoints, center, gridSize, degree, blendInfluence);

            // 4. Build new Brep
            Brep.Vertex[] fillVertices = new Brep.Vertex[brep.Vertices.Length + 1];
            for (int i = 0; i < brep.Vertices.Length; i++)
                fillVertices[i] = brep.Vertices[i].Clone() as Brep.Vertex;
            // The centre is the only new vertex, and it is shared by every spoke.
            fillVertices[originalVertexCount] = new Brep.Vertex(center.X, center.Y, center.Z);

            int originalEdgeCount = brep.Edges.Length;
            // Spoke i is stored at originalEdgeCount + i, so face loops can address it without a
            // lookup.
            Brep.Edge[] fillEdges = new Brep.Edge[originalEdgeCount + n];
            for (int i = 0; i < originalEdgeCount; i++)
                fillEdges[i] = brep.Edges[i].Clone() as Brep.Edge;

            for (int i = 0; i < n; i++)
                fillEdges[originalEdgeCount + i] = new Brep.Edge(new Line(cornerPoints[i], center), cornerIndices[i], originalVertexCount);

            Brep.Face[] faces = new Brep.Face[brep.Faces.Length + n];
            for (int i = 0; i < brep.Faces.Length; i++)
                faces[i] = brep.Faces[i].Clone() as Brep.Face;

            for (int i = 0; i < n; i++)
            {
                int nextI = (i + 1) % n;
                // Each sub-surface is converted separately, so each fan face gets its own analytic
                // surface.
                AnalyticSurf as_ = subSurfaces[i].ConvertToBrep().Faces[0].Surface;
                Brep.Loop ploop = new Brep.Loop(new Brep.OrientedEdge[]
                {
                    new Brep.OrientedEdge(orderedEdges[i].edgeIndex, !orderedEdges[i].reversed),
                    new Brep.OrientedEdge(originalEdgeCount + nextI, true),
                    new Brep.OrientedEdge(originalEdgeCount + i,     false),
                });
                // Fan faces follow the cloned original faces, at indices brep.Faces.Length to
                // brep.Faces.Length + n - 1.
                faces[brep.Faces.Length + i] = new Brep.Face(as_, ploop, true);
            }

            return new Brep(fillVertices, fillEdges, faces, null, 0.001);
        }

        /// <summary>
        /// Standalone-mode single patch (MergeWithBody = false).
        /// Extracts only the boundary loop edges and vertices from the source Brep
        /// and caps the perimeter with a smooth NURBS surface.
        /// </summary>
        private Brep BuildStandaloneSinglePatch(
            Brep brep, List<(int edgeIndex, bool reversed)> orderedEdges,
            int gridSize, int degree, double blendInfluence = 0.0)
        {
            // Produces a body that holds only the cap: the loop's vertices and edges copied into
            // compact local numbering, with one face. Nothing from the surrounding body is carried
            // over.
            int n = orderedEdges.Count;

            // Build raw oriented curves for the Coons surface
            List<ICurve> rawCurves = BuildOrderedBoundaryCurves(brep, orderedEdges);
            List<ICurve> boundaryCurves = GroupBoundaryCurvesByCorners(rawCurves, Definition.CornerAngleTolerance.Value);
            List<int> toleranceBoundaryEdges = orderedEdges.Select(oe => oe.edgeIndex).ToList();
            Surface fillSurface = ComputeFillSurface(boundaryCurves, gridSize, degree, brep, toleranceBoundaryEdges, blendInfluence);

            // Build a light-weight Brep with only the loop vertices and edges (no internal faces)
            // Map original vertex indices → new local vertex indices
            var vertexMap = new Dictionary<int, int>();
            int nextVertex = 0;
            foreach (var (edgeIndex, reversed) in orderedEdges)
            {
                Brep.Edge edge = brep.Edges[edgeIndex];
                if (!vertexMap.ContainsKey(edge.StartPointIndex))
                    vertexMap[edge.StartPointIndex] = nextVertex++;
                if (!vertexMap.ContainsKey(edge.EndPointIndex))
                    vertexMap[edge.EndPointIndex] = nextVertex++;
            }

            Brep.Vertex[] newVertices = new Brep.Vertex[nextVertex];
            foreach (var kv in vertexMap)
                newVertices[kv.Value] = brep.Vertices[kv.Key].Clone() as Brep.Vertex;

            // New edge i copies loop edge i with its curve in the original direction; traversal
            // direction is carried by the loop flag below, not by the curve.
            Brep.Edge[] newEdges = new Brep.Edge[n];
            for (int i = 0; i < n; i++)
            {
                Brep.Edge oldEdge = brep.Edges[orderedEdges[i].edgeIndex];
                newEdges[i] = new Brep.Edge(
                    oldEdge.Curve.Clone() as ICurve,
                    vertexMap[oldEdge.StartPointIndex],
                    vertexMap[oldEdge.EndPointIndex]);
            }

            Brep.OrientedEdge[] loopEdges = new Brep.OrientedEdge[n];
            for (int i = 0; i < n; i++)
                loopEdges[i] = new Brep.OrientedEdge(i, !orderedEdges[i].reversed);

            Brep.Face capFace = new Brep.Face(fillSurface.ConvertToBrep().Faces[0].Surface, new Brep.Loop(loopEdges), true);

            return new Brep(newVertices, newEdges, new Brep.Face[] { capFace }, null, 0.001);
        }

        /// <summary>
        /// Standalone-mode multi-patch planar fan (MergeWithBody = false).
        /// Builds a Brep with only the boundary loop + center vertex, edges, and fan patches.
        /// </summary>
        private Brep BuildStandaloneMultiPatch(
            Brep brep, List<(int edgeIndex, bool reversed)> orderedEdges,
            int gridSize, int degree, double blendInfluence = 0.0)
        {
            // Standalone fan: local vertices are the boundary vertices followed by the centre, and
            // edges 0..n-1 are the boundary while n..2n-1 are the spokes. Face i uses local edge
            // i, spoke n + i + 1 and spoke n + i with the same orientation pattern as the merged
            // fan.
            int n = orderedEdges.Count;

            // 1. Identify current corners
            int[] cornerIndices = GetCornerVertexIndices(brep, orderedEdges);
            Point3D[] cornerPoints = new Point3D[n];
            for (int i = 0; i < n; i++)
                cornerPoints[i] = brep.Vertices[cornerIndices[i]];

            // 2. Compute virtual center (also used for surface fitting below)
            Point3D center = ComputeFanCenter(brep, orderedEdges, cornerPoints);

            // 3. Create sub-surfaces (passing original boundary edge indices for tangency blending)
            Surface[] subSurfaces = ComputeFanSubSurfaces(brep, orderedEdges, cornerPoints, center, gridSize, degree, blendInfluence);

            // 4. Build map: original vertex index → new local vertex index for boundary vertices
            var vertexMap = new Dictionary<int, int>();
            int nextVertex = 0;
            foreach (var (edgeIndex, reversed) in orderedEdges)
            {
                Brep.Edge edge = brep.Edges[edgeIndex];
                if (!vertexMap.ContainsKey(edge.StartPointIndex))
                    vertexMap[edge.StartPointIndex] = nextVertex++;
                if (!vertexMap.ContainsKey(edge.EndPointIndex))
                    vertexMap[edge.EndPointIndex] = nextVertex++;
            }
            // The centre is given the index after the last boundary vertex, so the vertex array is
            // sized nextVertex after this increment.
            int centerVertexIndex = nextVertex++;

            Brep.Vertex[] newVertices = new Brep.Vertex[nextVertex];
            foreach (var kv in vertexMap)
                newVertices[kv.Value] = brep.Vertices[kv.Key].Clone() as Brep.Vertex;
            newVertices[centerVertexIndex] = new Brep.Vertex(center.X, center.Y, center.Z);

            // 5. Build edges: boundary edges + n spokes
            Brep.Edge[] newEdges = new Brep.Edge[n + n];
            for (int i = 0; i < n; i++)
            {
                Brep.Edge oldEdge = brep.Edges[orderedEdges[i].edgeIndex];
                newEdges[i] = new Brep.Edge(
                    oldEdge.Curve.Clone() as ICurve,
                    vertexMap[oldEdge.StartPointIndex],
                    vertexMap[oldEdge.EndPointIndex]);
            }

            // Spokes use the already-computed center and corner points
            for (int i = 0; i < n; i++)
            {
                // Every corner is the start or end vertex of a loop edge, so it is already in
                // vertexMap and the lookup cannot miss.
                int newCornerVtxIdx = vertexMap[cornerIndices[i]];
                newEdges[n + i] = new Brep.Edge(
                    new Line(cornerPoints[i], center),
                    newCornerVtxIdx,
                    centerVertexIndex);
            }

            // 6. Build faces: n fan patches
            Brep.Face[] faces = new Brep.Face[n];
            for (int i = 0; i < n; i++)
            {
                int nextI = (i + 1) % n;
                AnalyticSurf as_ = subSurfaces[i].ConvertToBrep().Faces[0].Surface;
                Brep.Loop ploop = new Brep.Loop(new Brep.OrientedEdge[]
                {
                    new Brep.OrientedEdge(i,      !orderedEdges[i].reversed),
                    new Brep.OrientedEdge(n + nextI, true),
                    new Brep.OrientedEdge(n + i,  false),
                });
                faces[i] = new Brep.Face(as_, ploop, true);
            }

            return new Brep(newVertices, newEdges, faces, null, 0.001);
        }

        /// <summary>
        /// Standalone cap for a bridged chain. Curves are stored already oriented, reversed when
        /// the segment is reversed, and bridge edges become straight lines between existing
        /// vertices. Because of that, every loop entry can use the forward flag.
        /// </summary>
        private Brep BuildStandaloneSinglePatchWithSegments(
            Brep brep, List<BoundarySegment> segments,
            int gridSize, int degree, double blendInfluence = 0.0)
        {
            List<ICurve> rawCurves = BuildBoundaryCurves(brep, segments);
            List<ICurve> boundaryCurves = GroupBoundaryCurvesByCorners(rawCurves, Definition.CornerAngleTolerance.Value);
            List<int> toleranceBoundaryEdges = GetBlendEdgeIndices(segments);
            Surface fillSurface = ComputeFillSurface(boundaryCurves, gridSize, degree, brep, toleranceBoundaryEdges, blendInfluence);

            // Remap vertices from the segment loop.
            var vertexMap = new Dictionary<int, int>();
            int nextVertex = 0;
            // Bridge endpoints are original body vertices, so the same map covers edge segments
            // and bridges alike.
            foreach (BoundarySegment segment in segments)
            {
                if (!vertexMap.ContainsKey(segment.StartVertexIndex))
                    vertexMap[segment.StartVertexIndex] = nextVertex++;
                if (!vertexMap.ContainsKey(segment.EndVertexIndex))
                    vertexMap[segment.EndVertexIndex] = nextVertex++;
            }

            Brep.Vertex[] newVertices = new Brep.Vertex[nextVertex];
            foreach (var kv in vertexMap)
                newVertices[kv.Value] = brep.Vertices[kv.Key].Clone() as Brep.Vertex;

            Brep.Edge[] newEdges = new Brep.Edge[segments.Count];
            for (int i = 0; i < segments.Count; i++)
            {
                BoundarySegment segment = segments[i];
                ICurve curve;
                if (segment.IsBridge)
                {
                    curve = new Line(segment.StartPoint, segment.EndPoint);
                }
                else
                {
                    curve = brep.Edges[segment.EdgeIndex].Curve.Clone() as ICurve;
                    if (segment.Reversed)
                        curve.Reverse();
                }
                // Segment start and end vertices are already in traversal order, which matches the
                // curve's oriented direction.
                newEdges[i] = new Brep.Edge(curve, vertexMap[segment.StartVertexIndex], vertexMap[segment.EndVertexIndex]);
            }

            Brep.OrientedEdge[] loopEdges = new Brep.OrientedEdge[segments.Count];
            for (int i = 0; i < segments.Count; i++)
                loopEdges[i] = new Brep.OrientedEdge(i, true);

            Brep.Face capFace = new Brep.Face(fillSurface.ConvertToBrep().Faces[0].Surface, new Brep.Loop(loopEdges), true);
            return new Brep(newVertices, newEdges, new Brep.Face[] { capFace }, null, 0.001);
        }

        // =====================================================================
        // Center & sub-surface helpers shared by preview, multi-patch merge, and standalone modes
        // =====================================================================

        private static int[] GetCornerVertexIndices(Brep body, List<(int edgeIndex, bool reversed)> orderedEdges)
        {
            // Corner i is where edge i starts in traversal order: the edge's end vertex when it is
            // reversed, otherwise its start vertex. So corner i + 1 is the end of edge i.
            int[] cornerIndices = new int[orderedEdges.Count];
            for (int i = 0; i < orderedEdges.Count; i++)
            {
                Brep.Edge edge = body.Edges[orderedEdges[i].edgeIndex];
                cornerIndices[i] = orderedEdges[i].reversed ? edge.EndPointIndex : edge.StartPointIndex;
            }
            return cornerIndices;
        }

        /// <summary>
        /// Averages the n corners together with the n arc-length midpoints of the edges. For a unit
        /// square, the corners and the midpoints (0.5,0), (1,0.5), (0.5,1) and (0,0.5) sum to X = 4
        /// over 8 points, giving centre (0.5,0.5). A bulging curved edge pulls the centre toward it
        /// through its midpoint.
        /// </summary>
        private static Point3D ComputeFanCenter(Brep body, List<(int edgeIndex, bool reversed)> orderedEdges, Point3D[] cornerPoints)
        {
            double sumX = 0, sumY = 0, sumZ = 0;
            int count = 0;

            for (int i = 0; i < cornerPoints.Length; i++)
            {
                sumX += cornerPoints[i].X; sumY += cornerPoints[i].Y; sumZ += cornerPoints[i].Z;
                count++;
            }

            for (int i = 0; i < orderedEdges.Count; i++)
            {
                ICurve curve = body.Edges[orderedEdges[i].edgeIndex].Curve;
                // The midpoint is taken on the unreversed curve; half the length lands at the same
                // point whichever way the edge is traversed.
                curve.GetParamFromLength(curve.Length() / 2.0, out double t);
                Point3D mid = curve.PointAt(t);
                sumX += mid.X; sumY += mid.Y; sumZ += mid.Z;
                count++;
            }

            return new Point3D(sumX / count, sumY / count, sumZ / count);
        }

        /// <summary>
        /// Recomputes corners and centre from the loop; the preview uses it where no centre has
        /// been computed yet. The values match what the fan builders compute, so the preview
        /// triangles match the built faces.
        /// </summary>
        private Surface[] ComputeFanSubSurfaces(
            Brep body, List<(int edgeIndex, bool reversed)> orderedEdges,
            int gridSize, int degree, double blendInfluence = 0.0)
        {
            int n = orderedEdges.Count;
            int[] cornerIndices = GetCornerVertexIndices(body, orderedEdges);
            Point3D[] cornerPoints = new Point3D[n];
            for (int i = 0; i < n; i++)
            {
                cornerPoints[i] = body.Vertices[cornerIndices[i]];
            }
            Point3D center = ComputeFanCenter(body, orderedEdges, cornerPoints);
            return ComputeFanSubSurfaces(body, orderedEdges, cornerPoints, center, gridSize, degree, blendInfluence);
        }

        /// <summary>
        /// Builds triangle i from three curves joined head-to-tail: edge i in traversal direction,
        /// a line from corner i+1 to the centre, and a line from the centre back to corner i. Three
        /// curves send ComputeFillSurface to triangle mapping. Only edge i is offered for blending,
        /// so the spokes, which have no face, are never pulled.
        /// </summary>
        private static Surface[] ComputeFanSubSurfaces(
            Brep body, List<(int edgeIndex, bool reversed)> orderedEdges,
            Point3D[] cornerPoints, Point3D center,
            int gridSize, int degree, double blendInfluence = 0.0)
        {
            int n = orderedEdges.Count;
            Surface[] subSurfaces = new Surface[n];

            for (int i = 0; i < n; i++)
            {
                int nextI = (i + 1) % n;

                // The curve is cloned before it may be reversed, so the body's edge curve is left
                // unchanged.
                ICurve edgeCurve = body.Edges[orderedEdges[i].edgeIndex].Curve.Clone() as ICurve;
                if (orderedEdges[i].reversed)
                    edgeCurve.Reverse();

                ICurve spoke1 = new Line(cornerPoints[nextI], center);
                ICurve spoke2 = new Line(center, cornerPoints[i]);

                List<ICurve> subCurves = new List<ICurve>() { edgeCurve, spoke1, spoke2 };

                subSurfaces[i] = ComputeFillSurface(subCurves, gridSize, degree, body,
                    new List<int> { orderedEdges[i].edgeIndex }, blendInfluence);
            }
            return subSurfaces;
        }

        /// <summary>
        /// Element-wise clones, so the new Brep shares no vertex objects with the source.
        /// </summary>
        private static Brep.Vertex[] CloneVertices(Brep brep)
        {
            Brep.Vertex[] vertices = new Brep.Vertex[brep.Vertices.Length];
            for (int i = 0; i < brep.Vertices.Length; i++)
            {
                vertices[i] = brep.Vertices[i].Clone() as Brep.Vertex;
            }
            return vertices;
        }

        /// <summary>
        /// Element-wise clones, so the new Brep shares no edge objects with the source.
        /// </summary>
        private static Brep.Edge[] CloneEdges(Brep brep)
        {
            Brep.Edge[] edges = new Brep.Edge[brep.Edges.Length];
            for (int i = 0; i < brep.Edges.Length; i++)
            {
                edges[i] = brep.Edges[i].Clone() as Brep.Edge;
            }
            return edges;
        }

        // =====================================================================
        // Boundary building helpers
        // =====================================================================

        /// <summary>
        /// Builds an ordered list of cloned boundary curves respecting edge traversal direction.
        /// </summary>
        private static List<ICurve> BuildOrderedBoundaryCurves(Brep body, List<(int edgeIndex, bool reversed)> orderedEdges)
        {
            // Clones each curve before reversing it, because Reverse works in place and would
            // otherwise flip the body's own edge.
            List<ICurve> curves = new List<ICurve>();
            foreach (var (edgeIndex, reversed) in orderedEdges)
            {
                Brep.Edge edge = body.Edges[edgeIndex];
                ICurve curve = edge.Curve.Clone() as ICurve;
                if (reversed)
                {
                    curve.Reverse();
                }
                curves.Add(curve);
            }
            return curves;
        }

        /// <summary>
        /// Creates a parametric Coons patch surface from N boundary curves.
        /// </summary>
        private static Surface ComputeFillSurface(
            List<ICurve> boundaryCurves,
            int gridSize, int degree,
            Brep body = null, List<int> originalEdgeIndices = null,
            double blendInfluence = 0.0)
        {
            // Maps the boundary to four Coons sides u0, u1, v0 and v1 with shared corners. Three
            // curves go through triangle mapping, four map directly, and any other count is merged
            // into four by length.
            ICurve u0, u1, v0, v1;
            if (boundaryCurves.Count == 3)
            {
                MapTriangleBoundaryToQuad(boundaryCurves, out u0, out u1, out v0, out v1);
            }
            else if (boundaryCurves.Count == 4)
            {
                // For a loop A→B (curve 0), B→C, C→D, D→A: u0 runs A→B, v1 runs B→C, u1 is curve 2
                // reversed to D→C, and v0 is curve 3 reversed to A→D. Both u sides then run in the
                // same direction, so grid corners (0,0), (1,0), (0,1) and (1,1) land on A, B, D
                // and C.
                u0 = boundaryCurves[0];
                v1 = boundaryCurves[1];
                u1 = boundaryCurves[2].Clone() as ICurve;
                u1.Reverse();
                v0 = boundaryCurves[3].Clone() as ICurve;
                v0.Reverse();
            }
            else
            {
                MergeNSidedBoundaryToQuad(boundaryCurves, out u0, out u1, out v0, out v1);
            }

            // The grid has (gridSize + 1) × (gridSize + 1) points; the first index follows the u
            // sides and the second follows the v sides.
            Point3D[,] coonsGrid = ComputeCoonsGrid(u0, u1, v0, v1, gridSize);

            // Pre-stabilize the Coons grid before NURBS fitting: the raw Coons
            // formula can produce inverted cells on non-uniform boundaries.
            StabilizeGridAgainstTwist(coonsGrid);

            // Blend grid toward original body tangency along boundary edges before NURBS fitting
            if (blendInfluence > 0.0 && body != null && originalEdgeIndices != null && originalEdgeIndices.Count > 0)
            {
                ApplyBlendToGrid(coonsGrid, gridSize, body, originalEdgeIndices, blendInfluence);
                // Re-stabilize after blending: the blend can shift edge tangents
                // strongly enough to create new inverted cells.
                StabilizeGridAgainstTwist(coonsGrid);
            }

            // Orientation is decided at the grid centre. The difference along the first index and
            // the difference along the second give two tangents, and their cross product is the
            // patch normal. With gridSize 10 the rows compared are 4 and 6 around point [5,5].
            bool reverseOrientation = false;
            int orientIdx = gridSize / 2;
            Vector3D gridNormal = Vec(coonsGrid[orientIdx - 1, orientIdx], coonsGrid[orientIdx + 1, orientIdx]);
            Vector3D tangentV = Vec(coonsGrid[orientIdx, orientIdx - 1], coonsGrid[orientIdx, orientIdx + 1]);
            Vector3D calculatedCross = Normalize(Cross(gridNormal, tangentV));

            // Without body information or with a degenerate centre normal (null after Normalize),
            // the else branch reverses by default.
            if (body != null && originalEdgeIndices != null && originalEdgeIndices.Count > 0 && calculatedCross != null)
            {
                Vector3D referenceNormal = new Vector3D(0, 0, 0);

                // Sample reference normals from original body adjacent to each boundary input edge
                Point3D[] samplePoints = new Point3D[]
                {
                    coonsGrid[orientIdx, 0],
                    coonsGrid[gridSize, orientIdx],
                    coonsGrid[orientIdx, gridSize],
                    coonsGrid[0, orientIdx]
                };

                int validParents = 0;

                for (int s = 0; s < 4; s++)
                {
                    // Sides whose midpoint is more than 1.0 from every listed edge, such as spokes
                    // or bridges, contribute nothing.
                    int closestEdge = FindClosestEdge(samplePoints[s], body, originalEdgeIndices);
                    if (closestEdge >= 0 && body.Edges[closestEdge].Parents != null && body.Edges[closestEdge].Parents.Length > 0)
                    {
                        int parentFace = body.Edges[closestEdge].Parents[0];
                        if (TryGetReferenceNormal(body, parentFace, samplePoints[s], out Vector3D nAvg))
                        {
                            referenceNormal += nAvg;
                            validParents++;
                        }
                    }
                }

                // The summed face normals form the reference. A patch normal pointing against it
                // means the grid is transposed. If no neighbouring face gave a normal, the grid is
                // transposed by default as well.
                if (validParents > 0)
                {
                    if (Vector3D.Dot(calculatedCross, referenceNormal) < 0)
                    {
                        reverseOrientation = true;
                    }
                }
                else
                {
                    reverseOrientation = true;
                }
            }
            else
            {
                reverseOrientation = true;
            }

            if (reverseOrientation)
            {
                // Swapping i and j swaps the u and v directions, which flips the sign of the cross
                // product and so flips the surface normal without moving any point.
                Point3D[,] transposedGrid = new Point3D[gridSize + 1, gridSize + 1];
                for (int i = 0; i <= gridSize; i++)
                {
                    for (int j = 0; j <= gridSize; j++)
                    {
                        transposedGrid[i, j] = coonsGrid[j, i];
                    }
                }
                coonsGrid = transposedGrid;
            }

            // Interpolates the grid with the same point count in both directions, so the surface
            // passes through every grid point.
            return BuildInterpoltedSurface(coonsGrid, gridSize, gridSize, degree);
        }

        /// <summary>
        /// Applies tangency blending to a Coons grid toward the original body faces.
        /// For each boundary input edge, finds the closest original edge and blends
        /// the grid cells along that boundary so adjacent output edges are C1
        /// continuous with the original faces. The blend decays smoothly from the
        /// boundary toward the Coons interior.
        /// </summary>
        private static void ApplyBlendToGrid(
            Point3D[,] grid, int n,
            Brep body, List<int> originalEdgeIndices, double blendInfluence)
        {
            // Samples the four side midpoints in the same side order that TryGetStripPointIndices
            // uses: 0 is the j = 0 row, 1 is i = n, 2 is j = n, and 3 is i = 0. Sides are blended
            // one after another on the same grid, so a later side starts from the result of the
            // earlier ones.
            Point3D[] samplePoints = new Point3D[]
            {
                grid[n / 2, 0],
                grid[n, n / 2],
                grid[n / 2, n],
                grid[0, n / 2]
            };

            for (int s = 0; s < 4; s++)
            {
                int closestEdge = FindClosestEdge(samplePoints[s], body, originalEdgeIndices);
                if (closestEdge >= 0)
                {
                    Brep.Edge edge = body.Edges[closestEdge];
                    if (edge.Parents != null && edge.Parents.Length >= 1)
                    {
                        int faceIdx = edge.Parents[0];
                        // Only the edge's first parent face is used, because the edge is expected
                        // to be naked with one face.
                        ApplyFullFaceTangencyBlend(grid, s, body, faceIdx, blendInfluence);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the original edge closest to the given Coons boundary point.
        /// </summary>
        private static int FindClosestEdge(
            Point3D samplePoint, Brep body, List<int> edgeIndices)
        {
            // Returns the listed edge nearest to the point, but only within 1.0 model units;
            // otherwise -1. For example, a point 0.3 from edge 7 and 1.4 from edge 9 returns 7,
            // and a point 1.2 from both returns -1.
            double minDist = double.MaxValue;
            int bestEdge = -1;
            double maxSearchDist = 1.0;

            foreach (int edgeIdx in edgeIndices)
            {
                ICurve curve = body.Edges[edgeIdx].Curve;
                curve.ClosestPointTo(samplePoint, out double u);
                Point3D curvePt = curve.PointAt(u);
                double dist = samplePoint.DistanceTo(curvePt);
                if (dist < minDist && dist < maxSearchDist)
                {
                    minDist = dist;
                    bestEdge = edgeIdx;
                }
            }

            return bestEdge;
        }

        /// <summary>
        /// Propagates the original body face tangency into every row of the Coons grid
        /// along the given boundary side, using per-row blend weights that decay
        /// smoothly from the boundary toward the interior.
        /// </summary>
        private static void ApplyFullFaceTangencyBlend(
            Point3D[,] grid, int side,
            Brep referenceBody, int referenceFaceIdx, double blendInfluence)
        {
            // For each station along one side, extends the neighbouring face straight across the
            // boundary and pulls each interior layer toward that extension, with weight falling
            // from the boundary to zero at the opposite side. Layer 0, the boundary itself, is
            // never moved, so the patch still meets the edge.
            int n = grid.GetLength(0) - 1;
            if (n < 2)
                return;

            // Influence is clamped to [0, 2]. Values above 1 saturate the layers near the
            // boundary, because the final weight is capped at 1.
            blendInfluence = Math.Max(0.0, Math.Min(2.0, blendInfluence));

            // Snapshot of the un-blended grid used to rebuild tangent directions
            Point3D[,] original = CloneGrid(grid);

            for (int s = 0; s <= n; s++)
            {
                if (!TryGetStripPointIndices(side, s, 0, n, out int bx, out int by))
                    continue;

                Point3D boundaryPt = original[bx, by];
                if (!TryGetReferenceNormal(referenceBody, referenceFaceIdx, boundaryPt, out Vector3D nRef))
                    continue;

                // Clamped neighbours give a central difference inside the side and a one-sided
                // difference at its two ends.
                int prev = Math.Max(s - 1, 0);
                int next = Math.Min(s + 1, n);
                if (!TryGetStripPointIndices(side, prev, 0, n, out int pxPrev, out int pyPrev) ||
                    !TryGetStripPointIndices(side, next, 0, n, out int pxNext, out int pyNext))
                    continue;

                Vector3D tangentRaw = Vec(original[pxPrev, pyPrev], original[pxNext, pyNext]);
                if (VecLen(tangentRaw) < 1e-12)
                    continue;

                if (!TryGetStripPointIndices(side, s, 1, n, out int ix, out int iy))
                    continue;

                Vector3D towardInterior = Vec(boundaryPt, original[ix, iy]);
                if (VecLen(towardInterior) < 1e-12)
                    continue;

                // The cross product of the face normal and the boundary tangent lies in the face's
                // tangent plane and is perpendicular to the edge. That is the direction in which
                // the face would continue across the hole.
                Vector3D tNorm = Normalize(Cross(nRef, tangentRaw));
                if (tNorm == null)
                    continue;

                // The cross product's sign depends on the tangent direction, so it is flipped when
                // it points away from the first interior layer.
                if (Vector3D.Dot(tNorm, towardInterior) < 0.0)
                    tNorm = new Vector3D(-tNorm.X, -tNorm.Y, -tNorm.Z);

                double cumDist = 0.0;
                for (int k = 1; k <= n; k++)
                {
                    if (!TryGetStripPointIndices(side, s, k, n, out int cx, out int cy) ||
                        !TryGetStripPointIndices(side, s, k - 1, n, out int px, out int py))
                        break;

                    // Arc length along the snapshot column, so the extension keeps the spacing the
                    // Coons grid already had.
                    cumDist += original[cx, cy].DistanceTo(original[px, py]);

                    double tBlend = k / (double)n;
                    // Smoothstep falloff 1 − 3t² + 2t³ with t = k/n. For n = 10: k = 1 gives
                    // 0.972, k = 5 gives 0.5, and k = 10 gives 0.
                    double wRow = 1.0 - 3.0 * tBlend * tBlend + 2.0 * tBlend * tBlend * tBlend;
                    double w = blendInfluence * wRow;

                    // The falloff only decreases over 0..1, so once the weight is negligible every
                    // deeper layer is too. Zero influence therefore stops at k = 1.
                    if (w < 1e-9)
                        break;

                    Point3D tangentPt = new Point3D(
                        boundaryPt.X + tNorm.X * cumDist,
                        boundaryPt.Y + tNorm.Y * cumDist,
                        boundaryPt.Z + tNorm.Z * cumDist
                    );

                    // Moves the point part of the way from its Coons position toward the straight
                    // extension.
                    grid[cx, cy] = Lerp(original[cx, cy], tangentPt, Math.Min(w, 1.0));
                }
            }
        }

        /// <summary>
        /// Maps a side, a station along it and a layer depth to grid indices, where layer 0 is on
        /// the side and layer n is on the opposite side. For n = 4, side 1, station 2 and layer 1
        /// give (3,2). Out-of-range inputs or an unknown side give false with both indices set to
        /// -1.
        /// </summary>
        private static bool TryGetStripPointIndices(int side, int s, int layer, int n, out int x, out int y)
        {
            x = -1;
            y = -1;
            if (s < 0 || s > n || layer < 0 || layer > n)
                return false;

            switch (side)
            {
                case 0:
                    x = s;
                    y = layer;
                    return true;
                case 1:
                    x = n - layer;
                    y = s;
                    return true;
                case 2:
                    x = s;
                    y = n - layer;
                    return true;
                case 3:
                    x = layer;
                    y = s;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Projects the point onto the first of the face's parametric surfaces that does not throw,
        /// then asks the face for its normal there; without any projection the raw point is used.
        /// Returns false for a bad face index, when the normal call throws, or when the normal has
        /// near-zero length.
        /// </summary>
        private static bool TryGetReferenceNormal(Brep body, int faceIdx, Point3D samplePoint, out Vector3D normal)
        {
            normal = null;

            if (faceIdx < 0 || faceIdx >= body.Faces.Length)
                return false;

            Brep.Face face = body.Faces[faceIdx];
            Point3D projected = samplePoint;
            bool hasParametricMatch = false;

            if (face.Parametric != null)
            {
                foreach (Surface parametricSurface in face.Parametric)
                {
                    if (parametricSurface == null)
                        continue;

                    try
                    {
                        parametricSurface.ClosestPointTo(samplePoint, out projected);
                        hasParametricMatch = true;
                    }
                    catch
                    {
                        continue;
                    }

                    // Stops after the first surface that projects successfully; a surface that
                    // throws is skipped and the next one is tried.
                    break;
                }
            }

            try
            {
                normal = face.Normal(hasParametricMatch ? projected : samplePoint);
            }
            catch
            {
                return false;
            }

            normal = Normalize(normal);
            return normal != null;
        }

        /// <summary>
        /// Creates a new Point3D for every cell, so the copy shares no point objects with the
        /// source and later writes to the source leave it unchanged.
        /// </summary>
        private static Point3D[,] CloneGrid(Point3D[,] src)
        {
            int rows = src.GetLength(0);
            int cols = src.GetLength(1);
            Point3D[,] copy = new Point3D[rows, cols];

            for (int i = 0; i < rows; i++)
                for (int j = 0; j < cols; j++)
                    copy[i, j] = new Point3D(src[i, j].X, src[i, j].Y, src[i, j].Z);

            return copy;
        }

        /// <summary>
        /// t = 0 returns a, t = 1 returns b, and 0.35 moves 35% of the way toward b.
        /// </summary>
        private static Point3D Lerp(Point3D a, Point3D b, double t)
        {
            return new Point3D(
                a.X + (b.X - a.X) * t,
                a.Y + (b.Y - a.Y) * t,
                a.Z + (b.Z - a.Z) * t
            );
        }

        /// <summary>
        /// Vector pointing from a to b.
        /// </summary>
        private static Vector3D Vec(Point3D a, Point3D b)
        {
            return new Vector3D(b.X - a.X, b.Y - a.Y, b.Z - a.Z);
        }

        private static double VecLen(Vector3D v)
        {
            return Math.Sqrt(v.X * v.X + v.Y * v.Y + v.Z * v.Z);
        }

        /// <summary>
        /// Returns null for null or near-zero input; callers treat null as a degenerate direction.
        /// </summary>
        private static Vector3D Normalize(Vector3D v)
        {
            if (v == null)
                return null;

            double len = VecLen(v);
            if (len < 1e-12)
                return null;

            return new Vector3D(v.X / len, v.Y / len, v.Z / len);
        }

        /// <summary>
        /// Right-handed cross product; for example, X × Y gives Z.
        /// </summary>
        private static Vector3D Cross(Vector3D a, Vector3D b)
        {
            return new Vector3D(
                a.Y * b.Z - a.Z * b.Y,
                a.Z * b.X - a.X * b.Z,
                a.X * b.Y - a.Y * b.X
            );
        }

        /// <summary>
        /// Maps a triangle loop into a quad strip by splitting the longest edge.
        /// </summary>
        private static void MapTriangleBoundaryToQuad(
            List<ICurve> curves,
            out ICurve u0, out ICurve u1,
            out ICurve v0, out ICurve v1)
        {
            // Rotates the three curves so the longest is last, splits it into two pieces, and uses
            // those pieces as the fourth and third sides. For a loop A→B (c0), B→C (c1), C→A (c2)
            // split at S: u0 is A→B, v1 is B→C, u1 is S→C and v0 is A→S.
            ICurve c0 = curves[0].Clone() as ICurve;
            ICurve c1 = curves[1].Clone() as ICurve;
            ICurve c2 = curves[2].Clone() as ICurve;

            double l0 = c0.Length();
            double l1 = c1.Length();
            double l2 = c2.Length();

            if (l0 >= l1 && l0 >= l2)
            {
                // c0 is longest, so the order is rotated to old c1, c2, c0. A rotation keeps each
                // curve's end at the next curve's start.
                ICurve temp = c0; c0 = c1; c1 = c2; c2 = temp;
                l0 = c0.Length(); l1 = c1.Length(); l2 = c2.Length();
            }
            else if (l1 >= l0 && l1 >= l2)
            {
                // c1 is longest, so the order is rotated to old c2, c0, c1, which also keeps the
                // loop continuous.
                ICurve temp = c1; c1 = c0; c0 = c2; c2 = temp;
                l0 = c0.Length(); l1 = c1.Length(); l2 = c2.Length();
            }

            double totalOthers = l0 + l1;
            // The longest curve is split in proportion to the other two, so u1 roughly matches the
            // opposite side u0. With l0 = 3 and l1 = 1 the ratio is 0.75. The [0.15, 0.85] clamp
            // keeps both pieces usable; l0 = 9 and l1 = 1 give 0.9, which is clamped to 0.85.
            double splitRatio = totalOthers > 1e-12 ? l0 / totalOthers : 0.5;
            splitRatio = Math.Max(0.15, Math.Min(0.85, splitRatio));

            c2.GetParamFromLength(c2.Length() * splitRatio, out double tSplit);
            Point3D splitPt = c2.PointAt(tSplit);

            if (!c2.SplitBy(splitPt, out ICurve s1, out ICurve s2))
                throw new Exception("Failed to split boundary curve for triangle mapping.");

            ICurve firstPart;
            ICurve secondPart;

            // SplitBy does not fix which piece comes first, so the piece starting nearest c2's own
            // start is taken as the C→S part.
            if (s1.StartPoint.DistanceTo(c2.StartPoint) < s2.StartPoint.DistanceTo(c2.StartPoint))
            {
                firstPart = s1;
                secondPart = s2;
            }
            else
            {
                firstPart = s2;
                secondPart = s1;
            }

            u0 = c0;

            u1 = firstPart.Clone() as ICurve;
            u1.Reverse();

            v0 = secondPart.Clone() as ICurve;
            v0.Reverse();

            v1 = c1;
        }

        /// <summary>
        /// For boundaries with 5+ curves, merges what might be overlapping curves on
        /// the same boundary side into a composite by parameter-splitting the loop along
        /// cumulative curve length.
        /// </summary>
        private static void MergeNSidedBoundaryToQuad(
            List<ICurve> curves,
            out ICurve u0, out ICurve u1,
            out ICurve v0, out ICurve v1)
        {
            // Splits the loop into four runs of whole curves, placing the boundaries near quarter
            // points of the perimeter. The runs then take the same u0, v1, reversed u1, reversed
            // v0 pattern as the four-curve case.
            int n = curves.Count;
            double[] cumulativeLength = new double[n + 1];
            cumulativeLength[0] = 0;
            for (int i = 0; i < n; i++)
            {
                cumulativeLength[i + 1] = cumulativeLength[i] + curves[i].Length();
            }
            double totalPerimeter = cumulativeLength[n];

            int[] split = new int[3];
            double[] targets = new double[] { totalPerimeter * 0.25, totalPerimeter * 0.50, totalPerimeter * 0.75 };

            // Each split is the index just past the first curve whose end reaches the target. For
            // six unit curves, the targets 1.5, 3 and 4.5 give splits 2, 3 and 5, so the sides
            // hold 2, 1, 2 and 1 curves.
            for (int k = 0; k < 3; k++)
            {
                for (int i = 0; i < n; i++)
                {
                    if (cumulativeLength[i + 1] >= targets[k])
                    {
                        split[k] = i + 1;
                        break;
                    }
                }
            }

            // Forces the splits to strictly increase within 1..n−1 so that every side keeps at
            // least one curve. For five curves where one long curve covers two targets, for
            // example, the later split is pushed one curve further.
            for (int k = 1; k < 3; k++)
            {
                if (split[k] <= split[k - 1]) split[k] = split[k - 1] + 1;
            }
            if (split[2] >= n) split[2] = n - 1;
            if (split[1] >= split[2]) split[1] = split[2] - 1;
            if (split[0] >= split[1]) split[0] = split[1] - 1;
            if (split[0] < 1) split[0] = 1;

            int[] startIndices = new int[] { 0, split[0], split[1], split[2] };
            int[] endIndices = new int[] { split[0], split[1], split[2], n };

            ICurve[] mergedSides = new ICurve[4];
            for (int s = 0; s < 4; s++)
            {
                // A one-curve side uses the curve directly; longer runs become a composite in loop
                // order.
                if (endIndices[s] - startIndices[s] == 1)
                {
                    mergedSides[s] = curves[startIndices[s]];
                }
                else
                {
                    List<ICurve> subCurves = new List<ICurve>();
                    for (int j = startIndices[s]; j < endIndices[s]; j++)
                    {
                        subCurves.Add(curves[j]);
                    }
                    mergedSides[s] = new CompositeCurve(subCurves);
                }
            }

            u0 = mergedSides[0];
            v1 = mergedSides[1];

            u1 = mergedSides[2].Clone() as ICurve;
            u1.Reverse();

            v0 = mergedSides[3].Clone() as ICurve;
            v0.Reverse();
        }

        /// <summary>
        /// Generates the Coons interpolation grid using linear corner corrections.
        /// </summary>
        private static Point3D[,] ComputeCoonsGrid(ICurve u0, ICurve u1, ICurve v0, ICurve v1, int n)
        {
            // Bilinearly blended Coons patch: ruled surface between u0 and u1, plus ruled surface
            // between v0 and v1, minus the bilinear surface through the corners. Sides are sampled
            // at equal arc-length fractions, so grid spacing follows length rather than curve
            // parameter.
            double lenU0 = u0.Length();
            double lenU1 = u1.Length();
            double lenV0 = v0.Length();
            double lenV1 = v1.Length();

            double[] uparamsU0 = new double[n + 1];
            double[] uparamsU1 = new double[n + 1];
            double[] uparamsV0 = new double[n + 1];
            double[] uparamsV1 = new double[n + 1];

            for (int i = 0; i <= n; i++)
            {
                double sU = (double)i / n;
                u0.GetParamFromLength(lenU0 * sU, out uparamsU0[i]);
                u1.GetParamFromLength(lenU1 * sU, out uparamsU1[i]);
            }

            for (int j = 0; j <= n; j++)
            {
                double sV = (double)j / n;
                v0.GetParamFromLength(lenV0 * sV, out uparamsV0[j]);
                v1.GetParamFromLength(lenV1 * sV, out uparamsV1[j]);
            }

            // Each corner is the average of the two side endpoints that meet there, so a small gap
            // between sides is split evenly.
            Point3D c00 = Mid(u0.PointAt(uparamsU0[0]), v0.PointAt(uparamsV0[0]));
            Point3D c10 = Mid(u0.PointAt(uparamsU0[n]), v1.PointAt(uparamsV1[0]));
            Point3D c01 = Mid(u1.PointAt(uparamsU1[0]), v0.PointAt(uparamsV0[n]));
            Point3D c11 = Mid(u1.PointAt(uparamsU1[n]), v1.PointAt(uparamsV1[n]));

            Point3D[,] grid = new Point3D[n + 1, n + 1];
            for (int j = 0; j <= n; j++)
            {
                double t = (double)j / n;
                Point3D v0Pt = v0.PointAt(uparamsV0[j]);
                Point3D v1Pt = v1.PointAt(uparamsV1[j]);

                for (int i = 0; i <= n; i++)
                {
                    double s = (double)i / n;
                    Point3D u0Pt = u0.PointAt(uparamsU0[i]);
                    Point3D u1Pt = u1.PointAt(uparamsU1[i]);

                    // At s = 0, t = 0 the terms reduce to u0(0) + v0(0) − c00, which is the shared
                    // corner. Along t = 0 on a square, the v terms and corner terms cancel,
                    // leaving exactly u0, so every side is reproduced.
                    double bX = (1.0 - s) * (1.0 - t) * c00.X + s * (1.0 - t) * c10.X + (1.0 - s) * t * c01.X + s * t * c11.X;
                    double bY = (1.0 - s) * (1.0 - t) * c00.Y + s * (1.0 - t) * c10.Y + (1.0 - s) * t * c01.Y + s * t * c11.Y;
                    double bZ = (1.0 - s) * (1.0 - t) * c00.Z + s * (1.0 - t) * c10.Z + (1.0 - s) * t * c01.Z + s * t * c11.Z;

                    grid[i, j] = new Point3D(
                        ((1.0 - t) * u0Pt.X + t * u1Pt.X + (1.0 - s) * v0Pt.X + s * v1Pt.X - bX),
                        ((1.0 - t) * u0Pt.Y + t * u1Pt.Y + (1.0 - s) * v0Pt.Y + s * v1Pt.Y - bY),
                        ((1.0 - t) * u0Pt.Z + t * u1Pt.Z + (1.0 - s) * v0Pt.Z + s * v1Pt.Z - bZ)
                    );
                }
            }

            return grid;
        }

        private static Point3D Mid(Point3D a, Point3D b)
        {
            return new Point3D((a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5, (a.Z + b.Z) * 0.5);
        }

        /// <summary>
        /// Builds a non-rational interpolated NURBS surface of degree p using uniform parameters and averaged knots.
        /// </summary>
        private static Surface BuildInterpoltedSurface(Point3D[,] Q, int nu, int nv, int p)
        {
            // Tensor-product global interpolation. Each column along u is solved first; the row
            // solves along v then run on those intermediate points. Parameters are uniform (i/nu),
            // knots are averaged, and every weight is 1, so the surface is non-rational and passes
            // through all (nu+1)(nv+1) grid points.
            double[] uKnots = BuildAveragingKnots(nu, p);
            double[] vKnots = BuildAveragingKnots(nv, p);

            double[] uBar = new double[nu + 1];
            double[] vBar = new double[nv + 1];
            for (int i = 0; i <= nu; i++) uBar[i] = (double)i / nu;
            for (int j = 0; j <= nv; j++) vBar[j] = (double)j / nv;

            Point3D[,] tempGrid = new Point3D[nu + 1, nv + 1];
            for (int j = 0; j <= nv; j++)
            {
                Point3D[] column = new Point3D[nu + 1];
                for (int i = 0; i <= nu; i++) column[i] = Q[i, j];

                Point3D[] cpsU = SolveInterpolation1D(column, uBar, uKnots, p);
                for (int i = 0; i <= nu; i++) tempGrid[i, j] = cpsU[i];
            }

            Point4D[,] controlPoints = new Point4D[nu + 1, nv + 1];
            for (int i = 0; i <= nu; i++)
            {
                Point3D[] row = new Point3D[nv + 1];
                for (int j = 0; j <= nv; j++) row[j] = tempGrid[i, j];

                Point3D[] cpsV = SolveInterpolation1D(row, vBar, vKnots, p);
                for (int j = 0; j <= nv; j++)
                    controlPoints[i, j] = new Point4D(cpsV[j].X, cpsV[j].Y, cpsV[j].Z, 1.0);
            }

            return new Surface(p, uKnots, p, vKnots, controlPoints);
        }

        /// <summary>
        /// Clamped knot vector of length n + p + 2 with p+1 zeros, p+1 ones, and interior knots
        /// that average p consecutive uniform parameters. For n = 4 and p = 2 the vector is [0, 0,
        /// 0, 0.375, 0.625, 1, 1, 1].
        /// </summary>
        private static double[] BuildAveragingKnots(int n, int p)
        {
            int m = n + p + 1;
            double[] kv = new double[m + 1];

            for (int i = 0; i <= p; i++) kv[i] = 0.0;
            for (int i = n + 1; i <= n + p + 1; i++) kv[i] = 1.0;

            for (int j = 1; j <= n - p; j++)
            {
                double acc = 0.0;
                for (int i = j; i <= j + p - 1; i++)
                {
                    acc += (double)i / n;
                }
                kv[j + p] = acc / p;
            }

            return kv;
        }

        /// <summary>
        /// Builds the (n+1)×(n+1) collocation matrix, where row k holds the p+1 basis values that
        /// are non-zero at uBar[k]. The same matrix is then solved separately for the X, Y and Z
        /// coordinates.
        /// </summary>
        private static Point3D[] SolveInterpolation1D(Point3D[] Q, double[] uBar, double[] knots, int p)
        {
            int n = Q.Length - 1;
            double[,] matrix = new double[n + 1, n + 1];

            for (int k = 0; k <= n; k++)
            {
                int span = FindSpan(n, p, uBar[k], knots);
                double[] basis = EvalBasis(span, p, uBar[k], knots);

                for (int i = 0; i <= p; i++)
                {
                    int col = span - p + i;
                    if (col >= 0 && col <= n)
                        matrix[k, col] = basis[i];
                }
            }

            int len = n + 1;
            double[] B_x = new double[len];
            double[] B_y = new double[len];
            double[] B_z = new double[len];

            for (int k = 0; k < len; k++)
            {
                B_x[k] = Q[k].X;
                B_y[k] = Q[k].Y;
                B_z[k] = Q[k].Z;
            }

            double[] sol_x = SolveSystem(matrix, B_x, len);
            double[] sol_y = SolveSystem(matrix, B_y, len);
            double[] sol_z = SolveSystem(matrix, B_z, len);

            Point3D[] cps = new Point3D[len];
            for (int k = 0; k < len; k++)
            {
                cps[k] = new Point3D(sol_x[k], sol_y[k], sol_z[k]);
            }
            return cps;
        }

        /// <summary>
        /// Binary search for the span with U[span] ≤ u &lt; U[span+1]. The end parameter 1.0 is
        /// mapped to span n so it still evaluates. With the knots [0,0,0,0.375,0.625,1,1,1] and u =
        /// 0.5, the search narrows 2..5 to 3..4 and returns 3.
        /// </summary>
        private static int FindSpan(int n, int p, double u, double[] U)
        {
            if (u >= U[n + 1]) return n;
            if (u <= U[p]) return p;

            int low = p;
            int high = n + 1;
            while (high - low > 1)
            {
                int mid = (low + high) / 2;
                if (u < U[mid]) high = mid;
                else low = mid;
            }
            return low;
        }

        /// <summary>
        /// Cox–de Boor triangular scheme that returns the p+1 basis values non-zero in the span,
        /// which sum to 1. A zero denominator, which comes from repeated knots, drops that term
        /// instead of dividing.
        /// </summary>
        private static double[] EvalBasis(int span, int p, double u, double[] U)
        {
            double[] N = new double[p + 1];
            double[] left = new double[p + 1];
            double[] right = new double[p + 1];

            N[0] = 1.0;
            for (int j = 1; j <= p; j++)
            {
                left[j] = u - U[span + 1 - j];
                right[j] = U[span + j] - u;
                double saved = 0.0;

                for (int r = 0; r < j; r++)
                {
                    double denom = right[r + 1] + left[j - r];
                    if (Math.Abs(denom) < 1e-14)
                    {
                        N[r] = saved;
                        saved = 0.0;
                    }
                    else
                    {
                        double tmp = N[r] / denom;
                        N[r] = saved + right[r + 1] * tmp;
                        saved = left[j - r] * tmp;
                    }
                }
                N[j] = saved;
            }

            return N;
        }

        /// <summary>
        /// Gaussian elimination with partial pivoting on copies of A and b, so the caller's matrix
        /// can be reused for the next coordinate. A zero pivot is not checked, so in double
        /// arithmetic it gives infinite or NaN values rather than an exception.
        /// </summary>
        private static double[] SolveSystem(double[,] A, double[] b, int n)
        {
            double[,] mat = new double[n, n];
            double[] rhs = new double[n];

            for (int i = 0; i < n; i++)
            {
                rhs[i] = b[i];
                for (int j = 0; j < n; j++)
                {
                    mat[i, j] = A[i, j];
                }
            }

            for (int i = 0; i < n - 1; i++)
            {
                int maxRow = i;
                double maxVal = Math.Abs(mat[i, i]);
                for (int j = i + 1; j < n; j++)
                {
                    if (Math.Abs(mat[j, i]) > maxVal)
                    {
                        maxVal = Math.Abs(mat[j, i]);
                        maxRow = j;
                    }
                }

                if (maxRow != i)
                {
                    // Columns left of i are never read again, so only columns from i onward need
                    // swapping.
                    for (int j = i; j < n; j++)
                    {
                        double swap = mat[i, j];
                        mat[i, j] = mat[maxRow, j];
                        mat[maxRow, j] = swap;
                    }
                    double sw = rhs[i];
                    rhs[i] = rhs[maxRow];
                    rhs[maxRow] = sw;
                }

                for (int j = i + 1; j < n; j++)
                {
                    // Column i below the pivot is not zeroed, because neither later pivot searches
                    // nor back substitution read it.
                    double k = mat[j, i] / mat[i, i];
                    for (int p = i + 1; p < n; p++)
                    {
                        mat[j, p] -= k * mat[i, p];
                    }
                    rhs[j] -= k * rhs[i];
                }
            }

            double[] x = new double[n];
            for (int i = n - 1; i >= 0; i--)
            {
                double sum = rhs[i];
                for (int j = i + 1; j < n; j++)
                {
                    sum -= mat[i, j] * x[j];
                }
                x[i] = sum / mat[i, i];
            }
            return x;
        }

        // =====================================================================
        // N-sided corner-merging logic to correctly preserve fillet vertices
        // =====================================================================

        /// <summary>
        /// Groups boundary curves by corner connectivity (angle changes) before fitting patches.
        /// Splits the boundary loop into 3 or 4 continuous boundaries for correct Coons surface mapping.
        /// </summary>
        private static List<ICurve> GroupBoundaryCurvesByCorners(List<ICurve> rawCurves, double angleTolDeg)
        {
            // Measures the turn at each junction, from the end of curve i to the start of the
            // next. Junctions beyond the tolerance are corners. With three or four corners, the
            // curves between corners are merged into one side each. For six curves with corners
            // after curves 1, 2, 4 and 5, the sides are [c2], [c3,c4], [c5] and [c0,c1]. With
            // fewer than three corners the raw curves are returned unchanged.
            int n = rawCurves.Count;
            if (n <= 1) return rawCurves;

            double angleTolRad = angleTolDeg * Math.PI / 180.0;
            List<(int index, double angle)> cornerCandidates = new List<(int index, double angle)>();

            for (int i = 0; i < n; i++)
            {
                int nextIdx = (i + 1) % n;
                rawCurves[i].GetParamFromLength(rawCurves[i].Length(), out double tEnd);
                rawCurves[nextIdx].GetParamFromLength(0, out double tStart);

                Vector3D t1 = rawCurves[i].TangentAt(tEnd);
                Vector3D t2 = rawCurves[nextIdx].TangentAt(tStart);

                // A curve with no tangent at the junction contributes angle 0, so it can never be
                // a corner.
                if (t1 != null && t2 != null)
                {
                    double ang = Vector3D.AngleBetween(t1, t2);
                    cornerCandidates.Add((i, ang));
                }
                else
                {
                    cornerCandidates.Add((i, 0.0));
                }
            }

            var validCorners = cornerCandidates.Where(x => x.angle > angleTolRad).Select(x => x.index).ToList();

            if (validCorners.Count >= 3)
            {
                // More than four corners keep only the four sharpest turns, re-sorted into loop
                // order so the sides still follow the boundary.
                if (validCorners.Count > 4)
                {
                    validCorners = cornerCandidates
                        .OrderByDescending(x => x.angle)
                        .Take(4)
                        .Select(x => x.index)
                        .OrderBy(x => x)
                        .ToList();
                }

                List<ICurve> grouped = new List<ICurve>();
                for (int k = 0; k < validCorners.Count; k++)
                {
                    int startIdx = (validCorners[k] + 1) % n;
                    int endIdx = validCorners[(k + 1) % validCorners.Count];

                    List<ICurve> segmentCurves = new List<ICurve>();
                    int curr = startIdx;
                    while (true)
                    {
                        segmentCurves.Add(rawCurves[curr]);
                        if (curr == endIdx) break;
                        curr = (curr + 1) % n;
                    }

                    if (segmentCurves.Count == 1)
                    {
                        grouped.Add(segmentCurves[0]);
                    }
                    else
                    {
                        grouped.Add(new CompositeCurve(segmentCurves));
                    }
                }
                return grouped;
            }

            return rawCurves;
        }

        /// <summary>
        /// Sequentially stabilizes a Coons interpolation grid against inverting internal grid cells (twist correction).
        /// </summary>
        private static void StabilizeGridAgainstTwist(Point3D[,] grid, int maxIterations = 10)
        {
            // Laplacian smoothing of interior points only: each moves 35% toward the average of
            // its four neighbours, using a snapshot so the updates do not depend on visiting
            // order. It repeats up to maxIterations times and stops as soon as no cell is
            // inverted. Boundary rows are never moved, so the sides are preserved.
            if (grid == null) return;
            int n = grid.GetLength(0) - 1;
            if (n < 2) return;

            // The reference normal is estimated once from the unsmoothed grid; if every cell is
            // degenerate there is nothing to compare against and the grid is left as is.
            Vector3D refNormal = EstimateGridReferenceNormal(grid);
            if (refNormal == null) return;

            for (int iter = 0; iter < maxIterations; iter++)
            {
                if (!HasInvertedCells(grid, refNormal)) break;

                Point3D[,] original = CloneGrid(grid);
                for (int i = 1; i < n; i++)
                {
                    for (int j = 1; j < n; j++)
                    {
                        Point3D avg = new Point3D(
                            (original[i - 1, j].X + original[i + 1, j].X + original[i, j - 1].X + original[i, j + 1].X) * 0.25,
                            (original[i - 1, j].Y + original[i + 1, j].Y + original[i, j - 1].Y + original[i, j + 1].Y) * 0.25,
                            (original[i - 1, j].Z + original[i + 1, j].Z + original[i, j - 1].Z + original[i, j + 1].Z) * 0.25
                        );
                        grid[i, j] = Lerp(original[i, j], avg, 0.35);
                    }
                }
            }
        }

        /// <summary>
        /// Sums the unnormalized cross products of the cells, so larger cells weigh more, then
        /// normalizes the sum. Returns null when every cell is degenerate.
        /// </summary>
        private static Vector3D EstimateGridReferenceNormal(Point3D[,] grid)
        {
            int n = grid.GetLength(0) - 1;
            Vector3D sum = new Vector3D(0, 0, 0);
            int count = 0;

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    Point3D p00 = grid[i, j];
                    Point3D p10 = grid[i + 1, j];
                    Point3D p01 = grid[i, j + 1];

                    Vector3D cross = Cross(Vec(p00, p10), Vec(p00, p01));
                    if (cross != null && VecLen(cross) > 1e-12)
                    {
                        sum += cross;
                        count++;
                    }
                }
            }

            if (count == 0) return null;
            return Normalize(sum);
        }

        /// <summary>
        /// Each cell is split into two triangles anchored at opposite corners. On a flat unit cell
        /// both cross products point the same way, +Z for corners at (0,0), (1,0), (0,1) and (1,1).
        /// A triangle facing against or perpendicular to the reference counts as inverted;
        /// degenerate triangles are skipped.
        /// </summary>
        private static bool HasInvertedCells(Point3D[,] grid, Vector3D referenceNormal)
        {
            int n = grid.GetLength(0) - 1;
            if (referenceNormal == null) return false;

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    Point3D p00 = grid[i, j];
                    Point3D p10 = grid[i + 1, j];
                    Point3D p01 = grid[i, j + 1];
                    Point3D p11 = grid[i + 1, j + 1];

                    Vector3D t1 = Cross(Vec(p00, p10), Vec(p00, p01));
                    Vector3D t2 = Cross(Vec(p11, p01), Vec(p11, p10));

                    if (t1 != null && VecLen(t1) > 1e-12 && Vector3D.Dot(t1, referenceNormal) <= 0.0) return true;
                    if (t2 != null && VecLen(t2) > 1e-12 && Vector3D.Dot(t2, referenceNormal) <= 0.0) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A reversed edge swaps its start and end vertices, so the segment always runs in
        /// traversal order. The points are copied into new Point3D values.
        /// </summary>
        private static BoundarySegment CreateEdgeSegment(Brep body, int edgeIndex, bool reversed)
        {
            Brep.Edge edge = body.Edges[edgeIndex];
            int startVertexIndex = reversed ? edge.EndPointIndex : edge.StartPointIndex;
            int endVertexIndex = reversed ? edge.StartPointIndex : edge.EndPointIndex;

            return new BoundarySegment
            {
                IsBridge = false,
                EdgeIndex = edgeIndex,
                Reversed = reversed,
                StartVertexIndex = startVertexIndex,
                EndVertexIndex = endVertexIndex,
                StartPoint = new Point3D(
                    body.Vertices[startVertexIndex].X,
                    body.Vertices[startVertexIndex].Y,
                    body.Vertices[startVertexIndex].Z),
                EndPoint = new Point3D(
                    body.Vertices[endVertexIndex].X,
                    body.Vertices[endVertexIndex].Y,
                    body.Vertices[endVertexIndex].Z),
            };
        }

        /// <summary>
        /// EdgeIndex −1 marks a segment with no body edge. Code reading EdgeIndex checks IsBridge
        /// first.
        /// </summary>
        private static BoundarySegment CreateBridgeSegment(Brep body, int startVertexIndex, int endVertexIndex)
        {
            return new BoundarySegment
            {
                IsBridge = true,
                EdgeIndex = -1,
                Reversed = false,
                StartVertexIndex = startVertexIndex,
                EndVertexIndex = endVertexIndex,
                StartPoint = new Point3D(
                    body.Vertices[startVertexIndex].X,
                    body.Vertices[startVertexIndex].Y,
                    body.Vertices[startVertexIndex].Z),
                EndPoint = new Point3D(
                    body.Vertices[endVertexIndex].X,
                    body.Vertices[endVertexIndex].Y,
                    body.Vertices[endVertexIndex].Z),
            };
        }

        /// <summary>
        /// One non-bridge segment per ordered edge, in the same order and orientation.
        /// </summary>
        private static List<BoundarySegment> BuildSegmentsFromOrderedEdges(Brep body, List<(int edgeIndex, bool reversed)> orderedEdges)
        {
            List<BoundarySegment> segments = new List<BoundarySegment>(orderedEdges.Count);
            foreach ((int edgeIndex, bool reversed) oe in orderedEdges)
            {
                segments.Add(CreateEdgeSegment(body, oe.edgeIndex, oe.reversed));
            }
            return segments;
        }

        /// <summary>
        /// Greedy chaining: starts with the first selected edge run forward, then repeatedly takes
        /// the remaining edge with an endpoint nearest the current end, reversed when its end is
        /// nearer. For example, A v0→v1, B v1→v2 and C v3→v2 give A, B forward, C reversed, and a
        /// closing bridge from v3 to v0. Ties go to the forward direction and to the earlier edge.
        /// </summary>
        private static List<BoundarySegment> BuildSegmentsWithBridges(Brep body, List<int> edgeIndices)
        {
            List<int> remaining = new List<int>(edgeIndices);
            List<BoundarySegment> segments = new List<BoundarySegment>();
            if (remaining.Count == 0)
                return segments;

            int firstEdgeIndex = remaining[0];
            remaining.RemoveAt(0);
            BoundarySegment firstSegment = CreateEdgeSegment(body, firstEdgeIndex, false);
            segments.Add(firstSegment);

            int startVertexIndex = firstSegment.StartVertexIndex;
            int currentVertexIndex = firstSegment.EndVertexIndex;
            Point3D currentPoint = firstSegment.EndPoint;

            while (remaining.Count > 0)
            {
                int bestPosition = -1;
                bool bestReversed = false;
                double bestDistance = double.MaxValue;

                for (int i = 0; i < remaining.Count; i++)
                {
                    int edgeIndex = remaining[i];
                    Brep.Edge edge = body.Edges[edgeIndex];
                    Point3D startPoint = body.Vertices[edge.StartPointIndex];
                    Point3D endPoint = body.Vertices[edge.EndPointIndex];

                    double forwardDistance = currentPoint.DistanceTo(startPoint);
                    if (forwardDistance < bestDistance)
                    {
                        bestDistance = forwardDistance;
                        bestPosition = i;
                        bestReversed = false;
                    }

                    double reverseDistance = currentPoint.DistanceTo(endPoint);
                    if (reverseDistance < bestDistance)
                    {
                        bestDistance = reverseDistance;
                        bestPosition = i;
                        bestReversed = true;
                    }
                }

                int selectedEdgeIndex = remaining[bestPosition];
                remaining.RemoveAt(bestPosition);

                BoundarySegment selectedSegment = CreateEdgeSegment(body, selectedEdgeIndex, bestReversed);
                // Vertex indices are compared, not positions, so two distinct vertices at the same
                // location still get a zero-length bridge.
                if (currentVertexIndex != selectedSegment.StartVertexIndex)
                {
                    segments.Add(CreateBridgeSegment(body, currentVertexIndex, selectedSegment.StartVertexIndex));
                }

                segments.Add(selectedSegment);
                currentVertexIndex = selectedSegment.EndVertexIndex;
                currentPoint = selectedSegment.EndPoint;
            }

            // Closes the chain back to the first vertex so the segments always form a loop.
            if (currentVertexIndex != startVertexIndex)
            {
                segments.Add(CreateBridgeSegment(body, currentVertexIndex, startVertexIndex));
            }

            return segments;
        }

        /// <summary>
        /// Bridges become straight lines. Edges are cloned and reversed when needed so the body
        /// stays unchanged and the curves follow the segment direction.
        /// </summary>
        private static List<ICurve> BuildBoundaryCurves(Brep body, List<BoundarySegment> segments)
        {
            List<ICurve> curves = new List<ICurve>(segments.Count);
            foreach (BoundarySegment segment in segments)
            {
                if (segment.IsBridge)
                {
                    curves.Add(new Line(segment.StartPoint, segment.EndPoint));
                    continue;
                }

                ICurve curve = body.Edges[segment.EdgeIndex].Curve.Clone() as ICurve;
                if (segment.Reversed)
                {
                    curve.Reverse();
                }
                curves.Add(curve);
            }
            return curves;
        }

        /// <summary>
        /// Bridges have no neighbouring face, so only real edges are offered for tangency blending,
        /// each once.
        /// </summary>
        private static List<int> GetBlendEdgeIndices(List<BoundarySegment> segments)
        {
            return segments
                .Where(s => !s.IsBridge)
                .Select(s => s.EdgeIndex)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Value type describing one side piece of a boundary loop: either a body edge in a
        /// traversal direction or a straight bridge between two body vertices.
        /// </summary>
        private struct BoundarySegment
        {
            public bool IsBridge;
            /// <summary>
            /// Index into the body's Edges array, or −1 for a bridge.
            /// </summary>
            public int EdgeIndex;
            public bool Reversed;
            /// <summary>
            /// Vertex indices in traversal order, already swapped for reversed edges.
            /// </summary>
            public int StartVertexIndex;
            public int EndVertexIndex;
            /// <summary>
            /// Copies of the vertex positions, used to build bridge lines without going back to the
            /// body.
            /// </summary>
            public Point3D StartPoint;
            public Point3D EndPoint;
        }
    }
}
