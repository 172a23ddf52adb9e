/*
 * Rebuilds one face of a solid body from a stored grid of NURBS control points and reshapes the
 * surrounding geometry to follow it. OnCompute finds the face in the previous body state, builds a
 * surface with the old degrees and knots but the new points, and hands it to ReplaceFaceSurface.
 * ReplaceFaceSurface copies the body, resamples the face's edges onto the new surface, moves their
 * vertices and drags the other edges along. PropagateToAffectedFaces then refits neighbouring
 * faces ring by ring, reprojects their edges and pins edge ends to vertices. The modified copy,
 * joined with the source body, becomes the result body state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core.Components;
using BrepType = devDept.Eyeshot.Entities.Brep;
using CurveType = devDept.Eyeshot.Entities.Curve;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Defines a feature that modifies NURBS control points of a face on a solid body.
    /// Changes are propagated to the modified face's neighbours and, from there,
    /// to further adjacent faces.
    /// </summary>
    public class BrepManipulateFaceDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// Key of the face to edit; OnCompute compares it with the text form of each face's
        /// FaceData.
        /// </summary>
        public StringComponent FaceID { get; } = new StringComponent();
        /// <summary>
        /// Control-point grid as text in the layout written by SetControlPoints; an empty value
        /// means no grid is stored.
        /// </summary>
        public StringComponent ControlPointData { get; } = new StringComponent();

        public BrepManipulateFaceDefinition()
        {
            // New definitions modify an existing body rather than create one.
            Operation.Value = FeatureOperation.Modify;
        }

        public BrepManipulateFaceDefinition(BrepManipulateFaceDefinition other)
            : base(other)
        {
            // Copies the face key and the encoded grid string on top of the base copy.
            FaceID.Value = other.FaceID.Value;
            ControlPointData.Value = other.ControlPointData.Value;
        }

        /// <summary>
        /// Encodes the grid as "uCount;vCount" followed by one "X,Y,Z,W" group per point, with the
        /// u index as the outer loop and the v index as the inner loop. Invariant culture and
        /// round-trip "R" formatting mean parsing gives back the same doubles. A 2 by 3 grid gives
        /// 2 + 6 = 8 semicolon-separated fields.
        /// </summary>
        public void SetControlPoints(Point4D[,] pts)
        {
            if (pts == null)
            {
                // A null grid is stored as an empty string, which GetControlPoints reads back as
                // null.
                ControlPointData.Value = string.Empty;
                return;
            }
            int uCount = pts.GetLength(0);
            int vCount = pts.GetLength(1);
            var sb = new System.Text.StringBuilder();
            sb.Append(uCount.ToString(System.Globalization.CultureInfo.InvariantCulture));
            sb.Append(';');
            sb.Append(vCount.ToString(System.Globalization.CultureInfo.InvariantCulture));
            for (int i = 0; i < uCount; i++)
            {
                for (int j = 0; j < vCount; j++)
                {
                    var c = pts[i, j];
                    sb.Append(';');
                    sb.Append(c.X.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                    sb.Append(',');
                    sb.Append(c.Y.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                    sb.Append(',');
                    sb.Append(c.Z.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                    sb.Append(',');
                    sb.Append(c.W.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            ControlPointData.Value = sb.ToString();
        }

        /// <summary>
        /// Reverses SetControlPoints and fills the array in the same u-outer, v-inner order.
        /// Returns null when nothing is stored, when the two count fields are missing or when fewer
        /// than 2 + u*v fields are present; extra trailing fields are ignored. A group with fewer
        /// than four comma-separated numbers, or a non-numeric value, makes the parse calls throw.
        /// </summary>
        public Point4D[,] GetControlPoints()
        {
            if (string.IsNullOrEmpty(ControlPointData.Value)) return null;
            var parts = ControlPointData.Value.Split(';');
            if (parts.Length < 2) return null;
            int u = int.Parse(parts[0], System.Globalization.CultureInfo.InvariantCulture);
            int v = int.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture);
            // For u = 3 and v = 4, at least 2 + 12 = 14 fields are needed.
            if (parts.Length < 2 + u * v) return null;
            var pts = new Point4D[u, v];
            // Point groups start after the two count fields.
            int idx = 2;
            for (int i = 0; i < u; i++)
            {
                for (int j = 0; j < v; j++)
                {
                    var segs = parts[idx++].Split(',');
                    pts[i, j] = new Point4D(
                        double.Parse(segs[0], System.Globalization.CultureInfo.InvariantCulture),
                        double.Parse(segs[1], System.Globalization.CultureInfo.InvariantCulture),
                        double.Parse(segs[2], System.Globalization.CultureInfo.InvariantCulture),
                        double.Parse(segs[3], System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return pts;
        }

        #region Serialization

        /// <summary>
        /// Restores the definition through the base XML constructor; this class reads nothing extra
        /// itself.
        /// </summary>
        public BrepManipulateFaceDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context, null)
        {
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            // Writes only what the base conversion writes; no elements are added here.
            return base.ConvertToXElement(name, ctx);
        }

        #endregion
    }

    /// <summary>
    /// Computes the feature: rebuilds the target face's parametric surface using modified
    /// NURBS control points, then propagates the change to adjacent faces.
    /// </summary>
    public class BrepManipulateFaceFeature : AModelFeature<BrepManipulateFaceDefinition>
    {
        public BrepManipulateFaceFeature(string name, Model mdl, BrepManipulateFaceDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            // The feature's result goes into the body state in OnCompute, not into the entity
            // collection passed to base.
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Runs the base target-body check first, so the body lookups below work on a checked
            // reference.
            Definition.CheckTargetBody(Model, true, true);

            // Works on the body as it stood before this feature, wrapped with the body's ID.
            var srcBrep = new BrepWithIDs(Definition.TargetBody.Body.ID,
                previousState.GetBodyState((Body)Definition.TargetBody) as BrepType);

            if (string.IsNullOrEmpty(Definition.FaceID.Value))
                throw new DefinitionException("No face selected.");

            // Faces are matched by the text of their FaceData, and the first match wins; faces
            // without data never match.
            int targetFaceIndex = Array.FindIndex(srcBrep.Faces,
                f => f.FaceData?.ToString() == Definition.FaceID.Value);
            if (targetFaceIndex < 0)
                throw new DefinitionException("Selected face could not be found on the body.");

            var newControlPoints = Definition.GetControlPoints();
            if (newControlPoints == null)
                throw new DefinitionException("No control-point modifications stored.");

            var face = srcBrep.Faces[targetFaceIndex];
            // A missing parametric surface triggers one rebuild of the source body; if that still
            // yields none, the feature stops.
            if (face.Parametric == null)
                srcBrep.Rebuild(0.0, false);
            if (face.Parametric == null || face.Parametric.Length == 0)
                throw new DefinitionException("Face has no parametric surface.");

            // Only the first parametric entry is used, and it must be a NURBS Surface.
            var oldSurface = face.Parametric[0] as Surface;
            if (oldSurface == null)
                throw new DefinitionException("Face surface is not a NURBS Surface.");

            // Create new surface with modified control points
            var newSurface = new Surface(oldSurface.DegreeU, (double[])oldSurface.KnotVectorU.Clone(),
                oldSurface.DegreeV, (double[])oldSurface.KnotVectorV.Clone(), newControlPoints);

            // Replace the face's surface and update its boundary edges
            var modifiedBrep = ReplaceFaceSurface(srcBrep, targetFaceIndex, newSurface, oldSurface);

            // Propagate the change to neighbouring faces
            modifiedBrep.Rebuild(0.0, false);
            // Runs after the rebuild above so modifiedBrep has fresh parametric data for the edge
            // comparisons and projections. The returned set of affected faces is not needed here;
            // modifiedBrep is changed in place.
            PropagateToAffectedFaces(srcBrep, modifiedBrep, targetFaceIndex);

            // Combines the source body and the modified copy under the same body ID and stores the
            // result in place of the body in the result state.
            var resultBrep = new BrepWithIDs(Definition.TargetBody.Body.ID, srcBrep, modifiedBrep);
            resultState.SetBodyState((Body)Definition.TargetBody, resultBrep);
        }

        /// <summary>
        /// Returns the faces, other than the excluded one, that use at least one edge
        /// whose curve differs between the original and the modified body.
        /// </summary>
        static HashSet<int> GetFacesWithChangedEdges(Brep original, Brep modified,
            int excludeFaceIdx, double tolerance = 0.0001)
        {
            var facesWithChangedEdges = new HashSet<int>();
            // Edges are paired by index, so this relies on both bodies sharing edge numbering,
            // which ReplaceFaceSurface keeps by copying the edge array in order. Only the index
            // range common to both bodies is checked.
            int edgeCount = Math.Min(original.Edges.Length, modified.Edges.Length);
            var changedEdges = new HashSet<int>();
            for (int e = 0; e < edgeCount; e++)
            {
                var curveOrig = original.Edges[e].Curve;
                var curveMod = modified.Edges[e].Curve;
                if (EdgeSignificantlyChanged(curveOrig, curveMod, tolerance))
                    changedEdges.Add(e);
            }

            // If no edge moved, no face needs refitting.
            if (changedEdges.Count == 0) return facesWithChangedEdges;

            for (int fi = 0; fi < modified.Faces.Length; fi++)
            {
                // The excluded face is the one whose surface was replaced; its edges were already
                // rebuilt.
                if (fi == excludeFaceIdx) continue;
                var usedEdges = BRepUtil.GetUsedEdges(modified, fi, true, true);
                foreach (var ue in usedEdges)
                    if (changedEdges.Contains(ue))
                    {
                        // One changed edge is enough to list a face, so the scan of its edges
                        // stops there.
                        facesWithChangedEdges.Add(fi);
                        break;
                    }
            }

            return facesWithChangedEdges;
        }

        /// <summary>
        /// Compares two curves by sampling both at numSamples + 1 matching fractions of their own
        /// domains, that is 0, 0.1, ..., 1.0 with the default of 10. It reports a change at the
        /// first pair of points farther apart than tolerance. Two nulls count as unchanged and one
        /// null as changed. The match is by parameter fraction, not by nearest point.
        /// </summary>
        static bool EdgeSignificantlyChanged(ICurve curveA, ICurve curveB,
            double tolerance, int numSamples = 10)
        {
            if (curveA == null || curveB == null) return curveA != curveB;
            double pmin = curveA.Domain.Min, pmax = curveA.Domain.Max;
            double pmin2 = curveB.Domain.Min, pmax2 = curveB.Domain.Max;

            for (int i = 0; i <= numSamples; i++)
            {
                double t = (double)i / numSamples;
                var p1 = curveA.PointAt(pmin + (pmax - pmin) * t);
                var p2 = curveB.PointAt(pmin2 + (pmax2 - pmin2) * t);
                if (p1.DistanceTo(p2) > tolerance) return true;
            }
            return false;
        }

        /// <summary>
        /// Spreads the surface change outwards as a breadth-first walk over faces, at most maxDepth
        /// rings deep. Each ring refits its faces' surfaces, rebuilds, and reprojects
        /// not-yet-handled edges onto the refit surfaces. The next ring is made of unvisited parent
        /// faces of edges that moved more than 0.001. With the default depth of 2, direct
        /// neighbours and their neighbours can be refit; faces beyond that only get the endpoint
        /// pass. The method mutates modified.
        /// </summary>
        static HashSet<int> PropagateToAffectedFaces(Brep original, Brep modified,
            int modifiedFaceIdx, int maxDepth = 2)
        {
            // Track ALL faces that were affected at any level
            var affectedFaces = new HashSet<int>();
            affectedFaces.Add(modifiedFaceIdx);

            // Track edges already reprojected (skip on propagation steps to avoid divergence)
            var processedEdges = new HashSet<int>();
            // Edges of the modified face were already rebuilt from the new surface, so they are
            // never reprojected.
            processedEdges.UnionWith(BRepUtil.GetUsedEdges(modified, modifiedFaceIdx, true, true));

            // Find faces whose edges were changed by the initial surface replacement
            var facesToProcess = GetFacesWithChangedEdges(original, modified, modifiedFaceIdx);
            facesToProcess.ExceptWith(affectedFaces);

            // Snapshot original edge curves for change detection
            var origCurves = new ICurve[modified.Edges.Length];
            // The snapshot is taken after the surface replacement, so the next-ring test below
            // measures only movement caused by reprojection.
            for (int i = 0; i < modified.Edges.Length; i++)
                origCurves[i] = modified.Edges[i].Curve;

            for (int depth = 0; depth < maxDepth && facesToProcess.Count > 0; depth++)
            {
                // Rebuild shared-edge faces to use corrected curves
                foreach (int fi in facesToProcess)
                {
                    try
                    {
                        // A face whose refit throws keeps its previous surface; the empty catch
                        // lets the rest of the ring continue.
                        BrepMergeFaceEdgesFeature.RecomputeFaceSurfaceAsNurbs(modified, fi, 20, 3);
                    }
                    catch { }
                }

                // Flush stale parametric data from changed edges
                modified.Rebuild(0.0, false);

                // Find edges newly reprojected at this level (first visit only)
                var newlyReprojected = new HashSet<int>();
                // newlyReprojected is merged into processedEdges only after the whole ring. An
                // edge shared by two faces of the same ring is therefore projected onto each face
                // in turn, and the later face's result stays.
                foreach (int fi in facesToProcess)
                    ReprojectFaceEdges(modified, fi, processedEdges, newlyReprojected);

                // The ring is marked as affected before the next ring is chosen, so no face is
                // queued twice.
                affectedFaces.UnionWith(facesToProcess);
                processedEdges.UnionWith(newlyReprojected);

                // Next level: ONLY parents of edges that were actually modified
                // (curve substituted significantly vs. original) that are NOT
                // yet among the affected faces.
                var nextFaces = new HashSet<int>();
                foreach (int ei in newlyReprojected)
                {
                    // An edge index outside the snapshot compares against null, which counts as
                    // changed.
                    var origCurve = ei < origCurves.Length ? origCurves[ei] : null;
                    var modCurve = modified.Edges[ei].Curve;
                    // This 0.001 threshold is looser than the 1e-4 used when deciding to
                    // reproject, so very small corrections do not pull in further faces.
                    if (EdgeSignificantlyChanged(origCurve, modCurve, 0.001) &&
                        modified.Edges[ei].Parents != null)
                    {
                        foreach (int parentIdx in modified.Edges[ei].Parents)
                            if (!affectedFaces.Contains(parentIdx))
                                nextFaces.Add(parentIdx);
                    }
                }

                // Update original curve snapshot for next iteration
                foreach (int ei in newlyReprojected)
                    origCurves[ei] = modified.Edges[ei].Curve;
                // The loop also ends early when a ring yields no new faces.
                facesToProcess = nextFaces;
            }

            // Endpoint consistency pass: ensure every edge's curve
            // start/end points match its vertex positions exactly.
            EnsureEdgeEndpointConsistency(modified);

            // Final rebuild, so the parametric data reflects the endpoint fixes.
            modified.Rebuild(0.0, false);

            // The starting face is removed, so callers get only the neighbouring faces that were
            // processed.
            affectedFaces.Remove(modifiedFaceIdx);
            return affectedFaces;
        }

        /// <summary>
        /// Ensures every edge's curve start/end points match its vertex positions.
        /// If mismatched, rebuilds the curve with vertex-pinned boundary points.
        /// </summary>
        static void EnsureEdgeEndpointConsistency(Brep brep, double tolerance = 1e-6)
        {
            for (int ei = 0; ei < brep.Edges.Length; ei++)
            {
                var edge = brep.Edges[ei];
                if (edge.Curve == null) continue;

                var startV = brep.Vertices[edge.StartPointIndex];
                var endV = brep.Vertices[edge.EndPointIndex];
                double dStart = startV.DistanceTo(edge.Curve.StartPoint);
                double dEnd = endV.DistanceTo(edge.Curve.EndPoint);
                // An edge whose ends both lie within 1e-6 of their vertices keeps its curve.
                if (dStart <= tolerance && dEnd <= tolerance) continue;

                // The curve is resampled at 31 evenly spaced parameters, and the end samples are
                // replaced by the vertex positions. A curve is then interpolated through them;
                // min(3, 30) makes the degree 3 here.
                double pmin = edge.Curve.Domain.Min, pmax = edge.Curve.Domain.Max;
                var pts = new List<Point3D>();
                for (int j = 0; j <= 30; j++)
                    pts.Add(edge.Curve.PointAt(pmin + (pmax - pmin) * j / 30.0));

                pts[0] = new Point3D(startV.X, startV.Y, startV.Z);
                pts[pts.Count - 1] = new Point3D(endV.X, endV.Y, endV.Z);

                int degree = Math.Min(3, pts.Count - 1);
                var newCurve = CurveType.GlobalInterpolation(pts, degree);
                // If interpolation returns null, the old curve stays in place.
                if (newCurve != null)
                    edge.Curve = newCurve;
            }
        }

        /// <summary>
        /// Re-projects an edge's curve onto a face's parametric surface,
        /// only if the projection changes the curve (avoids degrading
        /// edges that were already correct after an earlier rebuild).
        /// </summary>
        static void ReprojectFaceEdges(Brep modified, int faceIdx,
            HashSet<int> alreadyProcessedEdges, HashSet<int> newlyProjectedEdges)
        {
            var f = modified.Faces[faceIdx];
            // Faces without a NURBS first parametric surface are left untouched.
            if (f.Parametric == null || f.Parametric.Length == 0) return;
            var s = f.Parametric[0] as Surface;
            if (s == null) return;

            var usedEdges = BRepUtil.GetUsedEdges(modified, faceIdx, true, true);
            foreach (int ei in usedEdges)
            {
                // Skips edges of the starting face and edges settled in earlier rings.
                if (alreadyProcessedEdges.Contains(ei)) continue;

                var edge = modified.Edges[ei];
                var curve = edge.Curve;
                double pmin = curve.Domain.Min;
                double pmax = curve.Domain.Max;
                var pts = new List<Point3D>(31);
                for (int j = 0; j <= 30; j++)
                {
                    double t = pmin + (pmax - pmin) * j / 30.0;
                    var pt = curve.PointAt(t);
                    double u, v;
                    // Each sample is replaced by the nearest surface point, found through its (u,
                    // v) parameters.
                    s.ClosestPointTo(pt, out u, out v);
                    pts.Add(s.PointAt(u, v));
                }

                // Pin boundary points to exact vertex positions
                pts[0] = new Point3D(
                    modified.Vertices[edge.StartPointIndex].X,
                    modified.Vertices[edge.StartPointIndex].Y,
                    modified.Vertices[edge.StartPointIndex].Z);
                // With the ends pinned, an edge whose ends were off their vertices differs from
                // its projection there even if the interior already lies on the surface.
                pts[pts.Count - 1] = new Point3D(
                    modified.Vertices[edge.EndPointIndex].X,
                    modified.Vertices[edge.EndPointIndex].Y,
                    modified.Vertices[edge.EndPointIndex].Z);

                // Check if projection deviates from the original curve
                bool curveChanged = false;
                // Compares the projected samples with the curve at the same parameters. If all 31
                // are within 1e-4, the edge is left alone and not recorded as reprojected.
                for (int j = 0; j <= 30; j++)
                {
                    double t = pmin + (pmax - pmin) * j / 30.0;
                    if (pts[j].DistanceTo(curve.PointAt(t)) > 1e-4)
                    {
                        curveChanged = true;
                        break;
                    }
                }

                if (!curveChanged) continue;

                int degree = Math.Min(3, pts.Count - 1);
                var interpolated = CurveType.GlobalInterpolation(pts, degree);

                // Sanity check: reject if projected curve is wildly different
                double origLen = curve.Length();
                // The new curve is accepted only if its length is finite, positive and at most ten
                // times the old length. For an edge of length 5, a projection of length 60 is
                // rejected and the old curve stays.
                double projLen = interpolated.Length();
                if (!double.IsNaN(projLen) && !double.IsInfinity(projLen) && projLen > 0 &&
                    !(projLen > origLen * 10.0))
                {
                    modified.Edges[ei].Curve = interpolated;
                    // Only accepted edges are reported, so only they can pull faces into the next
                    // ring.
                    newlyProjectedEdges.Add(ei);
                }
            }
        }

        /// <summary>
        /// Replaces the face's surface, propagates the change to neighbouring faces
        /// and returns copies of the surfaces of the affected neighbouring faces.
        /// </summary>
        public static List<Surface> ComputeAffectedNeighborSurfaces(
            Brep body, int faceIdx, Surface oldSurface, Surface newSurface)
        {
            var result = new List<Surface>();
            // Same steps as OnCompute but on a given body and without storing a result; all
            // changes are made on the Brep built by ReplaceFaceSurface.
            var modifiedBrep = ReplaceFaceSurface(body, faceIdx, newSurface, oldSurface);
            modifiedBrep.Rebuild(0.0, false);

            var affectedFaces = PropagateToAffectedFaces(body, modifiedBrep, faceIdx);

            // The replaced face is not in the set. Faces whose first parametric entry is not a
            // Surface are skipped, so the list can be shorter than the set. Its order follows the
            // hash set's enumeration.
            foreach (int fi in affectedFaces)
            {
                var f = modifiedBrep.Faces[fi];
                if (f.Parametric != null && f.Parametric.Length != 0 &&
                    f.Parametric[0] is Surface s)
                    result.Add(s.Clone() as Surface);
            }

            return result;
        }

        /// <summary>
        /// Replaces a single face's parametric surface in a b-rep body while keeping
        /// all other topology unchanged. Edge curves for boundary edges of the modified face
        /// are recomputed from the new NURBS surface evaluation, and the remaining edges
        /// are shifted to follow moved vertices.
        /// </summary>
        public static Brep ReplaceFaceSurface(Brep body, int faceIdx, Surface newSurface,
            Surface oldSurface)
        {
            // Builds the face array index by index so face indices match the source body.
            Brep.Face[] newFaces = new Brep.Face[body.Faces.Length];
            for (int i = 0; i < body.Faces.Length; i++)
            {
                if (i == faceIdx)
                {
                    // The target face's loops are rebuilt segment by segment with the same edge
                    // indices and senses. This keeps its topology while it takes the surface of
                    // the first face produced by newSurface.ConvertToBrep().
                    var old = body.Faces[i];
                    var loops = new Brep.Loop[old.Loops.Length];
                    for (int li = 0; li < old.Loops.Length; li++)
                    {
                        var loop = old.Loops[li];
                        var segs = new Brep.OrientedEdge[loop.Segments.Length];
                        for (int si = 0; si < loop.Segments.Length; si++)
                            segs[si] = new Brep.OrientedEdge(
                                loop.Segments[si].CurveIndex, loop.Segments[si].Sense);
                        loops[li] = new Brep.Loop(segs);
                    }
                    var converted = newSurface.ConvertToBrep();
                    newFaces[i] = new Brep.Face(converted.Faces[0].Surface, loops, true);
                }
                else
                {
                    newFaces[i] = body.Faces[i].Clone() as Brep.Face;
                }
            }

            // Vertices and edges are cloned into new arrays in the same order, which keeps
            // index-based comparisons with the source body valid.
            var newVertices = new Point3D[body.Vertices.Length];
            for (int i = 0; i < newVertices.Length; i++)
                newVertices[i] = body.Vertices[i].Clone() as Point3D;

            Brep.Edge[] newEdges = new Brep.Edge[body.Edges.Length];
            for (int i = 0; i < newEdges.Length; i++)
                newEdges[i] = body.Edges[i].Clone() as Brep.Edge;

            // Order matters here. Boundary edges and their vertices are moved first, then
            // AdjustNeighboringEdges reads the moved vertices to drag the remaining edges. The
            // boundary edge set is passed to AdjustNeighboringEdges so those edges are not touched
            // again.
            UpdateBoundaryEdgesAndVertices(body, faceIdx, oldSurface, newSurface,
                newEdges, newVertices);

            var usedEdges = BRepUtil.GetUsedEdges(body, faceIdx, true, true);
            AdjustNeighboringEdges(body, usedEdges, newEdges, newVertices);

            // The new body is built from the new arrays with a tolerance of 0.001.
            return new BrepType(newVertices, newEdges, newFaces, null, 0.001);
        }

        /// <summary>
        /// For each edge not on the replaced face, measures how far its start and end vertices
        /// moved and blends those offsets linearly along the curve. A sample at fraction f gets (1
        /// - f) of the start shift plus f of the end shift. If the start moved by (0, 0, 1) and the
        /// end stayed put, the midpoint moves by (0, 0, 0.5).
        /// </summary>
        static void AdjustNeighboringEdges(Brep body, HashSet<int> alreadyProcessedEdges,
            Brep.Edge[] newEdges, Point3D[] newVertices)
        {
            for (int ei = 0; ei < body.Edges.Length; ei++)
            {
                if (alreadyProcessedEdges.Contains(ei)) continue;
                var edge = body.Edges[ei];
                double dsX = newVertices[edge.StartPointIndex].X - body.Vertices[edge.StartPointIndex].X;
                double dsY = newVertices[edge.StartPointIndex].Y - body.Vertices[edge.StartPointIndex].Y;
                double dsZ = newVertices[edge.StartPointIndex].Z - body.Vertices[edge.StartPointIndex].Z;
                double deX = newVertices[edge.EndPointIndex].X - body.Vertices[edge.EndPointIndex].X;
                double deY = newVertices[edge.EndPointIndex].Y - body.Vertices[edge.EndPointIndex].Y;
                double deZ = newVertices[edge.EndPointIndex].Z - body.Vertices[edge.EndPointIndex].Z;

                // Edges whose vertices moved less than 1e-10 in summed absolute coordinates keep
                // their cloned curve.
                if (Math.Abs(dsX) + Math.Abs(dsY) + Math.Abs(dsZ) +
                    Math.Abs(deX) + Math.Abs(deY) + Math.Abs(deZ) < 1e-10)
                    continue;

                var curve = edge.Curve;
                double pmin = curve.Domain.Min, pmax = curve.Domain.Max;
                var pts = new List<Point3D>(31);
                for (int j = 0; j <= 30; j++)
                {
                    double frac = j / 30.0;
                    double t = pmin + (pmax - pmin) * frac;
                    var pt = curve.PointAt(t);
                    double scale = 1.0 - frac;
                    pts.Add(new Point3D(
                        pt.X + dsX * scale + deX * frac,
                        pt.Y + dsY * scale + deY * frac,
                        pt.Z + dsZ * scale + deZ * frac));
                }

                // With 31 samples the degree is always 3; the interpolated curve replaces the
                // cloned edge's curve.
                int degree = Math.Min(3, pts.Count - 1);
                var interpolated = CurveType.GlobalInterpolation(pts, degree);
                newEdges[ei].Curve = interpolated;
            }
        }

        /// <summary>
        /// For each edge of the replaced face, samples the old curve at 31 parameters, finds each
        /// sample's (u, v) on the old surface and evaluates the new surface there. The edge thus
        /// follows the surface change at the same parameter location, and a cubic curve through
        /// those points becomes its new curve.
        /// </summary>
        static void UpdateBoundaryEdgesAndVertices(Brep body, int faceIdx,
            Surface oldSurface, Surface newSurface,
            Brep.Edge[] newEdges, Point3D[] newVertices)
        {
            var usedEdges = BRepUtil.GetUsedEdges(body, faceIdx, true, true);
            var processedVertices = new HashSet<int>();

            foreach (int edgeIdx in usedEdges)
            {
                var edge = body.Edges[edgeIdx];
                var origCurve = edge.Curve;
                double pmin = origCurve.Domain.Min;
                double pmax = origCurve.Domain.Max;

                var pts = new List<Point3D>(31);
                for (int j = 0; j <= 30; j++)
                {
                    double t = pmin + (pmax - pmin) * j / 30.0;
                    var pt = origCurve.PointAt(t);
                    double u, v;
                    oldSurface.ClosestPointTo(pt, out u, out v);
                    pts.Add(newSurface.PointAt(u, v));
                }

                int degree = Math.Min(3, pts.Count - 1);
                var interpolated = CurveType.GlobalInterpolation(pts, degree);
                newEdges[edgeIdx].Curve = interpolated;

                // A vertex shared by two boundary edges takes its position from the first edge
                // processed; later edges do not move it again. The first and last samples are
                // taken as the positions of StartPointIndex and EndPointIndex.
                if (processedVertices.Add(edge.StartPointIndex))
                {
                    var p0 = pts[0];
                    // Coordinates are written into the Point3D objects held in newVertices, which
                    // AdjustNeighboringEdges later compares with body.Vertices.
                    newVertices[edge.StartPointIndex].X = p0.X;
                    newVertices[edge.StartPointIndex].Y = p0.Y;
                    newVertices[edge.StartPointIndex].Z = p0.Z;
                }
                if (processedVertices.Add(edge.EndPointIndex))
                {
                    var pn = pts[pts.Count - 1];
                    newVertices[edge.EndPointIndex].X = pn.X;
                    newVertices[edge.EndPointIndex].Y = pn.Y;
                    newVertices[edge.EndPointIndex].Z = pn.Z;
                }
            }
        }

        public BrepManipulateFaceFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Reads the definition from the child element named "Definition", the name
            // ConvertToXElement writes it under.
            Definition = new BrepManipulateFaceDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Any other context type throws before anything is written.
            var ser = ctx as CADModelSerializationContext;
            if (ser == null)
                throw new Exception("BrepManipulateFaceFeature can only be serialized in a CADModelSerializationContext!");

            var elmt = base.ConvertToXElement(ser);
            // The definition is nested as a "Definition" child, matching what the XML constructor
            // reads.
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;
        }

        /// <summary>
        /// Public entry for the propagation step alone; the set of affected faces is discarded, and
        /// only modified is changed.
        /// </summary>
        public static void PropagateContinuityFromFace(Brep original, Brep modified,
            int modifiedFaceIdx, int maxDepth = 2)
        {
            PropagateToAffectedFaces(original, modified, modifiedFaceIdx, maxDepth);
        }
    }
}
