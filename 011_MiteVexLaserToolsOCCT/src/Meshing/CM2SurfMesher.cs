using OCC.BRepMesh;
using OCC.IFSelect;
using OCC.STEPControl;
using OCC.StlAPI;
using OCC.TopoDS;
using System;
using System.Linq;
using g3;

namespace MiteVex.LaserTools.Meshing
{
    /// <summary>
    /// Surface mesher behind the CM2 adapters: meshes the shapes of a STEP file and writes the
    /// triangles to an STL file. The meshing is OpenCascade's incremental mesher, driven by the
    /// chordal error: a negative maxChordalError is taken relative to the edge sizes, a positive
    /// one as an absolute distance; the triangles are then refined towards the target element size
    /// (borders and sharp edges cut into equal parts no longer than it).
    /// </summary>
    public static class CM2SurfMesher
    {
        /// <summary>
        /// Called before the first mesh; this mesher holds no state to set up.
        /// </summary>
        public static void Register()
        {
        }

        /// <summary>
        /// Returns whether the STL file was written. Gradation, fix tolerance, minimum element size,
        /// optimisation level, chordal control and thread count are not used by this mesher.
        /// </summary>
        public static bool ConvertToMesh(string stepFile, string stlFile, double targetElementSize, double maxChordalError,
            double fixTol, double minElementSize, double maxGradation, uint chordalControl, uint optimLevel, uint numThreads)
        {
            using (var reader = new STEPControl_Reader())
            {
                if (reader.ReadFile(stepFile) != IFSelect_ReturnStatus.IFSelect_RetDone)
                    throw new Exception("Could not read STEP file \"" + stepFile + "\".");
                reader.TransferRoots();
                TopoDS_Shape shape = reader.OneShape();
                if (shape == null || shape.IsNull())
                    return false;

                var mesher = new BRepMesh_IncrementalMesh(shape, Math.Abs(maxChordalError), maxChordalError < 0);
                if (!mesher.IsDone())
                    return false;
                return new StlAPI_Writer().Write(shape, stlFile) && RefineTo(stlFile, targetElementSize);
            }
        }

        // Refines the STL file's triangles towards the element size: the open borders and sharp edges (faces meeting at more
        // than 30 degrees) cut into equal parts no longer than it and kept in place, the rest by geometry3Sharp's remesher,
        // its new vertices kept on the first triangles.
        private static bool RefineTo(string stlFile, double elementSize)
        {
            if (elementSize <= 0)
                return true;
            var builder = new DMesh3Builder();
            if (StandardMeshReader.ReadFile(stlFile, ReadOptions.Defaults, builder).code != IOCode.Ok)
                return false;
            for (int m = 0; m < builder.Meshes.Count; m++)
            {
                var mesh = builder.Meshes[m];
                var surface = MeshProjectionTarget.Auto(mesh);
                var constraints = new MeshConstraints();
                // The first triangles' corners stay: they hold the chordal error.
                foreach (int v in mesh.VertexIndices())
                    constraints.FixVertex(v);
                var featureEnds = mesh.EdgeIndices().Where(e => mesh.IsBoundaryEdge(e)
                    || mesh.GetTriNormal(mesh.GetEdgeT(e).a).Dot(mesh.GetTriNormal(mesh.GetEdgeT(e).b)) < Math.Cos(Math.PI / 6)).Select(mesh.GetEdgeV).ToList();
                var features = featureEnds.Select(ends => new Segment3d(mesh.GetVertex(ends.a), mesh.GetVertex(ends.b))).ToList();
                foreach (var ends in featureEnds)
                {
                    // Splitting a neighbour renumbers a border edge: it is found by its ends.
                    int rest = mesh.FindEdge(ends.a, ends.b);
                    for (int k = (int)Math.Ceiling(mesh.GetVertex(ends.a).Distance(mesh.GetVertex(ends.b)) / elementSize - 1e-9); k > 1; k--)
                    {
                        if (mesh.SplitEdge(rest, out var split, 1.0 / k) != MeshResult.Ok)
                            break;
                        constraints.FixVertex(split.vNew);
                        rest = split.eNewBN;
                    }
                }
                var remesher = new Remesher(mesh);
                remesher.SetTargetEdgeLength(elementSize);
                remesher.SetExternalConstraints(constraints);
                remesher.SetProjectionTarget(surface);
                for (int pass = 0; pass < 10; pass++)
                    remesher.BasicRemeshPass();
                builder.Meshes[m] = mesh = remesher.Mesh;
                // Like a surface mesher's first inner row (about 0.87 of an element off), no free vertex stays within half an
                // element of a border or sharp edge: it is joined into its nearest fixed neighbour where no other triangle of it
                // turns over and no edge would be doubled.
                foreach (int v in mesh.VertexIndices().ToList())
                {
                    var at = mesh.GetVertex(v);
                    if (constraints.IsFixed(v) || !features.Any(s => s.DistanceSquared(at) < elementSize * elementSize / 4))
                        continue;
                    foreach (int keep in mesh.VtxVerticesItr(v).Where(constraints.IsFixed).OrderBy(u => mesh.GetVertex(u).DistanceSquared(at)).ToList())
                    {
                        var tris = mesh.VtxTrianglesItr(v).Select(t => (t, tv: mesh.GetTriangle(t))).ToList();
                        var moved = tris.Where(t => !t.tv.array.Contains(keep)).Select(t => (t.t, tv: new Index3i(t.tv.a == v ? keep : t.tv.a, t.tv.b == v ? keep : t.tv.b, t.tv.c == v ? keep : t.tv.c))).ToList();
                        if (mesh.VtxVerticesItr(v).Intersect(mesh.VtxVerticesItr(keep)).Count() != tris.Count - moved.Count
                            || moved.Any(t => (mesh.GetVertex(t.tv.b) - mesh.GetVertex(t.tv.a)).Cross(mesh.GetVertex(t.tv.c) - mesh.GetVertex(t.tv.a)).Normalized.Dot(mesh.GetTriNormal(t.t)) <= 0.1))
                            continue;
                        tris.Where(t => t.tv.array.Contains(keep)).ToList().ForEach(t => mesh.RemoveTriangle(t.t, false));
                        moved.ForEach(t => mesh.SetTriangle(t.t, t.tv));
                        break;
                    }
                }
            }
            return StandardMeshWriter.WriteMeshes(stlFile, builder.Meshes, WriteOptions.Defaults).code == IOCode.Ok;
        }

