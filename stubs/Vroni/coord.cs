// Stand-in for VRONI's 2D coordinate, 16 bytes as the wrapper frees it.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct coord
{
    public double x;
    public double y;

    public coord(double x, double y)
    {
        this.x = x;
        this.y = y;
    }
}
