// Stand-in for VRONI's input point site, 16 bytes as the wrapper frees it.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct NativeInputPoint
{
    public double x;
    public double y;
}