        /// <summary>
        /// Remeshes the STL file into the output file with geometry3Sharp's remesher: edges towards target_h (kept within
        /// min_h..max_h), the new vertices projected back onto the input surface, an open boundary kept where it is
        /// (closed_manifold_flag); without remesh_flag the mesh is written back as it was. The other tolerances, gradations,
        /// optimisation settings and flags are not used by this remesher.
        /// </summary>
        public static void Remesh(string inFile, string outFile,
            double min_h, double max_h, double target_h,
            double optim_tol, double fix_tol, double max_chordal_error,
            double max_gradation_1d, double max_gradation_2d, double patch_angle_tol,
            double shape_quality_weight,
            uint optim_level, uint structured_pattern, uint num_threads,
            bool simplify_flag,
            bool initial_cleanup_flag,
            bool final_optimization_flag,
            bool closed_manifold_flag,
            bool notch_closing_flag,
            bool remesh_flag,
            bool node_removing_flag,
            bool node_inserting_flag,
            bool shell_remeshing_flag,
            bool compute_Qh_flag)
        {
            var builder = new DMesh3Builder();
            var read = StandardMeshReader.ReadFile(inFile, ReadOptions.Defaults, builder);
            if (read.code != IOCode.Ok)
                throw new Exception("Could not read STL file \"" + inFile + "\": " + read.message);
            double length = Math.Min(Math.Max(target_h, min_h), max_h > 0 ? max_h * 0.75 : double.MaxValue);
            var meshes = new System.Collections.Generic.List<DMesh3>();
            foreach (var mesh in builder.Meshes)
            {
                meshes.Add(mesh);
                if (!remesh_flag || length <= 0)
                    continue;
                var remesher = new Remesher(mesh);
                remesher.SetTargetEdgeLength(length);
                remesher.MinEdgeLength = Math.Min(Math.Max(min_h, length * 0.8), length);
                remesher.SetProjectionTarget(MeshProjectionTarget.Auto(mesh));
                if (closed_manifold_flag)
                    MeshConstraintUtil.FixAllBoundaryEdges(remesher);
                for (int pass = 0; pass < 10; pass++)
                    remesher.BasicRemeshPass();
                meshes[meshes.Count - 1] = remesher.Mesh;
            }
            StandardMeshWriter.WriteMeshes(outFile, meshes, WriteOptions.Defaults);
        }
    }
}
