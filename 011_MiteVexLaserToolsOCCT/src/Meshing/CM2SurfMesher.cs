using OCC.BRepMesh;
using OCC.IFSelect;
using OCC.STEPControl;
using OCC.StlAPI;
using OCC.TopoDS;
using System;

namespace MiteVex.LaserTools.Meshing
{
    /// <summary>
    /// Surface mesher behind the CM2 adapters: meshes the shapes of a STEP file and writes the
    /// triangles to an STL file. The meshing is OpenCascade's incremental mesher, driven by the
    /// chordal error: a negative maxChordalError is taken relative to the edge sizes, a positive
    /// one as an absolute distance.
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
        /// Returns whether the STL file was written. Element size, gradation, fix tolerance,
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
                return new StlAPI_Writer().Write(shape, stlFile);
            }
        }

        /// <summary>
        /// Remeshes the STL file into the output file. The native CM2 remesher is not here: the mesh is copied to the output
        /// unchanged (all sizes, tolerances and flags are unused), so callers get their mesh back as it was.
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
            System.IO.File.Copy(inFile, outFile, true);
        }
    }
}
