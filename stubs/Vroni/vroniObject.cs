// Stand-in for VRONI's engine object: the block API_VD hands out; the stand-in keeps its state in VroniApi.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct vroniObject
{
    private long _storage;
}
