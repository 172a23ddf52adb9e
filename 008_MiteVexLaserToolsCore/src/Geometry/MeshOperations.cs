using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Meshing;

namespace MiteVex.LaserTools.Core.Geometry;

public static class MeshOperations
{
    /// <summary>
    /// Closes holes in a mesh.
    /// </summary>
    /// <param name="inputMesh">The mesh to close gaps in.</param>
    /// <param name="smoothEdgeLoop">Smooth bounary edge loop before closing.</param>
    public static Mesh CloseGaps(Mesh inputMesh, bool smoothEdgeLoop)
    {
        DMesh3 harald = inputMesh.ToDMesh3();

        // Only loops that are real boundary loops get filled; with smoothing on, a loop whose
        // smoothing fails leaves usedloop null and is skipped.
        foreach (EdgeLoop loop in new MeshBoundaryLoops(harald, true))
        {
            if (!loop.IsBoundaryLoop()) continue;

            EdgeLoop usedloop = null;

            if (smoothEdgeLoop)
            {
                var meshLoopSmooth = new MeshLoopSmooth(harald, loop);
                if (meshLoopSmooth.Smooth())
                {
                    usedloop = meshLoopSmooth.Loop;
                }
            }
            else
            {
                usedloop = loop;
            }

            if (usedloop == null) continue;

            var simpleHoleFiller = new SimpleHoleFiller(harald, usedloop);
            simpleHoleFiller.Fill();
        }

        return harald.ToEyeshotMesh();
    }

    /// <summary>
    /// Merges a collection of meshes into a single mesh.
    /// </summary>
    /// <param name="meshes">Collection of meshes to combine.</param>
    /// <returns>Single combined mesh.</returns>
    public static Mesh CombineMeshes(IEnumerable<Mesh> meshes)
    {
        var points = new List<Point3D>();
        var tris = new List<IndexTriangle>();

        // Triangle indices of each later mesh are shifted by the number of vertices already added,
        // e.g. a second mesh after 8 vertices has its index 0 become 8. Null meshes add nothing
        // and do not move the offset.
        int pt_offset = 0;
        foreach (var mesh in meshes)
        {
            if (mesh is null) continue;

            points.AddRange(mesh.Vertices);

            foreach (var t in mesh.Triangles)
            {
                var newT = new IndexTriangle(t.V1 + pt_offset, t.V2 + pt_offset, t.V3 + pt_offset);
                tris.Add(newT);
            }

            pt_offset += mesh.Vertices.Length;
        }

        var combinedMesh = new Mesh(points, tris);
        return combinedMesh;
    }

    /// <summary>
    /// Converts the mesh to a mesh with smooth normals.
    /// </summary>
    /// <param name="inputMesh">The mesh to convert normals for.</param>
    /// <returns>New mesh with smooth normals.</returns>
    public static Mesh ConvertToSmoothMesh(Mesh inputMesh)
    {
        var smoothMesh = new Mesh(inputMesh.Vertices.Length, inputMesh.Triangles.Length, Mesh.natureType.RichSmooth);

        // The vertex array is assigned, not rebuilt, so both meshes refer to the same array; only
        // triangles are converted to smooth ones.
        smoothMesh.Vertices = inputMesh.Vertices;
        for (var i = 0; i < inputMesh.Triangles.Length; i++)
        {
            var itr = inputMesh.Triangles[i];
            smoothMesh.Triangles[i] = new SmoothTriangle(itr.V1, itr.V2, itr.V3);
        }

        return smoothMesh;
    }

    public static Mesh JoinEdges(Mesh input, double tolerance)
    {
        var mesh = JoinEdges(input.ToDMesh3(), tolerance);
        return mesh.ToEyeshotMesh();
    }

