using devDept.Eyeshot.Entities;
using RegenParams = devDept.Eyeshot.RegenParams;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors
{
    /// <summary>
    /// Detector that identifies the outer faces of a profile:
    /// - Takes the outer bend radius features from the existing detection result
    /// - Iterates the solid faces and picks those Breps' face IDs that lie on the bounding box boundaries
    ///   (extremes in local axes defined by the longitudinal axis).
    /// - Filters faces that are neighbors of both outer bend radii using BRepUtil neighbor helpers.
    /// - Chooses the largest planar face among the filtered candidates and emits a Top-surface GeometricCAMFeature.
    /// </summary>
    public class TopSurfaceFeatureDetector : IGeometricFeatureDetector
    {
        public string Name => "Top surface detector";
        // Tolerance for comparing mesh vertex positions with the computed AABB (model units)
        private const double BBoxTol = 0.01;
        // Mesh angle tolerance in degrees for surfaces / coarse tessellation (degrees)
        private const double MeshAngleTolDeg = 5.0;
        // Mesh surface tolerance (model units)
        private const double MeshTol = 0.05;

        /// <summary>
        /// Returns at most one Top feature; every failure path returns an empty list and, where
        /// existingResult is given, records a message on it instead of throwing.
        /// </summary>
        public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, Brep solid,
            Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
        {
            // Scratch centroid output for GetArea, shared across faces; its value is never read.
            var cenBuff = new Point3D();

            var results = new List<AGeometricCAMFeature>();
            if (solid == null) return results;

            // Determine the two outer bend radius features from the existing result
            var outerBends = existingResult?.SurfaceFeatures?.OfType<BendRadiusFeature>().Where(b => b.IsOuter).ToList()
                             ?? new List<BendRadiusFeature>();

            // Report when fewer than two outer bends are available
            if (outerBends.Count < 2)
            {
                // Processing continues after this message, but with zero outer bends the adjacency
                // filter rejects every candidate, so the result ends up empty.
                existingResult?.AddMessage(this, "TopSurfaceDetector: Less than two outer bend radius features available.");
            }

            // If brep lacks parametric data, try to rebuild so ConvertToSurface works reliably
            if (solid.Faces.Any(f => f.Parametric == null))
            {
                try
                {
                    // Failure is only logged: faces still lacking parametrics are then converted
                    // per face through ConvertToSurface.
                    solid.Rebuild(0, false);
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "TopSurfaceFeatureDetector: Rebuild failed");
                    existingResult?.AddMessage(this, "TopSurfaceDetector: Rebuild failed: " + ex.Message);
                }
            }

            // Stable coarse mesh of the whole solid, used for AABB estimation.
            Mesh solidMesh = null;
            try
            {
                // Bounds come from mesh vertices, so with MeshTol 0.05 a curved region can stay up
                // to about that distance inside the true extent.
                solidMesh = solid.ConvertToMesh(MeshTol, 0, Mesh.natureType.Plain);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "TopSurfaceFeatureDetector: ConvertToMesh fallback failed");
                solidMesh = null;
            }

            if (solidMesh == null || solidMesh.Vertices == null || solidMesh.Vertices.Length == 0)
            {
                existingResult?.AddMessage(this, "TopSurfaceDetector: Could not obtain mesh vertices from solid surfaces to compute bounding box.");
                return results;
            }

            // Build local axes (oriented bounding box aligned to the longitudinal axis)
            var E1 = new Vector3D(longitudinalAxis.X, longitudinalAxis.Y, longitudinalAxis.Z);
            // A zero-length axis has no direction to normalize and would leave the local frame
            // undefined.
            if (E1.Length <= 1e-9)
            {
                existingResult?.AddMessage(this, "TopSurfaceDetector: longitudinalAxis is degenerate.");
                return results;
            }
            E1.Normalize();

            // Choose an orthogonal axis as the first perpendicular
            var t1 = Vector3D.AxisZ;
            // Swaps the helper axis when it is nearly parallel to E1 (cosine above 0.999); the
            // cross product would otherwise be close to zero and badly conditioned.
            if (Math.Abs(Vector3D.Dot(E1, t1)) > 0.999) t1 = Vector3D.AxisY;
            var E2 = Vector3D.Cross(t1, E1);
            // Guards the remaining degenerate case so E2 always has a nonzero length before
            // normalizing.
            if (E2.Length <= 1e-9) E2 = Vector3D.AxisX;
            E2.Normalize();

            // Third axis completes the orthonormal basis
            var E3 = Vector3D.Cross(E1, E2);
            E3.Normalize();

            // Compute min/max along each local axis (vertices from chosen mesh)
            var minX = double.PositiveInfinity; var minY = double.PositiveInfinity; var minZ = double.PositiveInfinity;
            var maxX = double.NegativeInfinity; var maxY = double.NegativeInfinity; var maxZ = double.NegativeInfinity;

            foreach (var pt3 in solidMesh.Vertices)
            {
                if (pt3 == null) continue;
                // Local X/Y are the two perpendicular axes and local Z is the longitudinal axis
                // E1; the same mapping is used at the face test further down, so both must change
                // together.
                var pX = pt3.X * E2.X + pt3.Y * E2.Y + pt3.Z * E2.Z;
                var pY = pt3.X * E3.X + pt3.Y * E3.Y + pt3.Z * E3.Z;
                var pZ = pt3.X * E1.X + pt3.Y * E1.Y + pt3.Z * E1.Z;
                // Min and max are deliberately separate ifs: with a single vertex, both bounds
                // must take its value.
                if (pX < minX) minX = pX; if (pX > maxX) maxX = pX;
                if (pY < minY) minY = pY; if (pY > maxY) maxY = pY;
                if (pZ < minZ) minZ = pZ; if (pZ > maxZ) maxZ = pZ;
            }

            // Iterate faces and keep those which lie on at least one bounding-box boundary along a local axis
            var candidates = new List<(int faceIndex, PlanarSurface surface, double area)>();
            for (int faceIdx = 0; faceIdx < solid.Faces.Length; faceIdx++)
            {
                var f = solid.Faces[faceIdx];
                try
                {
                    PlanarSurface face = null;

                    // Attempt 1: Use existing parametric (NURBS surface) if available
                    if (f.Parametric == null || f.Parametric.Length == 0)
                    {
                        try
                        {
                            // Use Brep.Face.ConvertToSurface and cast (available in EyeShot)
                            var converted = f.ConvertToSurface(solid) as Surface[];
                            if (converted != null && converted.Length > 0)
                                face = converted[0] as PlanarSurface;
                        }
                        catch (Exception ex)
                        {
                            Log.Warning(ex, "TopSurfaceFeatureDetector: ConvertToSurface failed for face {FaceIndex}", faceIdx);
                        }
                    }
                    else
                    {
                        // Surface already has parametrics
                        face = f.Parametric[0] as PlanarSurface;
                    }

                    // Only planar faces can become candidates; curved faces such as bend radii are
                    // dropped here.
                    if (face == null) continue;

                    // Ensure Regen requested coarse tolerances if surface provides RegenParams (use robust defaults)
                    try
                    {
                        // Call Regen guarded
                        if (face.RegenMode != regenType.None)
                        {
                            // BBoxTol is reused as the chordal tolerance; 5 degrees becomes about
                            // 0.087 rad.
                            face.Regen(new RegenParams(BBoxTol, Utility.DegToRad(MeshAngleTolDeg)));
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Warning(ex, "TopSurfaceFeatureDetector: Regen failed for face {FaceIndex}", faceIdx);
                    }

                    // Gather representative vertices for the face:
                    // Prefer the face boundary (edges) rather than the global solid vertex list.
                    var faceVertices = new List<Point3D>();

                    try
                    {
                        // Use BRepUtil if available to get edge indices that form this face's loops
                        var adjacentEdges = BRepUtil.GetFaceEdgeIndices(f).ToList();
                        foreach (var edgeIdx in adjacentEdges)
                        {
                            if (edgeIdx < 0 || edgeIdx >= solid.Edges.Length) continue;
                            var edge = solid.Edges[edgeIdx];
                            // Prefer sampling edge curves to get better boundary coverage (handles curved edges better)
                            var crv = edge.Curve;
                            if (crv != null)
                            {
                                try
                                {
                                    var nurb = crv.GetNurbsForm();
                                    // Sampling the full curve also catches faces that touch a
                                    // bound only in the middle of a curved edge, which the
                                    // endpoints alone would miss.
                                    var lp = nurb.ConvertToLinearPath(BBoxTol); // coarse sampling
                                    if (lp != null && lp.Vertices != null && lp.Vertices.Length > 0)
                                    {
                                        faceVertices.AddRange(lp.Vertices.Where(p => p != null));
                                        // Skips the endpoint fallback once the curve has been
                                        // sampled.
                                        continue;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Warning(ex, "TopSurfaceFeatureDetector: GetNurbsForm/ConvertToLinearPath failed on edge {EdgeIndex} of face {FaceIndex}", edgeIdx, faceIdx);
                                }

                                // Fallback: use edge endpoints (cheap)
                                if (crv.StartPoint != null)
                                {
                                    faceVertices.Add(crv.StartPoint);
                                    faceVertices.Add(crv.EndPoint);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions thrown after some edges were sampled land here too; loop
                        // vertices are then added on top of the points already gathered.
                        Log.Warning(ex, "TopSurfaceFeatureDetector: BRepUtil.GetFaceEdgeIndices failed for face {FaceIndex}", faceIdx);
                        // Fallback: traverse loops directly
                        foreach (var loop in f.Loops)
                        {
                            foreach (var oe in loop.Segments)
                            {
                                try
                                {
                                    var edgeIdx = oe.CurveIndex;
                                    var edge = solid.Edges[edgeIdx];
                                    uniqueAdd(edge.StartPointIndex, solid, faceVertices);
                                    uniqueAdd(edge.EndPointIndex, solid, faceVertices);
                                }
                                catch (Exception inEx)
                                {
                                    Log.Warning(inEx, "TopSurfaceFeatureDetector: loop-based extraction edge access failed on face {FaceIndex}", faceIdx);
                                }
                            }
                        }
                    }

                    // As a last fallback, collect vertices from edges referenced by the face (original simple approach)
                    if (faceVertices.Count == 0)
                    {
                        // A HashSet removes duplicates, since adjacent edges in a loop share their
                        // vertices.
                        var vertexIndices = new HashSet<int>();
                        foreach (var loop in f.Loops)
                        {
                            foreach (var oe in loop.Segments)
                            {
                                try
                                {
                                    var edgeIdx = oe.CurveIndex;
                                    var edge = solid.Edges[edgeIdx];
                                    vertexIndices.Add(edge.StartPointIndex);
                                    vertexIndices.Add(edge.EndPointIndex);
                                }
                                catch (Exception ex)
                                {
                                    Log.Warning(ex, "TopSurfaceFeatureDetector: fallback vertex index extraction failed on face {FaceIndex}", faceIdx);
                                }
                            }
                        }
                        foreach (var vi in vertexIndices)
                        {
                            if (vi >= 0 && vi < solid.Vertices.Length)
                                faceVertices.Add(solid.Vertices[vi]);
                        }
                    }

                    // Skip faces that provide no vertices
                    if (faceVertices.Count == 0) continue;

                    // Determine if any of the face's vertices lie on the computed oriented bounds (within tolerance)
                    bool touchesBounds = false;
                    foreach (var pt in faceVertices)
                    {
                        var lx = pt.X * E2.X + pt.Y * E2.Y + pt.Z * E2.Z;
                        var ly = pt.X * E3.X + pt.Y * E3.Y + pt.Z * E3.Z;
                        var lz = pt.X * E1.X + pt.Y * E1.Y + pt.Z * E1.Z;
                        // Touching any one of the six bounding planes is enough, so faces on the
                        // ends of the profile and on its sides also qualify; the bend-adjacency
                        // filter narrows them down. With BBoxTol 0.01, a vertex at 99.995 counts
                        // as being on maxX = 100.
                        if (Math.Abs(lx - minX) <= BBoxTol || Math.Abs(lx - maxX) <= BBoxTol
                            || Math.Abs(ly - minY) <= BBoxTol || Math.Abs(ly - maxY) <= BBoxTol
                            || Math.Abs(lz - minZ) <= BBoxTol || Math.Abs(lz - maxZ) <= BBoxTol)
                        {
                            touchesBounds = true; break;
                        }
                    }

                    if (!touchesBounds) continue;

                    // Surface area via Eyeshot
                    var area = face.GetArea(out cenBuff);

                    // Remember the Brep face index (faceIdx) and the underlying PlanarSurface/area
                    candidates.Add((faceIdx, face, area));
                }
                catch (Exception ex)
                {
                    // One bad face is reported and skipped, so the rest of the solid is still
                    // examined.
                    Log.Warning(ex, "TopSurfaceFeatureDetector: error processing face {FaceIndex}", faceIdx);
                    existingResult?.AddMessage(this, $"TopSurfaceDetector: error processing face {faceIdx}: {ex.Message}");
                }
            }

            if (candidates.Count == 0)
            {
                existingResult?.AddMessage(this, "TopSurfaceDetector: No planar faces on bounding box boundary found (using oriented bounding aligned to longitudinal axis).");
                return results;
            }

            // Determine neighbor relation between candidate faces using BRepUtil
            var neighborMap = BRepUtil.GetAllNeighboringFaces(solid); // FaceIndex -> set of adjacent FaceIndex
            // Faces without an entry in the map count as non-adjacent.
            Func<int, int, bool> facesAdjacent = (a, b) => neighborMap.TryGetValue(a, out var s) && s.Contains(b);

            // Prepare outer bend faceIndex lists (from the features' referenced face indices)
            var outerBendFaceIdLists = outerBends
                .Select(g => new HashSet<int>(g.ReferencedFaceIndices))
                .ToList();

            // Keep only candidate faces that are adjacent to each outer bend
            var filteredCandidates = new List<(int faceIndex, PlanarSurface surface, double area)>();
            foreach (var c in candidates)
            {
                bool satisfiesAll = true;
                // If we have two outer bends, require adjacency to both
                if (outerBendFaceIdLists.Count >= 2)
                {
                    // Only the first two outer bends are checked; any further ones are ignored.
                    for (int i = 0; i < 2; i++)
                    {
                        bool ok = false;
                        foreach (var bendFaceId in outerBendFaceIdLists[i])
                        {
                            if (facesAdjacent(c.faceIndex, bendFaceId))
                            {
                                ok = true;
                                break;
                            }
                        }
                        if (!ok) { satisfiesAll = false; break; }
                    }
                }
                else if (outerBendFaceIdLists.Count == 1)
                {
                    // If only one outer bend available, require adjacency to it
                    satisfiesAll = outerBendFaceIdLists[0].Any(of => facesAdjacent(c.faceIndex, of));
                }
                else
                {
                    satisfiesAll = false;
                }

                if (satisfiesAll) filteredCandidates.Add(c);
            }

            if (filteredCandidates.Count == 0)
            {
                existingResult?.AddMessage(this, "TopSurfaceDetector: No planar bounding-box faces connected to both outer bend radii.");
                return results;
            }

            // Choose the largest face by area
            var chosen = filteredCandidates.OrderByDescending(c => c.area).First();

            // Only the Brep face index is stored, so the feature is valid only while the solid's
            // face numbering stays unchanged.
            var top = new TopSurfaceFeature("Oberseite", project, sourceFeature, solid);
            top.ReferencedFaceIndices.Add(chosen.faceIndex);
            results.Add(top);

            return results;
        }

        /// <summary>
        /// Adds a solid vertex by index, skipping out-of-range indices and points within 1e-9 of
        /// one already in the list.
        /// </summary>
        private static void uniqueAdd(int vertexIndex, Brep solid, List<Point3D> pts)
        {
            if (vertexIndex >= 0 && vertexIndex < solid.Vertices.Length)
            {
                var p = solid.Vertices[vertexIndex];
                if (!pts.Any(existing => existing.DistanceTo(p) < 1e-9)) pts.Add(p);
            }
        }
    }
}
