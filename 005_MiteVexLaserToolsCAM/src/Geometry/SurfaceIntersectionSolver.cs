/*
 * Finds where a base Brep face set meets a target body and slices offset layers of the base inside
 * that target, returning polylines. Brep targets go through Eyeshot's exact surface/surface
 * intersection, whose curves are chained and sampled. Mesh targets, and all layer work, use g3
 * meshes: the base is tessellated and welded into a DMesh3, signed distances are sampled per
 * vertex, and zero iso-contours are marched triangle by triangle and chained into polylines by one
 * shared welding step. SliceLayers builds the meshes, distance grids and target inside field once,
 * then processes each level in parallel. Intersect, IntersectAtLevels and SliceLayers catch
 * exceptions, log them through Serilog and return empty or unsuccessful results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// Computes the intersection of a base Brep face set with a boundary surface (Brep or Mesh), and slices
    /// offset layers of the base surface bounded by the target. Uses
    /// <see cref="Surface.Intersection(IList{Surface}, IList{Surface}, double, out ICurve[])"/> for
    /// Surface/Surface, <see cref="CurveUtil.BuildConnectedCurveSets"/> for chaining,
    /// and g3 DMesh3 signed distances for Surface/Mesh.
    /// </summary>
    public static class SurfaceIntersectionSolver
    {
        /// <summary>
        /// Outcome of one Intersect call. Success can be true with no curves or polylines, and in
        /// that case Message reports that nothing intersected.
        /// </summary>
        public class Result
        {
            /// <summary>
            /// Stays false, its default, on every early exit for missing input and on any caught
            /// exception.
            /// </summary>
            public bool Success;
            /// <summary>
            /// Null when an intersection succeeded and produced results; otherwise holds a reason
            /// or the caught exception's message.
            /// </summary>
            public string Message;

            /// <summary>Exact intersection curves (Surface/Surface path). Empty for the Mesh path.</summary>
            public List<ICurve> Curves = new List<ICurve>();

            /// <summary>Sampled intersection polylines.</summary>
            public List<Point3D[]> Polylines = new List<Point3D[]>();
        }

        /// <summary>
        /// Unified dispatcher: Brep/Brep runs the exact Eyeshot Surface/Surface solver; Brep/Mesh runs the
        /// signed-distance iso-contour solver.
        /// </summary>
        public static Result Intersect(Brep baseBody, IList<int> baseFaceIndices, Entity target, double tol, double sampleStep)
        {
            // A Brep target is passed with null face indices, so every face of the target takes
            // part.
            if (target is Brep tBrep)
                return Intersect(baseBody, baseFaceIndices, tBrep, null, tol, sampleStep);
            // For a Mesh target, tol and sampleStep arrive in the mesh overload as its mesh
            // tolerance and its weld tolerance.
            if (target is Mesh tMesh)
                return Intersect(baseBody, baseFaceIndices, tMesh, tol, sampleStep);
            // Any other entity, or null, yields an unsuccessful result whose message names the
            // runtime type.
            return new Result { Success = false, Message = "Unsupported target type: " + (target?.GetType().Name ?? "null") };
        }

        /// <summary>
        /// Exact path: gathers the first parametric surface of each selected face on both bodies
        /// and intersects the two sets in one Eyeshot call. The raw curves go into Curves, and one
        /// sampled polyline per connected curve set goes into Polylines. Null or empty index lists
        /// select every face.
        /// </summary>
        public static Result Intersect(Brep baseBody, IList<int> baseFaceIndices, Brep targetBody,
                                       IList<int> targetFaceIndices, double tol, double sampleStep)
        {
            var r = new Result();
            try
            {
                var baseSurfs = GetFaceSurfaces(baseBody, baseFaceIndices, tol);
                var targetSurfs = GetFaceSurfaces(targetBody, targetFaceIndices, tol);
                // If either side has no surfaces, the solver is never called and Success stays
                // false.
                if (baseSurfs.Count == 0 || targetSurfs.Count == 0)
                {
                    r.Message = "No parametric surfaces available on base or target faces.";
                    return r;
                }

                // Any failure type other than Success aborts the result even if partial curves
                // were produced.
                var failure = Surface.Intersection(baseSurfs, targetSurfs, tol, out ICurve[] curves);
                if (failure != devDept.Geometry.ssiFailureType.Success)
                {
                    r.Message = "Surface intersection failed: " + failure;
                    return r;
                }

                // Success is set before the empty check, so a clean run that finds no curves still
                // counts as a success and carries an explanatory message.
                r.Success = true;
                if (curves == null || curves.Length == 0)
                {
                    r.Message = "No intersection between base and target.";
                    return r;
                }

                r.Curves.AddRange(curves);

                // Chain connected curves and sample each set into one polyline.
                foreach (var set in CurveUtil.BuildConnectedCurveSets(curves, tol))
                {
                    // Each connected set becomes one polyline. Sets whose sampling yields fewer
                    // than two points are dropped, so Polylines can hold fewer entries than there
                    // are sets.
                    var poly = SamplePolyline(set, sampleStep);
                    if (poly != null && poly.Length >= 2)
                        r.Polylines.Add(poly);
                }
            }
            catch (Exception ex)
            {
                // Curves added before the exception stay in the result, even though Success is
                // reset to false.
                r.Success = false;
                r.Message = ex.Message;
                Log.Error(ex, "SurfaceIntersectionSolver (Brep/Brep) failed");
            }
            return r;
        }

        /// <summary>
        /// Brep/Mesh path: meshes the base faces, evaluates the signed distance to the base at every target
        /// vertex and marches the zero iso-contour over the target mesh.
        /// </summary>
        public static Result Intersect(Brep baseBody, IList<int> baseFaceIndices, Mesh targetMesh, double meshTol, double weldTol)
        {
            // Signed distances are taken from each target vertex to the base mesh. The zero
            // contour traced over the target's triangles is therefore where the target surface
            // passes through the base surface. The sign comes from the side of the base normal
            // (see SignedDistanceToBase).
            var r = new Result();
            try
            {
                var baseMesh = BuildFaceMesh(baseBody, baseFaceIndices, meshTol);
                if (baseMesh == null || baseMesh.Vertices == null || baseMesh.Vertices.Length == 0)
                {
                    r.Message = "Base mesh is empty.";
                    return r;
                }
                if (targetMesh == null || targetMesh.Vertices == null || targetMesh.Vertices.Length == 0)
                {
                    r.Message = "Target mesh is empty.";
                    return r;
                }

                // Both meshes are converted to g3 DMesh3 so the AABB tree, the distance queries
                // and the contour march can run on them.
                var baseD = EyeshotGeometry3.EyeshotMeshToDMesh3(baseMesh, false);
                var targetD = EyeshotGeometry3.EyeshotMeshToDMesh3(targetMesh, false);
                // The tree over the base answers the nearest-triangle query made once for each
                // target vertex.
                var baseTree = new DMeshAABBTree3(baseD, autoBuild: true);
                var sd = ComputeSignedDistances(targetD, baseD, baseTree);
                // The weld tolerance is floored at 1e-6 because ChainSegments divides by it to
                // build its grid keys; for example, 0 becomes 1e-6.
                r.Polylines = MarchIsoContour(targetD, sd, 0d, Math.Max(weldTol, 1e-6));
                r.Success = true;
                if (r.Polylines.Count == 0)
                    r.Message = "No intersection between base and target mesh.";
            }
            catch (Exception ex)
            {
                r.Success = false;
                r.Message = ex.Message;
                Log.Error(ex, "SurfaceIntersectionSolver (Brep/Mesh) failed");
            }
            return r;
        }

        // ---------------------------------------------------------------
        // Path A: parametric Surface x Surface via Eyeshot
        // ---------------------------------------------------------------
        private static List<Surface> GetFaceSurfaces(Brep body, IList<int> faceIndices, double tol)
        {
            // Returns the first parametric surface of each valid selected face. Out-of-range
            // indices are skipped silently, and a null or faceless body gives an empty list.
            var list = new List<Surface>();
            if (body == null || body.Faces == null || body.Faces.Length == 0)
                return list;

            // Rebuild only when some face has no parametric surface loaded yet.
            if (body.Faces.Any(f => f.Parametric == null || f.Parametric.FirstOrDefault() == null))
            {
                // Rebuild runs at most once per call, and only when some face lacks a parametric
                // surface. A failure is logged, and faces that still lack a surface are skipped
                // below.
                try { body.Rebuild(tol, false); }
                catch (Exception ex) { Log.Warning(ex, "Brep.Rebuild before SSI failed"); }
            }

            // A non-empty index list is filtered to valid indices, while a null or empty list
            // means all faces. For example, a five-face body with no list yields indices 0 to 4.
            var idx = (faceIndices != null && faceIndices.Count > 0) ? faceIndices.Where(i => i >= 0 && i < body.Faces.Length) : Enumerable.Range(0, body.Faces.Length);
            foreach (var i in idx)
            {
                var face = body.Faces[i];
                if (face == null || face.Parametric == null || face.Parametric.Length == 0) continue;
                // Only Parametric[0] is used, so any further surfaces on a face take no part in
                // the intersection.
                var s = face.Parametric[0];
                if (s != null) list.Add(s);
            }
            return list;
        }

        /// <summary>
        /// Concatenates the samples of each curve in a connected set into one point array, and
        /// skips curves that throw or return no points. When a curve's first sample lies within
        /// half a step of the last point gathered, that sample is dropped so the joint is not
        /// doubled: with step 1, a gap of 0.3 skips it and a gap of 0.7 keeps it. Fewer than two
        /// points overall returns null.
        /// </summary>
        private static Point3D[] SamplePolyline(List<ICurve> connectedSet, double step)
        {
            var pts = new List<Point3D>();
            foreach (var c in connectedSet)
            {
                Point3D[] sampled = null;
                try { sampled = c.GetPointsByLength(step); }
                catch { sampled = null; }
                if (sampled == null || sampled.Length == 0) continue;

                int start = 0;
                if (pts.Count > 0 && pts[pts.Count - 1].DistanceTo(sampled[0]) < step * 0.5)
                    start = 1;
                for (int i = start; i < sampled.Length; i++)
                    pts.Add(sampled[i]);
            }
            if (pts.Count < 2) return null;
            return pts.ToArray();
        }

        // ---------------------------------------------------------------
        // Path B: base face-mesh x arbitrary boundary mesh (iso-surface)
        // ---------------------------------------------------------------
        /// <summary>
        /// Mesh the base face set and weld it into a connected g3 DMesh3
        /// (<see cref="EyeshotGeometry3.EyeshotMeshToDMesh3"/>).
        /// </summary>
        public static DMesh3 BuildBaseDMesh(Brep body, IList<int> faceIndices, double meshTol)
        {
            // Returns null for a missing or faceless body and whenever no tessellation produced
            // vertices.
            if (body == null || body.Faces == null || body.Faces.Length == 0) return null;
            // A list at least as long as the face count is treated as all faces, even if it
            // repeats some indices; for example, indices {0,0,1} on a three-face body mesh the
            // whole body.
            bool allFaces = faceIndices == null || faceIndices.Count == 0 || faceIndices.Count >= body.Faces.Length;
            if (allFaces)
            {
                // Entity-level mesh: the whole brep tessellated in one pass.
                var whole = SmoothMesh(body, meshTol);
                if (whole?.Vertices == null || whole.Vertices.Length == 0) return null;
                // The converted mesh is passed through WeldDuplicateVertices so coincident
                // vertices become shared ones.
                return WeldDuplicateVertices(EyeshotGeometry3.EyeshotMeshToDMesh3(whole, false));
            }

            // Sub-area: mesh just the selected faces and append them.
            try { body.Regen(meshTol); } catch { }
            // Per-face DMesh3 pieces are appended into the first piece. Appended pieces keep their
            // own copies of shared edge vertices until the final weld merges them.
            DMesh3 weldedCombined = null;
            foreach (int fi in faceIndices)
            {
                if (fi < 0 || fi >= body.Faces.Length) continue;
                Mesh fm = null;
                // A face that throws during conversion or yields no vertices is skipped, and the
                // rest of the set still proceeds.
                try { fm = body.Faces[fi].ConvertToMesh(Mesh.natureType.RichSmooth, body, false); }
                catch { fm = null; }
                if (fm?.Vertices == null || fm.Vertices.Length == 0) continue;
                var welded = EyeshotGeometry3.EyeshotMeshToDMesh3(fm, false);
                if (welded == null || welded.VertexCount == 0) continue;
                if (weldedCombined == null) weldedCombined = welded;
                else g3.MeshEditor.Append(weldedCombined, welded);
            }
            if (weldedCombined != null && weldedCombined.VertexCount > 0)
                return WeldDuplicateVertices(weldedCombined);

            // Fallback: whole-body smooth mesh if no face patch produced triangles.
            var body2 = SmoothMesh(body, meshTol);
            // Reached only when no selected face produced a mesh, for example when all indices are
            // out of range; the whole body is then used in place of the selection.
            if (body2?.Vertices == null || body2.Vertices.Length == 0) return null;
            return WeldDuplicateVertices(EyeshotGeometry3.EyeshotMeshToDMesh3(body2, false));
        }

        /// <summary>
        /// Weld coincident vertices (on a 1e-5 grid) into a connected DMesh3 sharing vertices along edges,
        /// averaging the merged vertex normals.
        /// </summary>
        private static DMesh3 WeldDuplicateVertices(DMesh3 mesh)
        {
            // Snaps each vertex to a 1e-5 grid, merges vertices that land in the same cell, and
            // remaps triangles onto the merged ids.
            if (mesh == null || mesh.VertexCount == 0) return mesh;

            // The welded mesh carries vertex normals only if the input mesh does.
            var weld = new DMesh3(mesh.HasVertexNormals, false, false, false);
            // map is sized by MaxVertexID because vertex ids in the input can be sparse.
            var map = new int[mesh.MaxVertexID];
            var keyToId = new Dictionary<Vector3i, int>(mesh.VertexCount);
            // nrmSum gains one entry for each new weld vertex, appended alongside AppendVertex, so
            // it is indexed by the weld id.
            var nrmSum = new List<Vector3d>();

            const double inv = 1e5;
            foreach (var vi in mesh.VertexIndices())
            {
                var p = mesh.GetVertex(vi);
                // Example: x = 1.2345671 and x = 1.2345674 both scale and round to 123457 and
                // merge. Points on either side of a half-cell, such as 0.000004 and 0.000006
                // (rounding 0.4 to 0 and 0.6 to 1), stay separate even though they are closer
                // together.
                var key = new Vector3i((int)Math.Round(p.x * inv), (int)Math.Round(p.y * inv), (int)Math.Round(p.z * inv));
                if (!keyToId.TryGetValue(key, out int id))
                {
                    // The first vertex seen in a cell sets the merged position; later vertices in
                    // that cell only add their normals.
                    id = weld.AppendVertex(p);
                    keyToId.Add(key, id);
                    nrmSum.Add(Vector3d.Zero);
                }
                map[vi] = id;

                if (mesh.HasVertexNormals)
                {
                    var n = mesh.GetVertexNormal(vi);
                    nrmSum[id] += new Vector3d(n.x, n.y, n.z);
                }
            }

            foreach (var tri in mesh.TriangleIndices())
            {
                var t = mesh.GetTriangle(tri);
                int a = map[t.a], b = map[t.b], c = map[t.c];
                if (a == b || b == c || c == a) continue; // collapsed sliver
                // The original triangle groups are not carried over; every triangle goes in with
                // group -1.
                weld.AppendTriangle(a, b, c, -1);
            }

            if (mesh.HasVertexNormals)
            {
                for (int i = 0; i < weld.MaxVertexID; i++)
                {
                    var s = nrmSum[i];
                    double len = s.Length;
                    // A summed normal that cancels to near zero is not written at all.
                    if (len > 1e-12)
                        weld.SetVertexNormal(i, new Vector3f((float)(s.x / len), (float)(s.y / len), (float)(s.z / len)));
                }
            }

            // Logging only when the count changed shows how many duplicates the weld removed.
            if (weld.VertexCount != mesh.VertexCount)
                Log.Debug("Base mesh weld: {Before} -> {After} vertices ({Tris} triangles).", mesh.VertexCount, weld.VertexCount, weld.TriangleCount);

            return weld;
        }

        /// <summary>
        /// Smooth whole-brep tessellation; a failed first attempt is retried once.
        /// </summary>
        private static Mesh SmoothMesh(Brep body, double meshTol)
        {
            // The second attempt repeats the identical call. If it also throws, null is returned,
            // and callers treat that as an empty mesh.
            try { return body.ConvertToMesh(meshTol, 0d, Mesh.natureType.RichSmooth, true); }
            catch
            {
                try { return body.ConvertToMesh(meshTol, 0d, Mesh.natureType.RichSmooth, true); }
                catch { return null; }
            }
        }

        /// <summary>
        /// CM2 uniform triangle-edge mesher: triangle edges approach <paramref name="edgeLength"/>.
        /// Falls back to the regular Eyeshot tessellation.
        /// </summary>
        private static Mesh MeshBrepUniform(Brep brep, double edgeLength, double meshTol)
        {
            try
            {
                // The CM2 mesher is tried first with edgeLength as its target edge length. A null
                // or vertex-less result falls through to the regular tessellation below, just as
                // an exception does.
                var m = brep.ConvertToCM2Mesh(
                    edgeLength,
                    -Math.Min(meshTol, 0.01),
                    0.06,
                    -1e-3,
                    0.2,
                    Core.Geometry.CM2.ChordalShapeControl.ApproximateAnisotropic,
                    3u,
                    0u,
                    true);
                if (m?.Vertices != null && m.Vertices.Length > 0) return m;
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "ConvertToCM2Mesh failed; falling back to ConvertToMesh.");
            }
            // This fallback is not wrapped, so its exceptions reach the caller; SliceLayers
            // catches them.
            return brep.ConvertToMesh(meshTol, 0d, Mesh.natureType.RichSmooth, true);
        }

        /// <summary>
        /// Eyeshot-side counterpart of BuildBaseDMesh: the selected faces are merged into one
        /// Eyeshot Mesh with MergeWith, and no g3 weld happens here. The whole-body path is not
        /// guarded, so its exceptions go to the caller's catch.
        /// </summary>
        private static Mesh BuildFaceMesh(Brep body, IList<int> faceIndices, double meshTol)
        {
            if (body == null || body.Faces == null || body.Faces.Length == 0) return null;
            bool allFaces = faceIndices == null || faceIndices.Count == 0 || faceIndices.Count >= body.Faces.Length;
            if (allFaces) return body.ConvertToMesh(meshTol, 0d, Mesh.natureType.RichSmooth, true);

            try { body.Regen(meshTol); } catch { }
            Mesh combined = null;
            foreach (int fi in faceIndices)
            {
                if (fi < 0 || fi >= body.Faces.Length) continue;
                Mesh fm = null;
                try { fm = body.Faces[fi].ConvertToMesh(Mesh.natureType.RichSmooth, body, false); }
                catch { fm = null; }
                if (fm == null || fm.Vertices == null || fm.Vertices.Length == 0) continue;
                if (combined == null) combined = fm;
                else combined.MergeWith(fm, true, true);
            }
            // If no selected face produced a mesh, the whole body is tessellated instead.
            return combined ?? body.ConvertToMesh(meshTol, 0d, Mesh.natureType.RichSmooth, true);
        }

        /// <summary>
        /// Iso-contours of the signed distance to the base surface on the target mesh, one list per level.
        /// </summary>
        public static List<List<Point3D[]>> IntersectAtLevels(Brep baseBody, IList<int> baseFaceIndices, Entity target,
                                                              double meshTol, double weldTol, IReadOnlyList<double> levels)
        {
            // Holds one list per level, in the order of levels, so callers can index results by
            // level position.
            var result = new List<List<Point3D[]>>();
            try
            {
                Mesh baseMesh = BuildFaceMesh(baseBody, baseFaceIndices, meshTol);
                Mesh targetMesh = target as Mesh;
                // A Brep target is tessellated with the same tolerance. Any other non-Mesh entity
                // leaves targetMesh null and takes the empty path.
                if (targetMesh == null && target is Brep tBrep) targetMesh = tBrep.ConvertToMesh(meshTol, 0d, Mesh.natureType.RichSmooth, true);
                if (baseMesh?.Vertices == null || baseMesh.Vertices.Length == 0 || targetMesh?.Vertices == null || targetMesh.Vertices.Length == 0)
                {
                    // Missing meshes still give one empty list per level, never an empty outer
                    // list.
                    foreach (var lv in levels) result.Add(new List<Point3D[]>());
                    return result;
                }

                var baseD = EyeshotGeometry3.EyeshotMeshToDMesh3(baseMesh, false);
                var targetD = EyeshotGeometry3.EyeshotMeshToDMesh3(targetMesh, false);
                var baseTree = new DMeshAABBTree3(baseD, autoBuild: true);
                // The signed-distance field is computed once and reused for every level; each
                // level only shifts the contour value.
                var sd = ComputeSignedDistances(targetD, baseD, baseTree);
                // Levels are signed distances from the base: level 2 traces where the target lies
                // 2 units on the base normal's side, and level -2 traces the same distance behind
                // it.
                double wt = Math.Max(weldTol, 1e-6);
                foreach (var lv in levels)
                    result.Add(MarchIsoContour(targetD, sd, lv, wt));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SurfaceIntersectionSolver.IntersectAtLevels failed");
                // Empty lists are filled in only when no level had been added yet.
                if (result.Count == 0)
                {
                    foreach (var lv in levels) result.Add(new List<Point3D[]>());
                }
            }
            return result;
        }

        /// <summary>
        /// Keyed by target vertex id so MarchIsoContour can look up each triangle's corner values.
        /// Vertices with no nearest base triangle get double.MaxValue.
        /// </summary>
        private static Dictionary<int, double> ComputeSignedDistances(DMesh3 target, DMesh3 baseMesh, DMeshAABBTree3 baseTree)
        {
            var sd = new Dictionary<int, double>();
            foreach (var vi in target.VertexIndices())
                sd[vi] = SignedDistanceToBase(target.GetVertex(vi), baseMesh, baseTree);
            return sd;
        }

        /// <summary>
        /// Per-layer surface slicing over <paramref name="levels"/>. The base mesh, target mesh and target
        /// signed-distance field are built once; each layer then extracts its offset surface of the base,
        /// marches the boundary contour where it meets the target and optionally hatches it.
        /// </summary>
        public static List<LayerSlice> SliceLayers(Brep baseBody, IList<int> baseFaceIndices, Entity target,
                                                   double meshTol, double weldTol, IReadOnlyList<double> levels,
                                                   double hatchStepover, bool doHatch,
                                                   double hatchAngleBaseDeg = 0d, double hatchAngleIncrementDeg = 0d)
        {
            var result = new List<LayerSlice>();
            // Pre-filling one empty LayerSlice per level keeps result.Count equal to levels.Count
            // on every return path. It also lets the parallel loop write result[li] without
            // resizing the list.
            for (int i = 0; i < levels.Count; i++) result.Add(new LayerSlice());
            try
            {
                // ---- shared data (meshes + target SDF) ----
                // Mesh edge length is tied to the hatch stepover (a quarter, clamped to [0.1, 1]).
                double meshEdge = Math.Max(0.1, Math.Min(hatchStepover * 0.25, 1.0));
                // meshEdge examples: stepover 2 gives 0.5; stepover 0.2 gives 0.05, raised to 0.1;
                // stepover 8 gives 2, capped at 1. The base is tessellated at whichever of meshTol
                // and meshEdge is smaller.
                DMesh3 baseD = BuildBaseDMesh(baseBody, baseFaceIndices, Math.Min(meshTol, meshEdge));
                Mesh targetMesh = target as Mesh;
                // A Brep target is meshed with CM2 toward edges of meshEdge length, while a Mesh
                // target is used as given.
                if (targetMesh == null && target is Brep tBrep) targetMesh = MeshBrepUniform(tBrep, meshEdge, meshTol);
                // A missing mesh on either side returns the pre-filled empty layers.
                if (baseD == null || baseD.VertexCount == 0 || targetMesh?.Vertices == null || targetMesh.Vertices.Length == 0) return result;

                // Vertex normals on the base decide which side ExtractOffsetSurface keeps. When
                // the base has none, they are computed here; a failure is ignored, which leaves
                // the per-triangle normal fallback in place.
                if (!baseD.HasVertexNormals)
                {
                    Log.Warning("MultiAxisSlicer: base mesh carries no face normals; layer direction may invert.");
                    try { MeshNormals.QuickCompute(baseD); } catch { }
                }

                var targetD = EyeshotGeometry3.EyeshotMeshToDMesh3(targetMesh, false);
                var baseTree = new DMeshAABBTree3(baseD, autoBuild: true);
                // The target tree serves both the signed-distance grid and the winding-number
                // test.
                var targetTree = new DMeshAABBTree3(targetD, autoBuild: true);
                double wt = Math.Max(weldTol, 1e-6);

                // Target inside field: insideSign is chosen so that insideSign * value is negative inside the
                // target, decided from the winding number and the field value at the target centroid.
                double insideSign = 1.0;
                // Trilinear lookup over the target's signed distance grid; after multiplying by
                // insideSign, its values are negative inside the target.
                DenseGridTrilinearImplicit targetInside = null;
                try
                {
                    // tCell examples: stepover 2 gives 1; stepover 0.5 gives 0.25, raised to 0.5;
                    // stepover 10 gives 5, capped at 2.
                    double tCell = Math.Max(0.5, Math.Min(hatchStepover * 0.5, 2.0));
                    // Exact distances are computed within two cells of the target surface. This
                    // grid keeps its default sign computation, unlike the base grid below.
                    var gt = new MeshSignedDistanceGrid(targetD, tCell, targetTree) { ExactBandWidth = 2 };
                    gt.Compute();
                    targetInside = new DenseGridTrilinearImplicit(gt.Grid, gt.GridOrigin, gt.CellSize);
                    var tc2 = MeshCentroid(targetD);
                    // The winding number is an independent inside test at the centroid, which is a
                    // vertex average and can lie outside a non-convex target.
                    bool inW = Math.Abs(targetTree.WindingNumber(tc2)) > 0.5;
                    double pg = targetInside.Value(ref tc2);
                    // Truth table: a centroid inside with a negative grid value, or outside with a
                    // positive one, means the grid already follows the convention, so insideSign
                    // is 1. The other two cases give -1, which flips it.
                    bool pg2 = inW ? pg < 0 : pg > 0;
                    insideSign = pg2 ? 1.0 : -1.0;
                    Log.Debug("MultiAxisSlicer inside-grid: centroidInside={0}, val={1:F2}, insideSign={2}", inW, pg, insideSign);
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "MultiAxisSlicer target inside-grid build failed.");
                    targetInside = null;
                }
                // Without a target field no layer can be bounded, so all layers stay empty.
                if (targetInside == null) return result;

                // Base offset field: one unsigned narrow-band distance grid wide enough for the largest
                // level, shared read-only across layers.
                double maxMag = 0d;
                // Only magnitudes matter because each layer later uses Math.Abs of its level; for
                // example, levels {-3, 1, 2} give maxMag 3.
                foreach (var lv in levels) maxMag = Math.Max(maxMag, Math.Abs(lv));
                // bcell examples: stepover 2 gives 2; stepover 0.5 gives 1 after the floor;
                // stepover 5 gives 3 after the cap.
                double bcell = Math.Max(1.0, Math.Min(hatchStepover, 3.0));
                DenseGridTrilinearImplicit baseIsoLocal = null;
                // When every level is zero, no base grid is built, and zero levels use a copy of
                // the base instead.
                if (maxMag > 1e-6)
                {
                    try
                    {
                        // With ComputeSigns off, values are distances regardless of side. The
                        // exact band covers the largest level plus two cells: maxMag 5 with bcell
                        // 2 gives (int)2.5 + 2 = 4 cells, which is 8 units.
                        var gb = new MeshSignedDistanceGrid(baseD, bcell, baseTree) { ComputeSigns = false, ExactBandWidth = (int)(maxMag / bcell) + 2 };
                        gb.Compute();
                        baseIsoLocal = new DenseGridTrilinearImplicit(gb.Grid, gb.GridOrigin, gb.CellSize);
                    }
                    catch (Exception ex)
                    {
                        Log.Warning(ex, "MultiAxisSlicer base SDF build failed; offset layers empty.");
                        baseIsoLocal = null;
                    }
                }

                // ---- per-layer surface extraction in parallel ----
                // Level 0 uses a copy of the base mesh itself; other levels are extracted from the shared field.
                var baseIsoLocalCopy = baseIsoLocal;
                // Each iteration writes only its own result[li]. A layer that throws is logged and
                // left empty, and the other layers carry on.
                System.Threading.Tasks.Parallel.For(0, levels.Count, li =>
                {
                    try
                    {
                        // Negative levels are folded onto their magnitude, so levels 2 and -2
                        // extract the same offset surface.
                        double lvl = Math.Abs(levels[li]);
                        // A zero level copies the base mesh. A nonzero level needs the base grid
                        // and yields nothing if that grid failed to build.
                        DMesh3 offsetMesh = lvl < 1e-9 ? new DMesh3(baseD, false, true, true, true) : (baseIsoLocalCopy != null ? ExtractOffsetSurface(baseIsoLocalCopy, bcell, lvl, baseD, baseTree) : null);
                        if (offsetMesh == null || offsetMesh.VertexCount == 0 || offsetMesh.TriangleCount == 0) return;
                        // Target field sampled at the layer's vertices; its zero contour is the layer boundary.
                        var tv = new Dictionary<int, double>(offsetMesh.VertexCount);
                        double gMin = double.MaxValue, gMax = double.MinValue;
                        foreach (var v in offsetMesh.VertexIndices())
                        {
                            var vp = offsetMesh.GetVertex(v);
                            // gv is negative inside the target. gMin and gMax feed only the log
                            // line, which shows whether the layer reaches the target at all.
                            double gv = insideSign * targetInside.Value(ref vp);
                            tv[v] = gv;
                            if (gv < gMin) gMin = gv;
                            if (gv > gMax) gMax = gv;
                        }
                        // The zero contour of gv on this layer is where the layer surface crosses
                        // the target boundary. tv is kept so the hatch can be clipped with it.
                        result[li].Boundary = MarchIsoContour(offsetMesh, tv, 0d, wt);
                        Log.Information("[MASlicer] layer {Layer} lvl={Level:F2}: surfTris={Tris}, g in [{Gmin:F2},{Gmax:F2}], boundaryLoops={B}",
                            li, lvl, offsetMesh.TriangleCount, gMin, gMax, result[li].Boundary.Count);
                        if (!doHatch) return;

                        // Hatch angle: base angle plus per-layer increment.
                        double chosenAngle = hatchAngleBaseDeg + li * hatchAngleIncrementDeg;
                        // Angle example: a base of 0 and an increment of 90 give 0, 90 and 180
                        // degrees for layers 0, 1 and 2.
                        result[li].Hatch = HatchOnSurface(offsetMesh, result[li].Boundary, tv, hatchStepover, wt, chosenAngle);
                    }
                    catch (Exception ex)
                    {
                        Log.Warning(ex, "MultiAxisSlicer layer {Layer} failed", li);
                    }
                });
            }
            catch (Exception ex)
            {
                Log.Error(ex, "SurfaceIntersectionSolver.SliceLayers failed");
            }
            return result;
        }

        /// <summary>
        /// Parallel scan-line hatching of the extracted layer surface. Each scan line is an iso-contour of the
        /// projection onto the hatch direction, kept only where <paramref name="gField"/> is negative
        /// (inside the target).
        /// </summary>
        private static List<Point3D[]> HatchOnSurface(DMesh3 surf, List<Point3D[]> boundaryLoops, Dictionary<int, double> gField, double stepover, double weldTol, double angleDeg)
        {
            // Scan lines are iso-contours of each vertex's projection onto a direction UU in the
            // hatch plane, taken every stepover and clipped wherever gField is not negative.
            var result = new List<Point3D[]>();
            // A stepover of 1e-6 or less returns no lines; the scan loop below advances by
            // stepover.
            if (stepover <= 1e-6) return result;

            // Hatch plane from the boundary loops, else from the extracted mesh.
            Vector3d N, U;
            // The frame from the boundary loops is tried first. If it is degenerate, for example
            // when there are no loops, the mesh's summed triangle normals give the frame; if both
            // fail, no hatch is made.
            if (!TryHatchPlane(boundaryLoops, out N, out U) && !TryHatchPlaneFromMesh(surf, out N, out U)) return result;
            // Both frame builders return U perpendicular to N, so N × U is a second in-plane axis,
            // and rotating U toward it keeps UU in the plane.
            Vector3d nObj = N.Cross(U); nObj.Normalize();
            // Example: 90 degrees gives UU = nObj, so the lines turn a quarter turn from those at
            // 0 degrees.
            double th = angleDeg * Math.PI / 180.0;
            Vector3d UU = U * Math.Cos(th) + nObj * Math.Sin(th); // rotate u within the hatch plane
            // The fallback to U applies only if the rotation produced a near-zero vector.
            if (UU.Length < 1e-9) UU = U;
            UU.Normalize();

            var g = new Dictionary<int, double>();
            double uMin = double.MaxValue, uMax = double.MinValue;
            foreach (var vi in surf.VertexIndices())
            {
                var p = surf.GetVertex(vi);
                double uu = p.Dot(UU);
                g[vi] = uu;
                if (uu < uMin) uMin = uu;
                if (uu > uMax) uMax = uu;
            }
            // A surface narrower than half a stepover along UU gets no lines.
            if (uMax - uMin < stepover * 0.5) return result;

            // Lines start half a stepover in from uMin: a range of [0, 10] with stepover 2 places
            // lines at 1, 3, 5, 7 and 9.
            for (double u0 = uMin + stepover * 0.5; u0 < uMax; u0 += stepover)
                result.AddRange(MarchIsoContourClipped(surf, g, u0, gField, weldTol));

            Log.Debug("MultiAxisSlicer hatch: u range [{0:F2},{1:F2}], lines {2}", uMin, uMax, result.Count);
            return result;
        }

        /// <summary>
        /// Hatch frame from the extracted surface: normal = normalized sum of triangle normals,
        /// u = a fixed reference axis projected into the plane.
        /// </summary>
        private static bool TryHatchPlaneFromMesh(DMesh3 surf, out Vector3d N, out Vector3d U)
        {
            // Outputs are zeroed first, so callers see zero vectors whenever false is returned.
            N = Vector3d.Zero; U = Vector3d.Zero;
            if (surf == null || surf.TriangleCount == 0) return false;
            var sum = Vector3d.Zero;
            foreach (var t in surf.TriangleIndices()) sum += surf.GetTriNormal(t);
            // Normals that cancel out, as on a closed shell, fall back to the Z axis.
            if (sum.LengthSquared < 1e-18) sum = Vector3d.AxisZ;
            N = sum.Normalized;

            // Choose the reference axis less aligned with N and project it into the plane.
            var a = Math.Abs(N.x) < 0.9 ? Vector3d.AxisX : Vector3d.AxisY;
            // Gram-Schmidt step: removing the component along N leaves U in the plane. The X axis
            // is used unless |N.x| is at least 0.9 (within about 26 degrees of X), in which case Y
            // is used.
            U = a - a.Dot(N) * N;
            if (U.LengthSquared < 1e-12) return false;
            U.Normalize();
            return true;
        }

        /// <summary>
        /// Extract the offset surface of the base at distance <paramref name="level"/> with Marching Cubes
        /// from the shared distance field, then drop triangles that sit on the base, lie on the wrong side of
        /// the base normal, or project onto the base's open rim.
        /// </summary>
        /// <param name="iso">Shared narrow-band base distance field; pre-built once per call.</param>
        /// <param name="cell">Iso-grid cell size (mm).</param>
        private static DMesh3 ExtractOffsetSurface(DenseGridTrilinearImplicit iso, double cell, double level,
                                                   DMesh3 baseD, DMeshAABBTree3 baseTree)
        {
            try
            {
                // Generation bounds: base bounds grown by the level plus three cells.
                var bounds = baseD.CachedBounds;
                // Example: level 2 with cell 1 grows the base bounds by 5 on each side, which
                // covers the offset surface plus margin for the cube grid.
                bounds.Expand(level + 3.0 * cell);
                // Marching Cubes on an unsigned distance field builds a shell around the base at
                // the level distance, on both sides and around its rim. The filters below keep
                // only the part on the side the base normal points to.
                var mc = new MarchingCubes
                {
                    Implicit = iso,
                    IsoValue = level,
                    Bounds = bounds,
                    CubeSize = cell,
                    RootMode = MarchingCubes.RootfindingModes.LerpSteps,
                    RootModeSteps = 5
                };
                mc.Generate();
                var raw = mc.Mesh;
                if (raw == null || raw.TriangleCount == 0) return null;

                var drop = new List<int>();
                foreach (var tri in raw.TriangleIndices())
                {
                    var c = raw.GetTriCentroid(tri);
                    // The triangle centroid is projected onto its nearest base triangle, giving a
                    // footpoint cp and barycentric coordinates bc.
                    int nt = baseTree.FindNearestTriangle(c, double.MaxValue);
                    if (nt < 0) { drop.Add(tri); continue; }
                    var tg = new Triangle3d();
                    baseD.GetTriVertices(nt, ref tg.V0, ref tg.V1, ref tg.V2);
                    Vector3d cp = default, bc = default;
                    DistPoint3Triangle3.DistanceSqr(ref c, ref tg, out cp, out bc);
                    var dv = c - cp;
                    double dist = dv.Length;
                    if (dist < 1e-6) { drop.Add(tri); continue; } // lies on the base
                    // The interpolated vertex normal is preferred; if the base has none or it is
                    // tiny, the flat triangle normal is used.
                    var bn = baseD.HasVertexNormals
                        ? baseD.GetTriBaryNormal(nt, bc[0], bc[1], bc[2])
                        : Vector3d.Zero;
                    if (bn.LengthSquared < 1e-12) bn = baseD.GetTriNormal(nt);
                    else bn.Normalize();
                    // dv/dist is the unit direction from the footpoint to the centroid. A dot
                    // product with the normal below 0.1 means the triangle lies behind the base or
                    // mostly off to the side, and it is dropped.
                    if (dv.Dot(bn) / dist < 0.1) { drop.Add(tri); continue; }
                    // Drop triangles whose footpoint lies next to an open boundary edge of the base.
                    var ed2 = baseD.GetTriEdges(nt);
                    // Each edge from GetTriEdges is paired with the barycentric weight of the
                    // vertex opposite it, so a weight under 0.06 puts the footpoint close to that
                    // edge. Only boundary edges count.
                    bool nearRim = (bc[2] < 0.06 && baseD.IsBoundaryEdge(ed2.a)) ||
                                   (bc[0] < 0.06 && baseD.IsBoundaryEdge(ed2.b)) ||
                                   (bc[1] < 0.06 && baseD.IsBoundaryEdge(ed2.c));
                    if (nearRim) { drop.Add(tri); continue; }
                }
                // Triangles are removed in one batch after the scan, so the scan itself is not
                // disturbed. If every triangle was dropped, null is returned.
                if (drop.Count > 0) MeshEditor.RemoveTriangles(raw, drop, true);
                return raw.TriangleCount > 0 ? raw : null;
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "MultiAxisSlicer ExtractOffsetSurface (SDF) failed at level {0:F2}.", level);
                return null;
            }
        }

        /// <summary>
        /// Offset the base vertices along their normals by <paramref name="level"/>, then remove triangles
        /// that came closer than 0.9·level to the base or whose normal turned away from the base normal.
        /// </summary>
        private static DMesh3 OffsetSurfaceUnfolded(DMesh3 baseD, DMeshAABBTree3 baseTree, double level)
        {
            // The copy is not compacted, so vertex and triangle ids match baseD. The fold test
            // below relies on this to compare triangle tri in both meshes.
            var m = new DMesh3(baseD, false, true, true, true);
            // Level 0 = base surface itself.
            if (level <= 1e-9) return m;

            // Each vertex moves level units along its vertex normal, which the copy takes over
            // from the base.
            foreach (var vi in m.VertexIndices())
            {
                var nrm = m.GetVertexNormal(vi);
                m.SetVertex(vi, m.GetVertex(vi) + level * (Vector3d)nrm);
            }
            // Example: level 2 gives minGap 1.8, so a triangle with any vertex nearer than 1.8 to
            // the base is dropped.
            double minGap = level * 0.9;
            var deg = new Dictionary<int, double>();
            foreach (var vi in m.VertexIndices())
                deg[vi] = DistanceToMesh(m.GetVertex(vi), baseD, baseTree);

            var drop = new List<int>();
            foreach (var tri in m.TriangleIndices())
            {
                var t = m.GetTriangle(tri);
                bool degen = deg[t.a] < minGap || deg[t.b] < minGap || deg[t.c] < minGap;
                if (!degen)
                {
                    // Self-fold: the offset triangle's normal turned away from the base triangle's normal.
                    var baseNrm = baseD.GetTriNormal(tri);
                    var curNrm = m.GetTriNormal(tri);
                    // A dot product below 0.2 between the two triangle normals marks a turn of
                    // more than about 78 degrees.
                    if (baseNrm.Dot(curNrm) < 0.2) degen = true;
                }
                if (degen) drop.Add(tri);
            }
            if (drop.Count > 0) MeshEditor.RemoveTriangles(m, drop, true);
            if (drop.Count > 0) Log.Debug("MultiAxisSlicer offset level={0:F1}: trimmed {1} folded triangle(s).", level, drop.Count);
            return m.TriangleCount > 0 ? m : null;
        }

        private static double DistanceToMesh(Vector3d p, DMesh3 mesh, DMeshAABBTree3 tree)
        {
            // Unsigned distance from p to its nearest triangle. It is double.MaxValue when the
            // tree finds none, which counts as far from the base in the gap test.
            int t = tree.FindNearestTriangle(p, double.MaxValue);
            if (t < 0) return double.MaxValue;
            var tr = new Triangle3d();
            mesh.GetTriVertices(t, ref tr.V0, ref tr.V1, ref tr.V2);
            Vector3d cp = default, bc = default;
            DistPoint3Triangle3.DistanceSqr(ref p, ref tr, out cp, out bc);
            return p.Distance(cp);
        }

        private static DMesh3 ClipMeshOutsideTarget(DMesh3 m, DenseGridTrilinearImplicit targetInside, double insideSign)
        {
            // Removes triangles from m in place, judged by the centroid only, so triangles
            // straddling the target boundary are kept or dropped whole. Returns null when none
            // remain.
            var drop = new List<int>();
            foreach (var tri in m.TriangleIndices())
            {
                var c = m.GetTriCentroid(tri);
                // Keep only triangles whose centroid is strictly inside (insideSign·g < 0).
                if (!(insideSign * targetInside.Value(ref c) < 0)) drop.Add(tri);
            }
            if (drop.Count > 0) MeshEditor.RemoveTriangles(m, drop, true);
            return m.TriangleCount <= 0 ? null : m;
        }

        private static List<Point3D[]> MeshBoundaryLoopsToPolylines(DMesh3 m)
        {
            // Each boundary loop of m becomes a closed polyline with its first point repeated at
            // the end. Loops under three vertices are skipped, and a failure returns the loops
            // gathered so far.
            var lines = new List<Point3D[]>();
            try
            {
                var bl = new MeshBoundaryLoops(m, true);
                foreach (var loop in bl.Loops)
                {
                    int n = loop.VertexCount;
                    if (n < 3) continue;
                    var pts = new Point3D[n + 1];
                    for (int i = 0; i < n; i++)
                    {
                        var v = m.GetVertex(loop.Vertices[i]);
                        pts[i] = new Point3D(v.x, v.y, v.z);
                    }
                    pts[n] = pts[0];
                    lines.Add(pts);
                }
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "MultiAxisSlicer MeshBoundaryLoops failed.");
            }
            return lines;
        }

        /// <summary>
        /// Unsigned distance from a point to the boundary mesh, negative when the winding number
        /// marks the point as inside.
        /// </summary>
        private static double SignedDistanceToTarget(Vector3d p, DMesh3 targetD, DMeshAABBTree3 targetTree)
        {
            // Unlike SignedDistanceToBase, the sign here comes from the winding number, not a
            // normal, so no vertex normals are needed; a winding-number magnitude above 0.5 counts
            // as inside.
            int tri = targetTree.FindNearestTriangle(p, double.MaxValue);
            if (tri < 0) return double.MaxValue;

            var tg = new Triangle3d();
            targetD.GetTriVertices(tri, ref tg.V0, ref tg.V1, ref tg.V2);
            Vector3d cp = default, bary = default;
            DistPoint3Triangle3.DistanceSqr(ref p, ref tg, out cp, out bary);
            double dist = p.Distance(cp);
            bool inside = Math.Abs(targetTree.WindingNumber(p)) > 0.5;
            return inside ? -dist : dist;
        }

        /// <summary>
        /// Hatching plane from the boundary loops: N is the Newell normal summed over all loops, U is N
        /// crossed with a reference axis. Returns <c>false</c> if the summed normal is degenerate.
        /// </summary>
        private static bool TryHatchPlane(List<Point3D[]> loops, out Vector3d N, out Vector3d U)
        {
            // Outputs are zeroed, so a false return leaves zero vectors.
            N = Vector3d.Zero; U = Vector3d.Zero;
            if (loops == null || loops.Count == 0) return false;
            double nx = 0, ny = 0, nz = 0;
            foreach (var loop in loops)
            {
                // Loops shorter than three points are skipped. The modulo wrap closes each loop,
                // and a repeated closing point adds only a zero term.
                if (loop == null || loop.Length < 3) continue;
                for (int i = 0; i < loop.Length; i++)
                {
                    var a = loop[i];
                    var b = loop[(i + 1) % loop.Length];
                    // Newell sums: for the square (0,0,0), (1,0,0), (1,1,0), (0,1,0) the terms
                    // give nz = 2, twice the area along +Z, with nx = ny = 0.
                    nx += (a.Y - b.Y) * (a.Z + b.Z);
                    ny += (a.Z - b.Z) * (a.X + b.X);
                    nz += (a.X - b.X) * (a.Y + b.Y);
                }
            }
            N = new Vector3d(nx, ny, nz);
            // Loop normals that cancel each other give a near-zero sum and a false return.
            if (N.Length < 1e-9) return false;
            N.Normalize();
            // Z is the reference axis unless N is within about 26 degrees of Z, in which case X is
            // used, so the cross product stays well away from zero.
            var guess = Math.Abs(N.z) < 0.9 ? Vector3d.AxisZ : Vector3d.AxisX;
            U = N.Cross(guess);
            if (U.Length < 1e-9) return false;
            U.Normalize();
            return true;
        }


        /// <summary>
        /// Keep the parts of a polyline that lie inside the target, split where it crosses the target
        /// boundary. Outside portions are discarded.
        /// </summary>
        private static void ClipInsideTarget(Point3D[] line, DenseGridTrilinearImplicit targetInside, double insideSign,
                                             double sampleStep, List<Point3D[]> outSegs)
        {
            // Walks the resampled line keeping runs of inside samples. On entering, the run
            // restarts at a bisected boundary point. On leaving, a bisected exit point closes the
            // run, which is emitted if it has at least two points.
            if (line == null || line.Length < 2) return;
            var res = Resample(line, sampleStep);
            var run = new List<Point3D>();
            bool prevInside = false;
            Point3D prev = res[0];
            for (int i = 0; i < res.Count; i++)
            {
                var p = res[i];
                bool inside = IsInsideTarget(targetInside, insideSign, p);
                // A line that starts inside begins its run at its first sample, with no crossing
                // point.
                if (i == 0)
                {
                    if (inside) run.Add(p);
                }
                else
                {
                    if (inside && !prevInside)
                    {
                        run.Clear();
                        run.Add(BoundaryCrossing(prev, p, targetInside, insideSign));
                        run.Add(p);
                    }
                    else if (!inside && prevInside)
                    {
                        run.Add(BoundaryCrossing(p, prev, targetInside, insideSign));
                        if (run.Count >= 2) outSegs.Add(run.ToArray());
                        run.Clear();
                    }
                    else if (inside)
                    {
                        run.Add(p);
                    }
                }
                prevInside = inside;
                prev = p;
            }
            // A run still open at the end, because the line ends inside, is emitted without an
            // exit point.
            if (run.Count >= 2) outSegs.Add(run.ToArray());
        }

        private static bool IsInsideTarget(DenseGridTrilinearImplicit targetInside, double insideSign, Point3D p)
        {
            var gp = new Vector3d(p.X, p.Y, p.Z);
            // A value of exactly zero counts as outside, matching the strict test in
            // ClipMeshOutsideTarget.
            return insideSign * targetInside.Value(ref gp) < 0;
        }

        /// <summary>Bisect the boundary crossing between an outside and an inside sample.</summary>
        private static Point3D BoundaryCrossing(Point3D outsidePt, Point3D insidePt,
                                                DenseGridTrilinearImplicit targetInside, double insideSign)
        {
            var a = outsidePt; var b = insidePt;
            // Twelve halvings shrink the bracket to 1/4096 of the sample gap; with a step of 1,
            // the boundary is found within about 0.00024. The inside end is returned, so the point
            // passes IsInsideTarget.
            for (int k = 0; k < 12; k++)
            {
                var m = new Point3D((a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5, (a.Z + b.Z) * 0.5);
                if (IsInsideTarget(targetInside, insideSign, m)) b = m; else a = m;
            }
            return b;
        }

        private static Vector3d MeshCentroid(DMesh3 m)
        {
            // Unweighted average of vertex positions, so densely meshed regions pull the centroid
            // toward them. An empty mesh gives the origin.
            var c = Vector3d.Zero; int n = 0;
            foreach (var v in m.VertexIndices()) { c += m.GetVertex(v); n++; }
            if (n <= 0) return Vector3d.Zero;
            return c / n;
        }

        private static List<Point3D> Resample(Point3D[] line, double step)
        {
            var list = new List<Point3D>();
            if (line == null || line.Length == 0) return list;
            list.Add(line[0]);
            // A step of 1e-6 or less copies the points unchanged.
            if (step <= 1e-6) { for (int i = 1; i < line.Length; i++) list.Add(line[i]); return list; }
            for (int i = 1; i < line.Length; i++)
            {
                var a = line[i - 1]; var b = line[i];
                double d = a.DistanceTo(b);
                // Example: a segment of length 2.5 with step 1 gives nSeg 2 and inserts points at
                // t = 0.4 and 0.8 before b. At length exactly 2, the k = 2 point has t = 1 and is
                // skipped, since b is added anyway. A zero-length segment gives nSeg 0 and only
                // repeats b.
                int nSeg = (int)Math.Floor(d / step);
                for (int k = 1; k <= nSeg; k++)
                {
                    double t = (step * k) / d;
                    if (t >= 1) break;
                    list.Add(new Point3D(
                        a.X + (b.X - a.X) * t,
                        a.Y + (b.Y - a.Y) * t,
                        a.Z + (b.Z - a.Z) * t));
                }
                list.Add(b);
            }
            return list;
        }

        private static double SignedDistanceToBase(Vector3d p, DMesh3 baseMesh, DMeshAABBTree3 tree)
        {
            // Returns double.MaxValue when the tree finds no triangle, which places that vertex
            // far on the positive side for the contour march.
            int tri = tree.FindNearestTriangle(p, double.MaxValue);
            if (tri < 0) return double.MaxValue;

            var tg = new Triangle3d();
            baseMesh.GetTriVertices(tri, ref tg.V0, ref tg.V1, ref tg.V2);
            Vector3d cp = default, bary = default;
            DistPoint3Triangle3.DistanceSqr(ref p, ref tg, out cp, out bary);
            double dist = p.Distance(cp);

            // The sign test uses the vertex normals interpolated at the footpoint, or else the
            // face normal built from the triangle's edges. If even that is degenerate, the
            // unsigned distance is returned.
            Vector3d nrm = baseMesh.HasVertexNormals
                ? baseMesh.GetTriBaryNormal(tri, bary[0], bary[1], bary[2])
                : Vector3d.Zero;
            if (nrm.LengthSquared < 1e-12)
                nrm = (tg.V1 - tg.V0).Cross(tg.V2 - tg.V0);
            if (nrm.LengthSquared < 1e-20) return dist;
            nrm.Normalize();

            // A point on the normal's side, or exactly on the surface, gets +1; for example, a
            // point 0.5 behind the surface gives -0.5.
            double s = ((p - cp).Dot(nrm) >= 0) ? +1.0 : -1.0;
            return s * dist;
        }

        private static List<Point3D[]> ChainSegments(List<Seg> segs, double weldTol)
        {
            // Welds segment endpoints to a weldTol grid, builds an undirected graph of segments
            // and walks it into polylines. Open chains are walked first from degree-one nodes;
            // then every node with an unused edge starts a walk, which picks up closed loops.
            var result = new List<Point3D[]>();
            if (segs.Count == 0) return result;

            // Example: weldTol 0.01 gives inv 100, so x = 1.234 and x = 1.2339 both key to 123 and
            // become one node. The first point seen in a cell is the one stored.
            double inv = 1.0 / weldTol;
            var keyToId = new Dictionary<string, int>();
            var points = new List<Vector3d>();
            Func<Vector3d, int> getId = v =>
            {
                string key = ((long)Math.Round(v.x * inv)) + "_" + ((long)Math.Round(v.y * inv)) + "_" + ((long)Math.Round(v.z * inv));
                if (!keyToId.TryGetValue(key, out int id))
                {
                    id = points.Count;
                    points.Add(v);
                    keyToId[key] = id;
                }
                return id;
            };

            var edges = new List<Edge>();
            var used = new List<bool>();
            var adj = new Dictionary<int, List<int>>();
            Action<int, int> addAdj = (a, b) =>
            {
                // A segment whose two ends weld into the same node is dropped.
                if (a == b) return;
                int ei = edges.Count;
                edges.Add(new Edge(a, b));
                used.Add(false);
                if (!adj.TryGetValue(a, out var la)) { la = new List<int>(); adj[a] = la; }
                la.Add(ei);
                if (!adj.TryGetValue(b, out var lb)) { lb = new List<int>(); adj[b] = lb; }
                lb.Add(ei);
            };
            foreach (var s in segs)
            {
                addAdj(getId(s.A), getId(s.B));
            }

            // At each node, the walk follows the first unused edge until none remains. At a branch
            // point it goes on along one edge and leaves the others for later walks.
            Func<int, List<int>> walk = (start) =>
            {
                var chain = new List<int> { start };
                int cur = start;
                while (true)
                {
                    int next = -1;
                    foreach (var ei in adj[cur])
                    {
                        if (!used[ei]) { next = ei; break; }
                    }
                    if (next < 0) break;
                    used[next] = true;
                    var e = edges[next];
                    int other = e.A == cur ? e.B : e.A;
                    chain.Add(other);
                    cur = other;
                }
                return chain;
            };

            Action<List<int>> emit = (chain) =>
            {
                // A closed loop returns to its start node, so its polyline repeats the first point
                // at the end.
                if (chain.Count < 2) return;
                var pts = new Point3D[chain.Count];
                for (int i = 0; i < chain.Count; i++)
                {
                    var v = points[chain[i]];
                    pts[i] = new Point3D(v.x, v.y, v.z);
                }
                result.Add(pts);
            };

            foreach (var kvp in adj)
            {
                // Starting at dead ends keeps an open chain in one piece; a walk begun mid-chain
                // would stop at one end and leave the other half as a separate polyline.
                if (kvp.Value.Count == 1 && !used[kvp.Value[0]])
                    emit(walk(kvp.Key));
            }
            foreach (var kvp in adj)
            {
                if (kvp.Value.Any(ei => !used[ei]))
                    emit(walk(kvp.Key));
            }

            return result;
        }

        /// <summary>
        /// Iso-contour polylines of a per-vertex scalar field on a mesh. Each triangle that spans the level
        /// yields one 2-point segment; the segments are then chained into polylines.
        /// </summary>
        private static List<Point3D[]> MarchIsoContour(DMesh3 target, Dictionary<int, double> sd, double level, double weldTol)
        {
            // Subtracting the level turns each level into a zero crossing. Only a triangle whose
            // three edges yield exactly two crossing points contributes a segment.
            var segs = new List<Seg>();
            foreach (var tri in target.TriangleIndices())
            {
                var c = target.GetTriangle(tri);
                double v0 = sd[c.a] - level;
                double v1 = sd[c.b] - level;
                double v2 = sd[c.c] - level;
                var p0 = target.GetVertex(c.a);
                var p1 = target.GetVertex(c.b);
                var p2 = target.GetVertex(c.c);
                var cross = new List<Vector3d>(2);
                AddCrossing(cross, p0, v0, p1, v1);
                AddCrossing(cross, p1, v1, p2, v2);
                AddCrossing(cross, p2, v2, p0, v0);
                if (cross.Count == 2) segs.Add(new Seg(cross[0], cross[1]));
            }
            return ChainSegments(segs, weldTol);
        }

        private static void AddCrossing(List<Vector3d> cross, Vector3d a, double da, Vector3d b, double db)
        {
            // Both ends strictly on the same side means no crossing; an end exactly at zero counts
            // as a crossing at that vertex.
            if (da < 0 && db < 0) return;
            if (da > 0 && db > 0) return;
            double d = da - db;
            // Equal values give no crossing, which also covers an edge lying wholly at the level.
            if (Math.Abs(d) < 1e-12) return;
            // Example: da = -1 and db = 3 give d = -4 and t = 0.25, the point a quarter of the way
            // from a to b, where the linear field is zero.
            double t = da / d;
            if (t < 0 || t > 1) return;
            cross.Add(a + t * (b - a));
        }

        /// <summary>
        /// Like <see cref="MarchIsoContour"/>, but each contour segment is clipped to the part that lies on
        /// the inside of the <paramref name="clipSD"/> indicator field (clip &lt; 0).
        /// </summary>
        private static List<Point3D[]> MarchIsoContourClipped(DMesh3 mesh, Dictionary<int, double> field, double level,
                                                              Dictionary<int, double> clipSD, double weldTol)
        {
            // Uses the same crossing rule as MarchIsoContour, but each crossing also carries the
            // clip value interpolated at the same t. A segment is kept whole when both ends are
            // inside (clip < 0), dropped when neither is, and cut at the clip zero otherwise.
            var segs = new List<Seg>();
            // cp and cg are reused across triangles and cleared for each one.
            var cp = new List<Vector3d>(2);
            var cg = new List<double>(2);
            foreach (var tri in mesh.TriangleIndices())
            {
                var c = mesh.GetTriangle(tri);
                double a = field[c.a] - level;
                double b = field[c.b] - level;
                double d = field[c.c] - level;
                var p0 = mesh.GetVertex(c.a);
                var p1 = mesh.GetVertex(c.b);
                var p2 = mesh.GetVertex(c.c);
                double c0 = clipSD[c.a], c1 = clipSD[c.b], c2 = clipSD[c.c];
                cp.Clear(); cg.Clear();
                AddCrossingG(cp, cg, p0, a, c0, p1, b, c1);
                AddCrossingG(cp, cg, p1, b, c1, p2, d, c2);
                AddCrossingG(cp, cg, p2, d, c2, p0, a, c0);
                if (cp.Count != 2) continue;
                var P = cp[0]; var Q = cp[1];
                double gP = cg[0], gQ = cg[1];
                bool pIn = gP < 0;
                bool qIn = gQ < 0;
                if (!pIn && !qIn) continue;
                if (pIn && qIn) segs.Add(new Seg(P, Q));
                else
                {
                    // Example: gP = -1 and gQ = 3 give t = 0.25, so only the part from P to the
                    // quarter point X is kept.
                    double t = gP / (gP - gQ);
                    var X = P + t * (Q - P);
                    if (pIn) segs.Add(new Seg(P, X)); else segs.Add(new Seg(X, Q));
                }
            }
            return ChainSegments(segs, weldTol);
        }

        private static void AddCrossingG(List<Vector3d> cp, List<double> cg, Vector3d a, double fa, double ga,
                                         Vector3d b, double fb, double gb)
        {
            if (fa < 0 && fb < 0) return;
            if (fa > 0 && fb > 0) return;
            double d = fa - fb;
            if (Math.Abs(d) < 1e-12) return;
            double t = fa / d;
            if (t < 0 || t > 1) return;
            cp.Add(a + t * (b - a));
            // The clip value is interpolated linearly with the same t as the position.
            cg.Add(ga + t * (gb - ga));
        }

        /// <summary>
        /// Iso-contour segment between two crossing points, before welding.
        /// </summary>
        private struct Seg { public Vector3d A, B; public Seg(Vector3d a, Vector3d b) { A = a; B = b; } }
        /// <summary>
        /// Graph edge between two welded node ids in ChainSegments.
        /// </summary>
        private struct Edge { public int A, B; public Edge(int a, int b) { A = a; B = b; } }

        /// <summary>Per-layer result: the boundary polylines plus the scan-line hatch on the same layer.</summary>
        public class LayerSlice
        {
            /// <summary>
            /// Contour polylines, closed or open, where the layer surface meets the target
            /// boundary.
            /// </summary>
            public List<Point3D[]> Boundary = new List<Point3D[]>();
            /// <summary>
            /// Scan lines clipped to the inside of the target; stays empty when hatching is off or
            /// the layer failed.
            /// </summary>
            public List<Point3D[]> Hatch = new List<Point3D[]>();
        }
    }
}
