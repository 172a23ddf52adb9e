// Stand-in for VRONI's API entry points that 032's wrapper calls: input by arrays, Voronoi diagram, (W)MAT, medial axis read back.
// Working for the medial axis (see MedialAxis); offset curves are not computed (API_ComputeOff throws), and the
// file, timing and output switches of the real library are accepted and not acted on.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static class VroniApi
{
    private static readonly MedialAxis s_Engine = new MedialAxis();

    private static IntPtr s_Object;

    /// <summary>
    /// The engine object; one block for the process, made on first use.
    /// </summary>
    public static IntPtr API_VD()
    {
        if (s_Object == IntPtr.Zero)
        {
            s_Object = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(s_Object, IntPtr.Zero);
        }

        return s_Object;
    }

    public static void API_InitializeProgram() => s_Engine.Reset();

    public static void API_ResetAll() => s_Engine.Reset();

    public static void API_TerminateProgram() => s_Engine.Reset();

    public static void API_ResetOffsetData()
    {
        // No offset data is ever kept by the stand-in.
    }

    /// <summary>
    /// Takes the sites of one input: isolated points (x, y), segments (x1, y1, x2, y2) and arcs
    /// (x1, y1, x2, y2, xc, yc, ccw: non-zero when counter-clockwise). Returns whether there is
    /// anything to compute on (at least one site, all coordinates finite).
    /// </summary>
    public static bool API_ArrayInput(IList<double[]> pnts, IList<double[]> segs, IList<double[]> arcs)
    {
        s_Engine.Reset();
        bool ok = pnts.Count + segs.Count + arcs.Count > 0;
        foreach (var p in pnts)
        {
            ok &= Finite(p, 2);
            s_Engine.AddPoint(p[0], p[1]);
        }

        foreach (var s in segs)
        {
            ok &= Finite(s, 4);
            s_Engine.AddSegment(s[0], s[1], s[2], s[3]);
        }

        foreach (var a in arcs)
        {
            ok &= Finite(a, 6);
            s_Engine.AddArc(a[0], a[1], a[2], a[3], a[4], a[5], a[6] != 0);
        }

        return ok;
    }

    /// <summary>
    /// Computes the Voronoi diagram of the sites given last; new_data false keeps the diagram
    /// already computed.
    /// </summary>
    public static void API_ComputeVD(bool save_data, bool new_data, bool time, int bound, int sample, int approx, IntPtr output_file, bool discard_duplicate_sites, bool pnts_only, bool write_vd_dt, IntPtr vd_dt_file, bool clean_up)
    {
        if (new_data)
        {
            s_Engine.ComputeDiagram();
        }
    }

    /// <summary>
    /// Selects the (weighted) medial axis on the left and/or right side of the input: pieces whose
    /// two nearest boundary points open an angle of at least wmat_angle (radians) and lie at least
    /// wmat_dist apart. With auto_wmat the angle is taken as at least 22.5 degrees, so the kinks of
    /// tessellated curves grow no branches.
    /// </summary>
    public static void API_ComputeWMAT(bool auto_wmat, double wmat_angle, double wmat_dist, bool time, bool left_wmat, bool right_wmat)
    {
        double angle = auto_wmat ? Math.Max(wmat_angle, Math.PI / 8) : wmat_angle;
        s_Engine.SelectMedialAxis(angle, wmat_dist, left_wmat, right_wmat);
    }

    public static void API_ComputeOff(bool time, IntPtr off_file, bool write_off, bool dxf_format, double t_offset, double d_offset, bool auto_offset, bool left_offset, bool right_offset)
    {
        throw new NotSupportedException("Offset curves are not computed by the VRONI stand-in.");
    }

    /// <summary>
    /// The medial axis selected by API_ComputeWMAT as chains of points (x0, y0, x1, y1, ...): each
    /// chain runs between branch points or ends of the axis (or round a closed loop).
    /// </summary>
    public static List<double[]> API_OutputMAChains() => s_Engine.Chains();

    private static bool Finite(double[] values, int count)
    {
        for (int i = 0; i < count; i++)
        {
            if (double.IsNaN(values[i]) || double.IsInfinity(values[i])) return false;
        }

        return true;
    }
}
