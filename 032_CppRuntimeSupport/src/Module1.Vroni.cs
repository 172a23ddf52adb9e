/*
 * Forwards Module1's VRONI calls to the managed VroniApi class and converts between raw pointers
 * and managed collections on the way. Input enters through API_ArrayInput, which copies three
 * pointer arrays into lists of doubles. Medial-axis chains come back through API_OutputMAChains,
 * which regroups flat doubles into coordinate pairs. File-name arguments cross as IntPtr values.
 */
using System.Collections.Generic;

/// <summary>
/// The VRONI entry points the wrapper calls. The native library linked into this assembly is not
/// at hand; they go to the VRONI stand-in (stubs/Vroni).
/// </summary>
internal partial class Module1
{
    internal static unsafe vroniObject* API_VD() => (vroniObject*)VroniApi.API_VD();

    internal static void API_InitializeProgram() => VroniApi.API_InitializeProgram();

    internal static void API_ResetAll() => VroniApi.API_ResetAll();

    internal static void API_TerminateProgram() => VroniApi.API_TerminateProgram();

    internal static void API_ResetOffsetData() => VroniApi.API_ResetOffsetData();

    /// <summary>
    /// Reads exactly num_pnts, num_segs and num_arcs elements, so each pointer must address at
    /// least that many items. A count of zero or less skips its loop and sends an empty list. Each
    /// point becomes two doubles, each segment four, and each arc seven, in the order x1, y1, x2,
    /// y2, xc, yc, ccw.
    /// </summary>
    internal static unsafe void API_ArrayInput(NativeInputPoint* pnts, int num_pnts, in_segs* segs, int num_segs, in_arcs* arcs, int num_arcs, bool* valid)
    {
        var points = new List<double[]>();
        var segments = new List<double[]>();
        var arcList = new List<double[]>();
        for (int i = 0; i < num_pnts; i++)
        {
            points.Add(new[] { pnts[i].x, pnts[i].y });
        }

        for (int i = 0; i < num_segs; i++)
        {
            segments.Add(new[] { segs[i].x1, segs[i].y1, segs[i].x2, segs[i].y2 });
        }

        for (int i = 0; i < num_arcs; i++)
        {
            arcList.Add(new[] { arcs[i].x1, arcs[i].y1, arcs[i].x2, arcs[i].y2, arcs[i].xc, arcs[i].yc, arcs[i].ccw });
        }

        *valid = VroniApi.API_ArrayInput(points, segments, arcList);
    }

    /// <summary>
    /// The two sbyte* names are only cast to IntPtr here, so the caller keeps ownership of their
    /// memory across the call.
    /// </summary>
    internal static unsafe void API_ComputeVD(bool save_data, bool new_data, bool time, int bound, int sample, int approx, sbyte* output_file, bool discard_duplicate_sites, bool pnts_only, bool write_vd_dt, sbyte* vd_dt_file, bool clean_up) =>
        VroniApi.API_ComputeVD(save_data, new_data, time, bound, sample, approx, (System.IntPtr)output_file, discard_duplicate_sites, pnts_only, write_vd_dt, (System.IntPtr)vd_dt_file, clean_up);

    internal static unsafe void API_ComputeOff(bool time, sbyte* off_file, bool write_off, bool dxf_format, double t_offset, double d_offset, bool auto_offset, bool left_offset, bool right_offset) =>
        VroniApi.API_ComputeOff(time, (System.IntPtr)off_file, write_off, dxf_format, t_offset, d_offset, auto_offset, left_offset, right_offset);

    internal static void API_ComputeWMAT(bool auto_wmat, double wmat_angle, double wmat_dist, bool time, bool left_wmat, bool right_wmat) =>
        VroniApi.API_ComputeWMAT(auto_wmat, wmat_angle, wmat_dist, time, left_wmat, right_wmat);

    /// <summary>
    /// The medial axis as chains of coordinates.
    /// </summary>
    internal static List<coord[]> API_OutputMAChains()
    {
        var chains = new List<coord[]>();
        foreach (double[] flat in VroniApi.API_OutputMAChains())
        {
            // Each flat array holds x, y pairs, and the integer division drops an odd trailing
            // value: a length of 5 gives two coordinates from indices 0 to 3 and ignores index 4.
            var chain = new coord[flat.Length / 2];
            for (int i = 0; i < chain.Length; i++)
            {
                chain[i].x = flat[2 * i];
                chain[i].y = flat[2 * i + 1];
            }

            chains.Add(chain);
        }

        return chains;
    }

    /// <summary>
    /// Frees a string made by Marshal.StringToHGlobalAnsi (LocalFree on Windows, free elsewhere).
    /// </summary>
    internal static unsafe void LocalFree(void* p) => System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)p);
}