    /// <summary>
    /// Joins nearby open boundary edges of a mesh.
    /// </summary>
    /// <param name="harald">The mesh to join edges on.</param>
    /// <param name="tolerance">The maximum join distance.</param>
    /// <returns>Tjoined mesh.</returns>
    public static DMesh3 JoinEdges(DMesh3 harald, double tolerance)
    {
        // Work on a compacted copy so the caller's mesh is left as it was and ids are dense before
        // the first merge.
        var mesh = new DMesh3(harald, true);
        var merger = new gs.MergeCoincidentEdges(mesh)
        {
            MergeDistance = tolerance
        };
        merger.Apply();
        mesh = new DMesh3(mesh, true);

        var loops = new MeshBoundaryLoops(mesh, true);
        if (loops.Count == 0) return mesh;

        var edges = new HashSet<int>();
        var edgeLoop = new Dictionary<int, Segment3d>();
        var allLoops = new Dictionary<int, EdgeLoop>();
        foreach (var loop in loops)
        {
            foreach (var e in loop.Edges)
            {
                edges.Add(e);
                var edge = mesh.GetEdge(e);
                var seg = new Segment3d(mesh.GetVertex(edge.a), mesh.GetVertex(edge.b));
                edgeLoop.Add(e, seg);
                allLoops.Add(e, loop);
            }
        }

        // Squared search radius is 100 * tolerance^2, i.e. ten times the merge tolerance; with
        // tolerance 0.01 a vertex looks for edges within 0.1.
        var dist = tolerance * tolerance * 100;
        var match = new Dictionary<int, int>();
        foreach (var loop in loops)
        {
            foreach (var vtx in loop.Vertices)
            {
                var nearestEdge = -1;
                var best = double.PositiveInfinity;
                var vtxPos = mesh.GetVertex(vtx);
                foreach (var edge in edges)
                {
                    // Only edges of other boundary loops are candidates, so a loop is never split
                    // against itself.
                    if (allLoops[edge] == loop)
                        continue;

                    var edgeVtx = mesh.GetEdge(edge);
                    // Edges that already end at this vertex would give a zero-length split, so
                    // they are skipped.
                    if (edgeVtx.a == vtx || edgeVtx.b == vtx) continue;

                    var isConnected = false;
                    // Edges of triangles around the vertex are its own neighbours, not a gap
                    // partner, and are excluded as well.
                    foreach (var triangle in mesh.VtxTrianglesItr(vtx))
                    {
                        if (mesh.GetTriEdges(triangle).array.Contains(edge))
                        {
                            isConnected = true;
                            break;
                        }
                    }

                    if (isConnected) continue;

                    var seg = edgeLoop[edge];
                    var d = seg.DistanceSquared(vtxPos);
                    // An edge must be both inside the search radius and closer than the best so
                    // far; a NaN distance fails both tests and is never chosen.
                    if (!(d < dist) || !(d < best)) continue;
                    best = d;
                    nearestEdge = edge;
                }

                // Every boundary vertex gets an entry; -1 marks a vertex with no edge in reach.
                match.Add(vtx, nearestEdge);
            }
        }

        try
        {
            var pieces = new Dictionary<int, List<int>>();
            foreach (var pair in match)
            {
                var vtx = pair.Key;
                var edge = pair.Value;
                if (edge == -1)
                    continue;

                if (!pieces.TryGetValue(edge, out var edgeIds))
                {
                    edgeIds = new List<int> { edge };
                    pieces.Add(edge, edgeIds);
                }

                var seg = edgeLoop[edge];
                var splitEdge = edge;
                var bestPart = double.PositiveInfinity;
                foreach (var id in edgeIds)
                {
                    var ev = mesh.GetEdgeV(id);
                    var part = new Segment3d(mesh.GetVertex(ev.a), mesh.GetVertex(ev.b));
                    var pd = part.DistanceSquared(mesh.GetVertex(vtx));
                    if (!(pd < bestPart)) continue;
                    bestPart = pd;
                    seg = part;
                    splitEdge = id;
                }
                // Project gives a signed distance from the segment centre in [-Extent, Extent];
                // clamping to [-1, 1] and mapping to [0, 1] gives the split parameter, e.g.
                // Project = 0.5 with Extent 2 gives 0.625.
                var segmentParam = (Math.Max(-1.0, Math.Min(1.0, seg.Project(mesh.GetVertex(vtx)) / seg.Extent)) + 1) * 0.5;
                // Splitting inserts a vertex opposite each matched vertex so the second merge pass
                // can pair them edge for edge.
                if (mesh.SplitEdge(splitEdge, out var info, segmentParam) == MeshResult.Ok)
                    edgeIds.Add(info.eNewBN);
            }

            // The second merge closes the gap now that both sides have matching vertices; the copy
            // after it compacts the ids.
            merger = new gs.MergeCoincidentEdges(mesh)
            {
                MergeDistance = tolerance
            };
            merger.Apply();
            mesh = new DMesh3(mesh, true);

            return mesh;
        }
        catch { throw; }
    }

