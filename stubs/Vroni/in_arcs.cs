// Stand-in for VRONI's input arc: start, end and centre point and the turning sense, 56 bytes as the wrapper frees it.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct in_arcs
{
    public double x1;
    public double y1;
    public double x2;
    public double y2;
    public double xc;
    public double yc;
    /// <summary>Non-zero when the arc runs counter-clockwise from start to end.</summary>
    public int ccw;
}
