namespace MiteVex.LaserTools.Core.Geometry;

/// <summary>
/// Entry to the CM2 SurfMesh surface remesher, a native outside library that is not here. Plain
/// stand-in: registering does nothing and remeshing copies the input STL file to the output file
/// unchanged, so callers get their mesh back as it was.
/// </summary>
public static class CM2SurfMesher
{
    public static void Register()
    {
    }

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