    /// <summary>
    /// Removes unused vertices from a mesh.
    /// </summary>
    /// <param name="input">The mesh to remove unused vertices from.</param>
    /// <returns>The optimized mesh.</returns>
    public static Mesh Optimize(Mesh input)
    {
        var ptsRef = new HashSet<int>();
        foreach (var tri in input.Triangles)
        {
            ptsRef.Add(tri.V1);
            ptsRef.Add(tri.V2);
            ptsRef.Add(tri.V3);
        }

        var refMap = new Dictionary<int, int>();
        var invMap = new Dictionary<int, int>();

        // n counts unreferenced vertices seen so far, so a referenced vertex i moves to i - n;
        // e.g. with vertex 1 unused, vertex 3 becomes 2.
        int n = 0;

        for (var i = 0; i < input.Vertices.Length; i++)
        {
            if (ptsRef.Contains(i))
            {
                refMap.Add(i, i - n);
                invMap.Add(i - n, i);
            }
            else
            {
                n++;
            }
        }

        // Only referenced vertices are kept; invMap gives, for each new index, the old vertex to
        // copy.
        var pts = new Point3D[input.Vertices.Length - n];

        for (var i = 0; i < pts.Length; i++)
        {
            pts[i] = input.Vertices[invMap[i]].Copy();
        }

        var tris = new IndexTriangle[input.Triangles.Length];

        for (var i = 0; i < tris.Length; i++)
        {
            var tri = input.Triangles[i];
            tris[i] = new IndexTriangle(refMap[tri.V1], refMap[tri.V2], refMap[tri.V3]);
        }

        var optMesh = new Mesh(pts, tris);
        return optMesh;
    }

    /// <summary>
    /// Reads meshes from an STL file.
    /// </summary>
    /// <param name="filename">The path of the STL file to read.</param>
    /// <returns>List of read mesh.</returns>
    public static List<DMesh3> ReadFromSTL(string filename)
    {
        var converter = new DMesh3Builder();
        var readSetting = StandardMeshReader.ReadFile(filename, ReadOptions.Defaults, converter);
        if (readSetting.code == IOCode.Ok) return converter.Meshes;

        throw new Exception(readSetting.code.ToString());
    }

    /// <summary>
    /// Reduces a mesh to a target number of triangles.
    /// </summary>
    /// <param name="newTriCount">The target number of triangles.</param>
    /// <param name="inputMesh">The mesh to reduce.</param>
    /// <param name="preserveBoundaries">Whether to preserve boundary edges.</param>
    /// <param name="projectToTarget">Whether to project vertices back to the original mesh.</param>
    /// <returns>The reduced mesh.</returns>
    /// <exception cref="Exception">If an error occured during reduction.</exception>
    public static Mesh Reduce(int newTriCount, Mesh inputMesh, bool preserveBoundaries, bool projectToTarget)
    {
        var harald = inputMesh.ToDMesh3();
        var reducer = new Reducer(harald);

        if (preserveBoundaries)
        {
            // Boundary edges are fixed through a fresh constraint set so the reducer keeps open
            // borders in place.
            reducer.SetExternalConstraints(new MeshConstraints());
            MeshConstraintUtil.FixAllBoundaryEdges(reducer.Constraints, harald);
        }

        if (projectToTarget)
        {
            // The projection target is a separate copy of the input, so vertices are pulled back
            // onto the unreduced surface while the working mesh changes.
            var projAABBTree = new DMeshAABBTree3(new DMesh3(harald));
            projAABBTree.Build();
            var projMesh = new MeshProjectionTarget(projAABBTree.Mesh, projAABBTree);
            reducer.SetProjectionTarget(projMesh);
            reducer.ProjectionMode = Reducer.TargetProjectionMode.Inline;
        }

        reducer.ReduceToTriangleCount(newTriCount);

        return reducer.Mesh.ToEyeshotMesh();
    }

