using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// VRONI's native types as this assembly holds them: the input sites and coordinates the wrapper
// reads and writes field by field (the engine object, vroniObject, stands in native_blocks.cs).

/// <summary>
/// An input point site (16 bytes, as InputPoint frees it).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct NativeInputPoint
{
    public double x;
    public double y;
}

/// <summary>
/// An input segment: start and end point (32 bytes, as InputSegment frees it).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct in_segs
{
    public double x1;
    public double y1;
    public double x2;
    public double y2;
}

/// <summary>
/// An input arc: start, end and centre point and its turning sense (56 bytes, as InputArc frees it).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct in_arcs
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

/// <summary>
/// A 2D coordinate (16 bytes, as Coord frees it).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct coord
{
    public double x;
    public double y;
}
