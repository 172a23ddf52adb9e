using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native OpenCascade types this assembly holds pointers to; only pointers to them cross into
// managed code, so each is an opaque block (of its OpenCascade size where that is fixed).

/// <summary>
/// OpenCascade's TopoDS_Shape: the shared shape, its location and orientation (24 bytes).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TopoDS_Shape
{
    private long storage;
}

/// <summary>
/// OpenCascade's TopoDS_Compound, a TopoDS_Shape of compound type (24 bytes).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct TopoDS_Compound
{
    private long storage;
}

/// <summary>
/// OpenCascade's progress indicator that the offset tool reports to.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Message_ProgressIndicator
{
    private long storage;
}

/// <summary>
/// The native geodesic offset tool PtrBrepOffset drives.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct Geodesic_MakeOffset
{
    private long storage;
}