    /// <summary>
    /// Remeshes a mesh using Remesher (an isotropic remesher available in GeometryLib).
    /// </summary>
    public static Mesh Remesh(int iterations, double targetEdgelength, Mesh inputMesh, bool preserveBoundaries)
    {
        var rmsh = new Remesher(inputMesh.ToDMesh3());

        // Boundary edges are fixed on every call; preserveBoundaries does not change this.
        MeshConstraintUtil.FixAllBoundaryEdges(rmsh);
        rmsh.PreventNormalFlips = true;
        rmsh.SetTargetEdgeLength(targetEdgelength);

        for (var i = 0; i < iterations; i++)
        {
            rmsh.BasicRemeshPass();
        }

        return rmsh.Mesh.ToEyeshotMesh();
    }

    /// <summary>
    /// Remeshes a mesh with CM2Surfmesh.
    /// </summary>
    /// <param name="brep">The mesh to remesh.</param>
    public static Mesh RemeshWithCM2(this Mesh brep,
        double min_h, double max_h, double target_h,
        double optim_tol, double fix_tol = -0.01, double max_chordal_error = -0.01,
        double max_gradation_1d = 0.5, double max_gradation_2d = 0.5, double patch_angle_tol = 20,
        double shape_quality_weight = 1,
        uint optim_level = 4, uint structured_pattern = 2, uint num_threads = 0,
        bool simplify_flag = true,
        bool initial_cleanup_flag = true,
        bool final_optimization_flag = true,
        bool closed_manifold_flag = true,
        bool notch_closing_flag = true,
        bool remesh_flag = true,
        bool node_removing_flag = true,
        bool node_inserting_flag = true,
        bool shell_remeshing_flag = false,
        bool compute_Qh_flag = true)
    {

        return RemeshWithCM2(new List<Mesh> { brep },
            min_h, max_h, target_h,
            optim_tol, fix_tol, max_chordal_error,
            max_gradation_1d, max_gradation_2d, patch_angle_tol,
            shape_quality_weight,
            optim_level, structured_pattern, num_threads,
            simplify_flag,
            initial_cleanup_flag,
            final_optimization_flag,
            closed_manifold_flag,
            notch_closing_flag,
            remesh_flag,
            node_removing_flag,
            node_inserting_flag,
            shell_remeshing_flag,
            compute_Qh_flag).First();
    }

