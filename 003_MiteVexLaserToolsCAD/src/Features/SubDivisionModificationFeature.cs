/*
 * Computes a subdivision-surface body in one of three ways chosen by the definition's seed area
 * type: by reshaping one face of an existing body, by building a new body from a stored grid, or
 * by building a box whose top face is replaced by the grid. The control grid becomes either one
 * cubic NURBS surface, through NurbsSubDConverter, or a set of bicubic limit-surface patches from
 * OpenSubdivBridge that are stitched with a Solidifier. When the new surface cannot reuse the old
 * face's parameterisation, the face's boundary edges are resampled by mapping parameters from the
 * old surface domain to the new one. Other edges are then bent to follow the moved vertices, and
 * the faces next to the replaced face are refitted. The result is written into the result model
 * state under the target body or a body from AddOrGetBody.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.SubDivision;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Sub-division surface modification feature.
    /// Seed area: Face (replace face surface), Plane or ClickRows (create from grid), Box (create from grid).
    /// OutputFormat: NurbsPatches or LimitSurfacePatches (OpenSubdiv limit surface).
    /// </summary>
    public class SubDivisionModificationFeature : AModelFeature<SubDivisionModificationDefinition>
    {
        /// <summary>
        /// The base class receives a new, empty entity collection, and the definition that drives
        /// OnCompute is stored.
        /// </summary>
        public SubDivisionModificationFeature(string name, Model mdl, SubDivisionModificationDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        /// <summary>
        /// Reads bodies from previousState and writes the output body into resultState; the seed
        /// type picks one of three paths and the output format picks how the grid becomes geometry
        /// in each.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Every later step reads the definition, so a missing definition fails at once.
            if (Definition == null)
                throw new DefinitionException("Definition missing.");

            SubDivisionSeedAreaType seedType = Definition.GetSeedAreaType();
            SubDivisionOutputFormat outputFormat = Definition.GetOutputFormat();

            if (seedType == SubDivisionSeedAreaType.EditExistingFace)
            {
                // Called before the target body's brep is taken from previousState.
                Definition.CheckTargetBody(Model, true, true);
                // The body's previous geometry is read as a Brep and wrapped together with the
                // body's ID; the face lookup and face replacement below work on this wrapped brep.
                BrepWithIDs brep = new BrepWithIDs(Definition.TargetBody.Body.ID,
                    previousState.GetBodyState(Definition.TargetBody.Body) as Brep);

                // An empty face ID is rejected here, before any search through the faces is made.
                if (string.IsNullOrEmpty(Definition.FaceID.Value))
                    throw new DefinitionException("No face selected.");

                // Faces are matched by comparing each face's FaceData text with the stored face
                // ID; the first match wins, and -1 means that no face matched.
                int faceIdx = Array.FindIndex(brep.Faces,
                    f => f.FaceData?.ToString() == Definition.FaceID.Value);
                if (faceIdx < 0)
                    throw new DefinitionException("Selected face could not be found on the body.");

                Brep.Face selectedFace = brep.Faces[faceIdx];
                // A face without a parametric surface triggers one rebuild of the brep, and the
                // face is checked again afterwards; a face still lacking one makes the feature
                // fail.
                if (selectedFace.Parametric == null)
                    brep.Rebuild(0, false);
                if (selectedFace.Parametric == null || selectedFace.Parametric.Length == 0)
                    throw new DefinitionException("Face has no parametric surface.");

                // Only the first parametric entry of the face is used, and it must be a NURBS
                // Surface.
                Surface surface = selectedFace.Parametric[0] as Surface;
                if (surface == null)
                    throw new DefinitionException("Face surface is not a NURBS Surface.");

                // A grid stored in the definition takes precedence. Only when none is stored is
                // the grid seeded from the face's control net and subdivided when the level is
                // above zero.
                Point3D[,] grid = Definition.GetGrid();
                if (grid == null)
                {
                    grid = BuildInitialGrid(surface, seedType, Definition.PointDensity.Value);
                    if (Definition.SubdivisionLevel.Value > 0)
                        grid = SubDivision.OpenSubdivBridge.SubdivideGrid(grid, Definition.SubdivisionLevel.Value);
                }

                // The limit path deletes the selected face and stitches the remaining face
                // surfaces together with the new patches at tolerance 0 to form the replacement
                // body.
                if (outputFormat == SubDivisionOutputFormat.LimitSurfacePatches)
                {
                    // Tagged faces and sharp vertices are clamped to the actual grid size first,
                    // so indices left over from a larger grid cannot reach OpenSubdiv.
                    int[] taggedFaces = NormalizeTaggedFacesForGrid(grid, Definition.GetTaggedFaces());
                    (int[] sharpVertices, float[] sharpWeights) = NormalizeSharpVerticesForGrid(grid, Definition.GetSharpVertices());
                    Brep limitBrep = BuildLimitSurfaceBrep(grid, Definition.GetLimitIsolationLevel(), taggedFaces, Definition.GetUseBoundaryCrease(), Definition.GetBoundarySharpness(), sharpVertices, sharpWeights);
                    List<Surface> allSurfaces = BRepUtil.DeleteFaces(brep, new List<int> { faceIdx })
                        .ConvertToSurfaces().ToList();
                    allSurfaces.AddRange(limitBrep.ConvertToSurfaces());

                    var solidifier = new Solidifier(allSurfaces, 0);
                    solidifier.DoWork();
                    // If stitching yields nothing, the body cannot be rebuilt and the feature
                    // fails.
                    if (solidifier.Result == null || solidifier.Result.Faces.Count() == 0)
                        throw new DefinitionException("Limit surface patches could not be stitched to the body.");
                    // The stitched brep is rebuilt and stored under the same body ID; unlike the
                    // NURBS path below, the old brep is not passed to BrepWithIDs here.
                    Brep result = solidifier.Result;
                    result.Rebuild(0.0, false);
                    resultState.SetBodyState(Definition.TargetBody.Body, new BrepWithIDs(Definition.TargetBody.Body.ID, result));
                }
                else
                {
                    // The original control net size decides whether the grid can take over the
                    // face's parameterisation one to one.
                    int controlPointCount = surface.ControlPoints.GetLength(0);
                    int controlPointCountV = surface.ControlPoints.GetLength(1);
                    Surface newSurface;
                    Brep newBrep;

                    // Replace the face on the brep
                    if (grid.GetLength(0) == controlPointCount && grid.GetLength(1) == controlPointCountV)
                    {
                        // The grid matches the control net exactly (for example a 4x6 grid on a
                        // 4x6 net), so the old surface is passed along with it and the face
                        // surface is replaced directly.
                        newSurface = NurbsSubDConverter.GridToSurface(grid, surface);
                        newBrep = BrepManipulateFaceFeature.ReplaceFaceSurface(brep, faceIdx, newSurface, surface);
                    }
                    else
                    {
                        // For any other size (for example a 7x7 grid on a 4x4 net) a degree-3
                        // surface is built, and the face's edges are remapped through the two
                        // surface domains.
                        newSurface = NurbsSubDConverter.GridToSurface(grid, 3);
                        newBrep = ReplaceFaceSurfaceWithDomainMapping(brep, faceIdx, newSurface, surface);
                    }
                    // The brep is rebuilt after replacement so that the continuity propagation and
                    // the stored result work on current face data.
                    newBrep.Rebuild(0.0, false);

                    // Propagate continuity constraints from original face to neighbors
                    BrepManipulateFaceFeature.PropagateContinuityFromFace(brep, newBrep, faceIdx, maxDepth: 2);
                    // Both the old and the new brep are handed to BrepWithIDs, together with the
                    // target body's ID.
                    BrepWithIDs result = new BrepWithIDs(Definition.TargetBody.Body.ID, brep, newBrep);
                    resultState.SetBodyState(Definition.TargetBody.Body, result);
                }
            }
            else
            {
                // Plane and ClickRows create a new body purely from the stored grid; no grid is
                // seeded here, so a missing grid is an error.
                if (seedType == SubDivisionSeedAreaType.Plane || seedType == SubDivisionSeedAreaType.ClickRows)
                {
                    Point3D[,] grid = Definition.GetGrid();
                    if (grid == null)
                        throw new DefinitionException("No grid data defined.");

                    Brep outputBrep;
                    if (outputFormat == SubDivisionOutputFormat.LimitSurfacePatches)
                    {
                        int[] taggedFaces = NormalizeTaggedFacesForGrid(grid, Definition.GetTaggedFaces());
                        (int[] sharpVertices, float[] sharpWeights) = NormalizeSharpVerticesForGrid(grid, Definition.GetSharpVertices());
                        outputBrep = BuildLimitSurfaceBrep(grid, Definition.GetLimitIsolationLevel(), taggedFaces, Definition.GetUseBoundaryCrease(), Definition.GetBoundarySharpness(), sharpVertices, sharpWeights);
                    }
                    else
                    {
                        Surface surface = NurbsSubDConverter.GridToSurface(grid, 3);
                        // In the NURBS format the whole body is the single degree-3 surface built
                        // from the grid.
                        outputBrep = surface.ConvertToBrep();
                    }
                    // New bodies from this feature are given colour settings here: byLayer as the
                    // colour method and LightGreen as the colour.
                    outputBrep.ColorMethod = colorMethodType.byLayer;
                    outputBrep.Color = Color.LightGreen;
                    // The output goes to a body supplied by AddOrGetBody rather than to a target
                    // body from the definition.
                    Body body = AddOrGetBody(BodyTypes.Brep);
                    resultState.SetBodyState(body, new BrepWithIDs(body.ID, outputBrep));
                }
                else
                {
                    // Box mode: build a box and replace its top face
                    Point3D[,] boxGrid = Definition.GetGrid();
                    // Box mode, like the Plane path, needs a stored grid, because no face exists
                    // to seed one from.
                    if (boxGrid == null)
                        throw new DefinitionException("No grid data defined.");

                    double len = Definition.PrimitiveSizeX.Value;
                    double wid = Definition.PrimitiveSizeY.Value;
                    double hi = Definition.PrimitiveSizeZ.Value;
                    // The box is shifted up by half its height after it is built, for example by 5
                    // along +Z for hi = 10, and is then rebuilt so its faces have parametric
                    // surfaces.
                    Brep box = EntityUtil.BuildBox(len, wid, hi);
                    box.Translate(0, 0, hi * 0.5);
                    box.Rebuild(0, false);
                    // The top face is found geometrically, since the box brep carries no face IDs
                    // that the code could search.
                    int topFaceIdx = FindTopFaceIndex(box);
                    if (topFaceIdx < 0)
                        throw new DefinitionException("Could not locate top face on box.");

                    Brep.Face topFace = box.Faces[topFaceIdx];
                    if (topFace.Parametric == null || topFace.Parametric.Length == 0)
                        throw new DefinitionException("Box top face has no parametric surface.");
                    Surface boxTopSurface = topFace.Parametric[0] as Surface;
                    if (boxTopSurface == null)
                        throw new DefinitionException("Box top face is not a NURBS surface.");

                    Brep boxResult;
                    if (outputFormat == SubDivisionOutputFormat.LimitSurfacePatches)
                    {
                        int[] taggedFaces = NormalizeTaggedFacesForGrid(boxGrid, Definition.GetTaggedFaces());
                        (int[] sharpVertices, float[] sharpWeights) = NormalizeSharpVerticesForGrid(boxGrid, Definition.GetSharpVertices());
                        // The box's top face is deleted and its other faces are stitched together
                        // with the limit patches.
                        Brep limitBrep = BuildLimitSurfaceBrep(boxGrid, Definition.GetLimitIsolationLevel(), taggedFaces, Definition.GetUseBoundaryCrease(), Definition.GetBoundarySharpness(), sharpVertices, sharpWeights);
                        List<Surface> allSurfaces = BRepUtil.DeleteFaces(box, new List<int> { topFaceIdx })
                            .ConvertToSurfaces().ToList();
                        allSurfaces.AddRange(limitBrep.ConvertToSurfaces());

                        var solidifier = new Solidifier(allSurfaces, 0);
                        solidifier.DoWork();
                        // Unlike the edit path, a failed stitch does not throw here: the limit
                        // patches alone become the result, and the box sides are dropped.
                        boxResult = solidifier.Result != null && solidifier.Result.Faces.Count() > 0
                            ? solidifier.Result
                            : limitBrep;
                    }
                    else
                    {
                        // No size check is made here: the top face is always replaced through
                        // domain mapping with a degree-3 surface.
                        Surface newTopSurface = NurbsSubDConverter.GridToSurface(boxGrid, 3);
                        boxResult = ReplaceFaceSurfaceWithDomainMapping(box, topFaceIdx, newTopSurface, boxTopSurface);

                        // Propagate continuity constraints from original top face to side neighbors
                        BrepManipulateFaceFeature.PropagateContinuityFromFace(box, boxResult, topFaceIdx, maxDepth: 2);
                    }

                    // Both box variants are rebuilt and coloured like the Plane path before being
                    // stored on a body from AddOrGetBody.
                    boxResult.Rebuild(0, false);
                    boxResult.ColorMethod = colorMethodType.byLayer;
                    boxResult.Color = Color.LightGreen;
                    Body body = AddOrGetBody(BodyTypes.Brep);
                    resultState.SetBodyState(body, new BrepWithIDs(body.ID, boxResult));
                }
            }
        }

        /// <summary>
        /// Returns the face whose control points have the highest mean Z after division by W; faces
        /// without a NURBS surface are skipped. Because the comparison is strict, ties keep the
        /// earlier face. For mean heights 0, 5 and 10 the face at 10 wins, and -1 comes back only
        /// when no face has a surface.
        /// </summary>
        private static int FindTopFaceIndex(Brep brep)
        {
            int bestIdx = -1;
            double bestZ = double.MinValue;
            for (int i = 0; i < brep.Faces.Length; i++)
            {
                Brep.Face face = brep.Faces[i];
                if (face.Parametric == null || face.Parametric.Length == 0)
                    continue;
                Surface surf = face.Parametric[0] as Surface;
                if (surf == null)
                    continue;
                Point4D[,] cp = surf.ControlPoints;
                double zAvg = 0;
                int count = cp.GetLength(0) * cp.GetLength(1);
                for (int r = 0; r < cp.GetLength(0); r++)
                    for (int c = 0; c < cp.GetLength(1); c++)
                        zAvg += cp[r, c].Z / cp[r, c].W;
                zAvg /= count;
                if (zAvg > bestZ)
                {
                    bestZ = zAvg;
                    bestIdx = i;
                }
            }
            return bestIdx;
        }

        /// <summary>
        /// Reads the clamped parameter range from the knot vectors. For degree 3 and knots
        /// {0,0,0,0,1,1,1,1} (length 8), uMin = knot[3] = 0 and uMax = knot[8-3-1] = knot[4] = 1.
        /// </summary>
        private static void GetSurfaceDomain(Surface surf, out double uMin, out double uMax, out double vMin, out double vMax)
        {
            int degU = surf.DegreeU;
            int degV = surf.DegreeV;
            uMin = surf.KnotVectorU[degU];
            uMax = surf.KnotVectorU[surf.KnotVectorU.Length - degU - 1];
            vMin = surf.KnotVectorV[degV];
            vMax = surf.KnotVectorV[surf.KnotVectorV.Length - degV - 1];
        }

        /// <summary>
        /// Builds a new brep whose vertex, edge and face arrays match the input index for index. At
        /// faceIdx the face gets the new surface but keeps loops with the same edge indices and
        /// senses, so the topology does not change. The face's edges are then resampled on the new
        /// surface, other edges are bent to follow the moved vertices, and the neighbouring faces
        /// are refitted.
        /// </summary>
        private static Brep ReplaceFaceSurfaceWithDomainMapping(Brep body, int faceIdx, Surface newSurface, Surface oldSurface)
        {
            Brep.Face[] newFaces = new Brep.Face[body.Faces.Length];
            for (int i = 0; i < body.Faces.Length; i++)
            {
                if (i == faceIdx)
                {
                    Brep.Face original = body.Faces[i];
                    Brep.Loop[] newLoops = new Brep.Loop[original.Loops.Length];
                    for (int li = 0; li < original.Loops.Length; li++)
                    {
                        Brep.Loop orig = original.Loops[li];
                        Brep.OrientedEdge[] newSegs = new Brep.OrientedEdge[orig.Segments.Length];
                        for (int si = 0; si < orig.Segments.Length; si++)
                            newSegs[si] = new Brep.OrientedEdge(orig.Segments[si].CurveIndex, orig.Segments[si].Sense);
                        newLoops[li] = new Brep.Loop(newSegs);
                    }
                    Brep replacementBrep = newSurface.ConvertToBrep();
                    // The new surface is turned into a brep only to get a brep face surface from
                    // its first face, which is then combined with the original trimming loops.
                    newFaces[i] = new Brep.Face(replacementBrep.Faces[0].Surface, newLoops, true);
                }
                else
                {
                    // Every face other than the replaced one is taken over through Clone.
                    newFaces[i] = body.Faces[i].Clone() as Brep.Face;
                }
            }

            // The new vertex and edge arrays keep the input's indices, so edge vertex indices and
            // loop curve indices stay valid in the output brep.
            Point3D[] newVertices = new Point3D[body.Vertices.Length];
            for (int i = 0; i < newVertices.Length; i++)
                newVertices[i] = body.Vertices[i].Clone() as Point3D;

            Brep.Edge[] newEdges = new Brep.Edge[body.Edges.Length];
            for (int i = 0; i < body.Edges.Length; i++)
                newEdges[i] = body.Edges[i].Clone() as Brep.Edge;

            // Compute new vertex positions and new edge curves at face boundary by domain mapping
            UpdateBoundaryEdgesWithDomainMapping(body, faceIdx, oldSurface, newSurface, newEdges, newVertices);

            // Adjust neighboring edges so they remain attached
            HashSet<int> usedEdges = BRepUtil.GetUsedEdges(body, faceIdx, true, true);
            // The face's own edge set is passed so that those edges, which were already remapped,
            // are skipped; this must run after the boundary update, because it reads the moved
            // vertices.
            AdjustNeighboringEdges(body, usedEdges, newEdges, newVertices);

            // The brep is assembled only after all edge curves and vertices have been replaced.
            Brep outputBrep = new Brep(newVertices, newEdges, newFaces);

            // Re-fit NURBS on adjacent faces whose shared edge curves changed during domain mapping
            HashSet<int> modifiedEdgeIndices = BRepUtil.GetUsedEdges(body, faceIdx, true, true);
            HashSet<int> refitFaces = new HashSet<int>();
            // Every face that shares one of these edges, other than the replaced face, is
            // collected; the HashSet refits a face only once even when it shares several edges.
            foreach (int ei in modifiedEdgeIndices)
            {
                Brep.Edge edge = outputBrep.Edges[ei];
                if (edge.Parents == null) continue;
                foreach (int pi in edge.Parents)
                {
                    if (pi != faceIdx)
                        refitFaces.Add(pi);
                }
            }

            foreach (int pi in refitFaces)
            {
                try
                {
                    // Each collected neighbour surface is recomputed on the output brep, with
                    // arguments 20 and 3.
                    BrepMergeFaceEdgesFeature.RecomputeFaceSurfaceAsNurbs(outputBrep, pi, 20, 3);
                }
                catch
                {
                    // If refit fails, leave the face with its original surface
                }
            }

            return outputBrep;
        }

        /// <summary>
        /// Resamples every edge of the face at 41 evenly spaced curve parameters. Each sample is
        /// projected onto the old surface, its (u,v) is normalised to 0..1 in the old domain,
        /// scaled into the new domain and evaluated on the new surface. For example, with an old u
        /// range of 0..2 and a new u range of 0..1, u = 0.5 gives 0.25 and then newU = 0.25.
        /// </summary>
        private static void UpdateBoundaryEdgesWithDomainMapping(Brep body, int faceIdx, Surface oldSurface, Surface newSurface,
            Brep.Edge[] newEdges, Point3D[] newVertices)
        {
            GetSurfaceDomain(oldSurface, out double oldUMin, out double oldUMax, out double oldVMin, out double oldVMax);
            GetSurfaceDomain(newSurface, out double newUMin, out double newUMax, out double newVMin, out double newVMax);
            double oldDU = oldUMax - oldUMin;
            double oldDV = oldVMax - oldVMin;
            double newDU = newUMax - newUMin;
            double newDV = newVMax - newVMin;

            HashSet<int> usedEdges = BRepUtil.GetUsedEdges(body, faceIdx, true, true);
            HashSet<int> modifiedVertices = new HashSet<int>();

            foreach (int edgeIdx in usedEdges)
            {
                Brep.Edge origEdge = body.Edges[edgeIdx];
                ICurve origCurve = origEdge.Curve;
                double t0 = origCurve.Domain.Min;
                double t1 = origCurve.Domain.Max;

                List<Point3D> newPts = new List<Point3D>(41);
                for (int s = 0; s <= 40; s++)
                {
                    double par = t0 + (t1 - t0) * s / 40.0;
                    Point3D oldPt = origCurve.PointAt(par);
                    oldSurface.ClosestPointTo(oldPt, out double u, out double v);
                    // Parameters are clamped to 0..1, so projections that fall just outside the
                    // domain stay on the new surface; a degenerate old domain (width up to 1e-15)
                    // maps to the middle, 0.5.
                    double ut = oldDU > 1e-15 ? Math.Max(0, Math.Min(1, (u - oldUMin) / oldDU)) : 0.5;
                    double vt = oldDV > 1e-15 ? Math.Max(0, Math.Min(1, (v - oldVMin) / oldDV)) : 0.5;
                    double newU = newUMin + ut * newDU;
                    double newV = newVMin + vt * newDV;
                    Point3D newPt = newSurface.PointAt(newU, newV);
                    newPts.Add(newPt);
                }

                // With 41 samples this is always degree 3; the Min only matters for very short
                // sample lists.
                int degree = Math.Min(3, newPts.Count - 1);
                ICurve newCurve = Curve.GlobalInterpolation(newPts, degree);
                // If interpolation returns null, the edge keeps its cloned curve and its vertices
                // are left where they were.
                if (newCurve != null)
                {
                    newEdges[edgeIdx].Curve = newCurve;

                    // HashSet.Add returns false for a vertex that was already moved, so a vertex
                    // shared by two boundary edges takes the position from whichever edge is
                    // visited first.
                    if (modifiedVertices.Add(origEdge.StartPointIndex))
                    {
                        // The array element's X and Y are set through the Point2D cast and its Z
                        // directly, so the vertex in newVertices is moved in place rather than
                        // swapped for another object.
                        Point3D startPt = newPts[0];
                        ((Point2D)newVertices[origEdge.StartPointIndex]).X = ((Point2D)startPt).X;
                        ((Point2D)newVertices[origEdge.StartPointIndex]).Y = ((Point2D)startPt).Y;
                        newVertices[origEdge.StartPointIndex].Z = startPt.Z;
                    }
                    if (modifiedVertices.Add(origEdge.EndPointIndex))
                    {
                        Point3D endPt = newPts[newPts.Count - 1];
                        ((Point2D)newVertices[origEdge.EndPointIndex]).X = ((Point2D)endPt).X;
                        ((Point2D)newVertices[origEdge.EndPointIndex]).Y = ((Point2D)endPt).Y;
                        newVertices[origEdge.EndPointIndex].Z = endPt.Z;
                    }
                }
            }
        }

        /// <summary>
        /// For each edge not in the processed set, it measures how far its start and end vertices
        /// moved and adds a linear blend of those two offsets along the old curve before
        /// re-interpolating. For example, if the start moved by (0,0,2) and the end did not move,
        /// the sample at s = 15 (param 0.5) moves by (0,0,1).
        /// </summary>
        private static void AdjustNeighboringEdges(Brep body, HashSet<int> alreadyProcessedEdges, Brep.Edge[] newEdges, Point3D[] newVertices)
        {
            for (int edgeIdx = 0; edgeIdx < body.Edges.Length; edgeIdx++)
            {
                if (alreadyProcessedEdges.Contains(edgeIdx))
                    continue;

                Brep.Edge oldEdge = body.Edges[edgeIdx];
                double dxStart = ((Point2D)newVertices[oldEdge.StartPointIndex]).X - ((Point2D)body.Vertices[oldEdge.StartPointIndex]).X;
                double dyStart = ((Point2D)newVertices[oldEdge.StartPointIndex]).Y - ((Point2D)body.Vertices[oldEdge.StartPointIndex]).Y;
                double dzStart = newVertices[oldEdge.StartPointIndex].Z - body.Vertices[oldEdge.StartPointIndex].Z;

                double dxEnd = ((Point2D)newVertices[oldEdge.EndPointIndex]).X - ((Point2D)body.Vertices[oldEdge.EndPointIndex]).X;
                double dyEnd = ((Point2D)newVertices[oldEdge.EndPointIndex]).Y - ((Point2D)body.Vertices[oldEdge.EndPointIndex]).Y;
                double dzEnd = newVertices[oldEdge.EndPointIndex].Z - body.Vertices[oldEdge.EndPointIndex].Z;

                // Edges whose two endpoints together moved less than 1e-10 are left with their
                // cloned curves.
                if (Math.Abs(dxStart) + Math.Abs(dyStart) + Math.Abs(dzStart) +
                    Math.Abs(dxEnd) + Math.Abs(dyEnd) + Math.Abs(dzEnd) < 1e-10)
                    continue;

                ICurve origCurve = oldEdge.Curve;
                double t0 = origCurve.Domain.Min;
                double t1 = origCurve.Domain.Max;

                List<Point3D> newPts = new List<Point3D>(31);
                // 31 samples are taken, so the end samples receive exactly the start and end
                // offsets and the curve ends meet the moved vertices.
                for (int s = 0; s <= 30; s++)
                {
                    double param = (double)s / 30;
                    double t = t0 + (t1 - t0) * param;
                    Point3D pt = origCurve.PointAt(t);

                    double w0 = 1.0 - param;
                    double w1 = param;

                    Point3D newPt = new Point3D(
                        ((Point2D)pt).X + dxStart * w0 + dxEnd * w1,
                        ((Point2D)pt).Y + dyStart * w0 + dyEnd * w1,
                        pt.Z + dzStart * w0 + dzEnd * w1);
                    newPts.Add(newPt);
                }

                int degree = Math.Min(3, newPts.Count - 1);
                ICurve newCurve = Curve.GlobalInterpolation(newPts, degree);
                // A null interpolation leaves the edge's cloned curve unchanged.
                if (newCurve != null)
                    newEdges[edgeIdx].Curve = newCurve;
            }
        }

        /// <summary>
        /// Computes the neighbor surfaces that are affected when the surface of the given face is replaced.
        /// </summary>
        public static List<Surface> ComputeAffectedNeighborSurfaces(Brep body, int faceIdx, Surface oldSurface, Surface newSurface)
        {
            // Passes the call straight to BrepManipulateFaceFeature with the same arguments.
            return BrepManipulateFaceFeature.ComputeAffectedNeighborSurfaces(body, faceIdx, oldSurface, newSurface);
        }

        /// <summary>
        /// Reads the definition from the child element "Definition", the same name that
        /// ConvertToXElement writes.
        /// </summary>
        public SubDivisionModificationFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new SubDivisionModificationDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CADModelSerializationContext is accepted; any other context throws before
            // anything is written.
            CADModelSerializationContext cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
                throw new Exception("SubDivisionModificationFeature can only be serialized in a CADModelSerializationContext!");

            XElement elmt = base.ConvertToXElement(cadCtx);
            // The definition is appended under "Definition" after the base feature data, which
            // matches what the XElement constructor reads.
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;
        }

        /// <summary>
        /// Copies the face's control net into a grid of the same size, dividing X, Y and Z by W to
        /// turn homogeneous points into Cartesian ones; any seed type other than EditExistingFace
        /// is rejected.
        /// </summary>
        private static Point3D[,] BuildInitialGrid(Surface surface, SubDivisionSeedAreaType seedType, int pointDensity)
        {
            if (seedType != SubDivisionSeedAreaType.EditExistingFace)
                throw new DefinitionException("BuildInitialGrid is only valid for EditExistingFace seed type.");
            Point4D[,] cps = surface.ControlPoints;
            int rows = cps.GetLength(0);
            int cols = cps.GetLength(1);
            Point3D[,] grid = new Point3D[rows, cols];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                    grid[r, c] = new Point3D(cps[r, c].X / cps[r, c].W, cps[r, c].Y / cps[r, c].W, cps[r, c].Z / cps[r, c].W);
            return grid;
        }

        /// <summary>
        /// Keeps candidate quad indices that lie in [0, (rows-1)*(cols-1)), then removes duplicates
        /// and sorts them. On a 4x5 grid (12 quads) the input {13, 2, 2, -1, 5} becomes {2, 5}.
        /// Null input gives an empty array.
        /// </summary>
        private static int[] NormalizeTaggedFacesForGrid(Point3D[,] grid, IEnumerable<int> candidateFaces)
        {
            if (grid == null || candidateFaces == null)
                return Array.Empty<int>();

            int maxFaceCount = (grid.GetLength(0) - 1) * (grid.GetLength(1) - 1);
            return candidateFaces
                .Where(i => i >= 0 && i < maxFaceCount)
                .Distinct()
                .OrderBy(i => i)
                .ToArray();
        }

        /// <summary>
        /// Pairs indices and weights only up to the shorter array, drops indices outside rows*cols,
        /// and raises negative weights to 0. On a 3x3 grid (9 vertices), indices {0, 9, 4} with
        /// weights {-1, 2} use two pairs: (0, 0) is kept and 9 is dropped, which gives ({0}, {0}).
        /// </summary>
        private static (int[] indices, float[] weights) NormalizeSharpVerticesForGrid(Point3D[,] grid, (int[] indices, float[] weights) sharpVertices)
        {
            if (grid == null)
                return (Array.Empty<int>(), Array.Empty<float>());

            int maxVertexCount = grid.GetLength(0) * grid.GetLength(1);
            List<int> retainedIndices = new List<int>();
            List<float> retainedWeights = new List<float>();
            int count = Math.Min(sharpVertices.indices.Length, sharpVertices.weights.Length);
            for (int i = 0; i < count; i++)
            {
                int vertexIdx = sharpVertices.indices[i];
                if (vertexIdx < 0 || vertexIdx >= maxVertexCount)
                    continue;
                retainedIndices.Add(vertexIdx);
                retainedWeights.Add(Math.Max(0f, sharpVertices.weights[i]));
            }
            return (retainedIndices.ToArray(), retainedWeights.ToArray());
        }

        /// <summary>
        /// Asks OpenSubdivBridge for the limit patches, each a 4x4 control net, and makes one
        /// bicubic Bezier NURBS surface with unit weights from each patch. These are then stitched
        /// into a single brep.
        /// </summary>
        private Brep BuildLimitSurfaceBrep(
            Point3D[,] grid,
            int isolationLevel,
            int[] taggedFaces,
            bool useBoundaryCrease,
            float boundarySharpness,
            int[] sharpCornerVertices,
            float[] sharpCornerWeights)
        {
            List<Point3D[,]> patches = OpenSubdivBridge.ExtractLimitPatches(
                grid, isolationLevel,
                taggedFaces, useBoundaryCrease, boundarySharpness,
                sharpCornerVertices, sharpCornerWeights);
            List<Surface> surfaces = new List<Surface>();
            // All patches share this clamped vector in both directions: 8 knots equal 4 control
            // points plus degree 3 plus 1, so each patch spans 0..1.
            double[] knots = new double[] { 0, 0, 0, 0, 1, 1, 1, 1 };
            foreach (Point3D[,] patch in patches)
            {
                Point4D[,] cps = new Point4D[4, 4];
                for (int r = 0; r < 4; r++)
                    for (int c = 0; c < 4; c++)
                    {
                        Point3D p = patch[r, c];
                        cps[r, c] = new Point4D(p.X, p.Y, p.Z, 1);
                    }
                surfaces.Add(new Surface(3, knots, 3, knots, cps));
            }

            // An empty patch list throws here, before the Solidifier is called.
            if (surfaces.Count == 0)
                throw new DefinitionException("Limit surface produced no patches.");

            // Try solidifying the surface patches to combine them into a single brep.
            Solidifier solidifier = new Solidifier(surfaces, 0.0);
            solidifier.DoWork();
            // If stitching fails, a single patch is returned on its own; several patches fail.
            if (solidifier.Result != null && solidifier.Result.Faces.Count() > 0)
                return solidifier.Result;
            else if (surfaces.Count == 1)
                return surfaces[0].ConvertToBrep();
            else
                throw new DefinitionException("Limit surface patches could not be stitched.");
        }
    }
}
