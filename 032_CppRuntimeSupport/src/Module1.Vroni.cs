using System.Collections.Generic;

/// <summary>
/// The VRONI entry points the wrapper calls. The native library linked into this assembly is not
/// at hand; they go to the VRONI stand-in (stubs/Vroni).
/// </summary>
internal partial class Module1
{
    internal static unsafe vroniObject* API_VD() => VroniApi.API_VD();

    internal static void API_InitializeProgram() => VroniApi.API_InitializeProgram();

    internal static void API_ResetAll() => VroniApi.API_ResetAll();

    internal static void API_TerminateProgram() => VroniApi.API_TerminateProgram();

    internal static void API_ResetOffsetData() => VroniApi.API_ResetOffsetData();

    internal static unsafe void API_ArrayInput(NativeInputPoint* pnts, int num_pnts, in_segs* segs, int num_segs, in_arcs* arcs, int num_arcs, bool* valid) =>
        VroniApi.API_ArrayInput(pnts, num_pnts, segs, num_segs, arcs, num_arcs, valid);

    internal static unsafe void API_ComputeVD(bool save_data, bool new_data, bool time, int bound, int sample, int approx, sbyte* output_file, bool discard_duplicate_sites, bool pnts_only, bool write_vd_dt, sbyte* vd_dt_file, bool clean_up) =>
        VroniApi.API_ComputeVD(save_data, new_data, time, bound, sample, approx, output_file, discard_duplicate_sites, pnts_only, write_vd_dt, vd_dt_file, clean_up);

    internal static unsafe void API_ComputeOff(bool time, sbyte* off_file, bool write_off, bool dxf_format, double t_offset, double d_offset, bool auto_offset, bool left_offset, bool right_offset) =>
        VroniApi.API_ComputeOff(time, off_file, write_off, dxf_format, t_offset, d_offset, auto_offset, left_offset, right_offset);

    internal static void API_ComputeWMAT(bool auto_wmat, double wmat_angle, double wmat_dist, bool time, bool left_wmat, bool right_wmat) =>
        VroniApi.API_ComputeWMAT(auto_wmat, wmat_angle, wmat_dist, time, left_wmat, right_wmat);

    internal static List<coord[]> API_OutputMAChains() => VroniApi.API_OutputMAChains();

    /// <summary>
    /// Frees a string made by Marshal.StringToHGlobalAnsi (LocalFree on Windows, free elsewhere).
    /// </summary>
    internal static unsafe void LocalFree(void* p) => System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)p);
}