    public static List<Mesh> RemeshWithCM2(this IEnumerable<Mesh> meshes,
        double min_h, double max_h, double target_h,
        double optim_tol, double fix_tol = -0.01, double max_chordal_error = -0.01,
        double max_gradation_1d = 0.2, double max_gradation_2d = 0.2, double patch_angle_tol = 20,
        double shape_quality_weight = 1,
        uint optim_level = 4, uint structured_pattern = 2, uint num_threads = 0,
        bool simplify_flag = true,
        bool initial_cleanup_flag = true,
        bool final_optimization_flag = true,
        bool closed_manifold_flag = true,
        bool notch_closing_flag = true,
        bool remesh_flag = true,
        bool node_removing_flag = true,
        bool node_inserting_flag = true,
        bool shell_remeshing_flag = false,
        bool compute_Qh_flag = true)
    {
        var eyeMshs = meshes.ToList();
        // Meshes are converted uncompacted and written together to one STL file that the external
        // mesher reads.
        var dmeshes = eyeMshs.ConvertAll(msh => msh.ToDMesh3()).ToList();

        var tmpFile = Path.GetTempFileName();
        // Both names derive from a unique temp file name; the out file is what this code writes
        // and the in file is what the mesher returns.
        var outFile = tmpFile + "_RM_OUT.stl";
        var inFile = tmpFile + "_RM__IN.stl";

        try
        {
            dmeshes.WriteToSTL(outFile);

            // The mesher is registered on every call before use.
            CM2SurfMesher.Register();
            CM2SurfMesher.Remesh(outFile, inFile,
                min_h, max_h, target_h,
                optim_tol, fix_tol, max_chordal_error,
                max_gradation_1d, max_gradation_2d, patch_angle_tol,
                shape_quality_weight,
                optim_level, structured_pattern, num_threads,
                simplify_flag,
                initial_cleanup_flag,
                final_optimization_flag,
                closed_manifold_flag,
                notch_closing_flag,
                remesh_flag,
                node_removing_flag,
                node_inserting_flag,
                shell_remeshing_flag,
                compute_Qh_flag);

            var remeshedShapes = ReadFromSTL(inFile);
            var converted = remeshedShapes.ConvertAll(msh => msh.ToEyeshotMesh()).ToList();
            // Normals are recomputed because the STL round trip yields meshes built without them.
            converted.ForEach(mesh => mesh.UpdateNormals());
            return converted;
        }
        catch (Exception e)
        {
            // Any failure, from writing, remeshing or reading back, is wrapped in this single
            // exception.
            throw new Exception("Could not transfer shapes from Eyeshot to OCC.", e);
        }
        finally
        {
            // Both working files are removed whether or not remeshing succeeded.
            if (File.Exists(outFile))
            {
                File.Delete(outFile);
            }

            if (File.Exists(inFile))
            {
                File.Delete(inFile);
            }
        }
    }

    /// <summary>
    /// Merges vertices of a mesh that lie within a tolerance of each other.
    /// </summary>
    /// <param name="input">The mesh to remove duplicate vertices from.</param>
    /// <param name="tolerance">The distance below which vertices are treated as equal.</param>
    /// <returns>The optimized mesh.</returns>
    public static Mesh RemoveDuplicateVertices(Mesh input, double tolerance)
    {
        var harald = RemoveDuplicateVertices(input.ToDMesh3(), tolerance);
        return harald.ToEyeshotMesh();
    }

