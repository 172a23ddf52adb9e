// Stand-in for VRONI's input segment: start and end point, 32 bytes as the wrapper frees it.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct in_segs
{
    public double x1;
    public double y1;
    public double x2;
    public double y2;
}
