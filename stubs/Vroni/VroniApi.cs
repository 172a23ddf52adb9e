// Stand-in for VRONI's API entry points that 032's wrapper calls: input by arrays, Voronoi diagram, (W)MAT, medial axis read back.
// Working for the medial axis (see MedialAxis); offset curves are not computed (API_ComputeOff throws), and the
// file, timing and output switches of the real library are accepted and not acted on.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static unsafe class VroniApi
{
    private static readonly MedialAxis s_Engine = new MedialAxis();

    private static vroniObject* s_Object;

    /// <summary>
    /// The engine object; one block for the process, made on first use.
    /// </summary>
    public static vroniObject* API_VD()
    {
        if (s_Object == null)
        {
            s_Object = (vroniObject*)Marshal.AllocHGlobal(sizeof(vroniObject));
            *s_Object = default;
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
    /// Takes the sites of one input: isolated points, segments and arcs. valid tells whether there
    /// was anything to compute on (at least one site, all coordinates finite).
    /// </summary>
    public static void API_ArrayInput(NativeInputPoint* pnts, int num_pnts, in_segs* segs, int num_segs, in_arcs* arcs, int num_arcs, bool* valid)
    {
        s_Engine.Reset();
        bool ok = num_pnts + num_segs + num_arcs > 0;
        for (int i = 0; i < num_pnts; i++)
        {
            ok &= Finite(pnts[i].x, pnts[i].y);
            s_Engine.AddPoint(pnts[i].x, pnts[i].y);
        }

        for (int i = 0; i < num_segs; i++)
        {
            ok &= Finite(segs[i].x1, segs[i].y1) && Finite(segs[i].x2, segs[i].y2);
            s_Engine.AddSegment(segs[i].x1, segs[i].y1, segs[i].x2, segs[i].y2);
        }

        for (int i = 0; i < num_arcs; i++)
        {
            in_arcs a = arcs[i];
            ok &= Finite(a.x1, a.y1) && Finite(a.x2, a.y2) && Finite(a.xc, a.yc);
            s_Engine.AddArc(a.x1, a.y1, a.x2, a.y2, a.xc, a.yc, a.ccw != 0);
        }

        *valid = ok;
    }

    /// <summary>
    /// Computes the Voronoi diagram of the sites given last; new_data false keeps the diagram
    /// already computed.
    /// </summary>
    public static void API_ComputeVD(bool save_data, bool new_data, bool time, int bound, int sample, int approx, sbyte* output_file, bool discard_duplicate_sites, bool pnts_only, bool write_vd_dt, sbyte* vd_dt_file, bool clean_up)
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

    public static void API_ComputeOff(bool time, sbyte* off_file, bool write_off, bool dxf_format, double t_offset, double d_offset, bool auto_offset, bool left_offset, bool right_offset)
    {
        throw new NotSupportedException("Offset curves are not computed by the VRONI stand-in.");
    }

    /// <summary>
    /// The medial axis selected by API_ComputeWMAT as chains of points: each chain runs between
    /// branch points or ends of the axis (or round a closed loop).
    /// </summary>
    public static List<coord[]> API_OutputMAChains() => s_Engine.Chains();

    private static bool Finite(double x, double y) => !double.IsNaN(x) && !double.IsInfinity(x) && !double.IsNaN(y) && !double.IsInfinity(y);
}