    /// <summary>
    /// Merges vertices of a mesh that lie within a tolerance of each other.
    /// </summary>
    /// <param name="input">The mesh to remove duplicate vertices from.</param>
    /// <param name="tolerance">The distance below which vertices are treated as equal.</param>
    /// <returns>The optimized mesh.</returns>
    public static DMesh3 RemoveDuplicateVertices(DMesh3 input, double tolerance)
    {
        try
        {
            var comparer = new Vector3dComparer(tolerance);
            var sortedVertices = new List<Vector3d>();
            var refs = new List<int>();
            var dict = new Dictionary<int, int>();
            var copy = new DMesh3(input, true);

            foreach (var id in copy.VertexIndices())
            {
                var pos = copy.GetVertex(id);
                // sortedVertices stays ordered by the tolerant comparer; a hit returns the index
                // of a vertex already kept, a miss returns the complement of the insertion point.
                var idx = sortedVertices.BinarySearch(pos, comparer);
                if (idx < 0)
                {
                    idx = ~idx;
                    sortedVertices.Insert(idx, pos);
                    // refs is kept parallel to sortedVertices so each position maps to the first
                    // vertex id stored there.
                    refs.Insert(idx, id);
                }

                // Every vertex maps to its kept representative; a kept vertex maps to itself.
                dict.Add(id, refs[idx]);
            }

            foreach (var pair in dict)
            {
                var plusID = pair.Key;
                var minusID = pair.Value;
                if (plusID == minusID) continue;

                // The triangle list is copied first because triangles are rewritten or removed
                // while iterating.
                foreach (var tID in copy.VtxTrianglesItr(plusID).ToList())
                {
                    var tri = copy.GetTriangle(tID);
                    var numEqual = 0;
                    for (var i = 0; i < 3; i++)
                    {
                        if (tri[i] == plusID) tri[i] = minusID;
                        if (tri[i] == minusID) numEqual++;
                    }

                    // A triangle left with two or more corners on the same vertex is degenerate
                    // and is removed instead of rewritten.
                    if (numEqual > 1)
                        copy.RemoveTriangle(tID, false, false);
                    else
                        copy.SetTriangle(tID, tri, false);
                }

                // The merged vertex has no triangles left here, so it can be dropped; compacting
                // afterwards renumbers the ids.
                copy.RemoveVertex(plusID, true, false);
            }

            copy.CompactInPlace();
            return copy;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Welds vertices of a mesh with a given tolerance.
    /// </summary>
    /// <param name="mesh">The mesh to weld its vertices.</param>
    /// <param name="tol">The welding tolerance.</param>
    /// <returns>Mesh where its vertices have been welded.</returns>
    /// <exception cref="Exception">If an error occured during welding.</exception>
    public static Mesh WeldVertices(Mesh mesh, double tol)
    {
        try
        {
            var sqTol = tol * tol;
            var refs = new Dictionary<int, int>();
            var pts = new List<Point3D>();

            for (var i = 0; i < mesh.Vertices.Length; i++)
            {
                // Each vertex is compared against every kept point, O(n^2); it reuses the first
                // kept point within tol, so the result depends on vertex order.
                var p_ref = pts.FindIndex(p => Point3D.DistanceSquared(mesh.Vertices[i], p) <= sqTol);
                if (p_ref == -1)
                {
                    p_ref = pts.Count;
                    pts.Add(mesh.Vertices[i].Copy());
                }

                refs.Add(i, p_ref);
            }

            var tris = new List<IndexTriangle>();

            foreach (var t in mesh.Triangles)
            {
                var tri = new IndexTriangle(refs[t.V1], refs[t.V2], refs[t.V3]);
                // Triangles that collapse after welding, with two equal corners, are dropped.
                if (tri.V1 == tri.V2 || tri.V1 == tri.V3 || tri.V2 == tri.V3) continue;

                tris.Add(tri);
            }

            var inp = new Mesh(pts, tris);
            inp.UpdateNormals();
            return inp;
        }
        catch (Exception e)
        {
            throw new Exception("Could not weld vertices.", e);
        }
    }

    /// <summary>
    /// Writes a mesh to an STL file.
    /// </summary>
    /// <param name="mesh">The mesh to write.</param>
    /// <param name="filename">The path of the STL file to write to.</param>
    /// <exception cref="Exception">If an error occured writing the file.</exception>
    public static void WriteToSTL(this DMesh3 mesh, string filename)
    {
        var writeSetting = StandardMeshWriter.WriteMesh(filename, mesh, WriteOptions.Defaults);
        if (writeSetting.code == IOCode.Ok) return;
        throw new Exception(writeSetting.code.ToString());
    }

    /// <summary>
    /// Writes a collection of meshes to an STL file.
    /// </summary>
    /// <param name="meshes">List of meshes to write.</param>
    /// <param name="filename">The path of the STL file to write to.</param>
    /// <exception cref="Exception">If an error occured writing the file.</exception>
    public static void WriteToSTL(this IEnumerable<DMesh3> meshes, string filename)
    {
        var writeSetting = StandardMeshWriter.WriteMeshes(filename, meshes.ToList(), WriteOptions.Defaults);
        if (writeSetting.code == IOCode.Ok) return;
        throw new Exception(writeSetting.code.ToString());
    }

    public static Vector3D GetTriangleNormal(Mesh m, int triIndex)
    {
        var triangle = m.Triangles[triIndex];
        // Normal from edges V1->V2 and V1->V3, so its direction follows the triangle's winding; a
        // degenerate triangle gives a zero-length cross product.
        var normal = Vector3D.Cross(
            new Vector3D(m.Vertices[triangle.V1], m.Vertices[triangle.V2]),
            new Vector3D(m.Vertices[triangle.V1], m.Vertices[triangle.V3]));
        normal.Normalize();

        return normal;
    }
}
