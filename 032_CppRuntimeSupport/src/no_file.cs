/*
 * Declares value types that reserve fixed-size memory blocks for native records and registers,
 * giving pointers and arrays of them the stride set by StructLayout Size. Each type holds one
 * private field that covers only its first bytes, so the remaining bytes are reachable only by
 * casting a pointer, as the API wrappers do when they read through MA_Node. The nested types
 * inside the register structs are separate types of their own; the outer structs keep their only
 * field at offset 0 with explicit layout and contain no field of the nested types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Reserves 64 bytes; the nested 32-byte EHParameters type is declared here but no field of it is
/// stored in the outer struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct EHExceptionRecord
{
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct EHParameters
    {
        private long _storage;
    }

    private long _storage;
}

/// <summary>
/// Like the two structs after it, this reserves 4 bytes; the three that follow reserve 8 bytes
/// each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HDC__
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HINSTANCE__
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICLRRuntimeHost
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICorRuntimeHost
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IUnknown
{
    private long _storage;
}

/// <summary>
/// Its Size of 40 is the byte count MedialAxisNode passes to Module1.delete, so the two values must
/// be changed together.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[UnsafeValueType]
internal unsafe struct MA_Node
{
    private long _storage;
}

/// <summary>
/// Explicit layout with its int at offset 0 gives a 4-byte block; the same pattern repeats for the
/// two ARM64 register structs below.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
[NativeCppClass]
internal struct _AMD64_MXCSR_REG
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct AMD64MxcsrBitsA
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct AMD64MxcsrBitsB
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct AMD64MxcsrBitsC
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct AMD64MxcsrBitsD
    {
        private int _storage;
    }

    [FieldOffset(0)]
    private int _storage;
}

[StructLayout(LayoutKind.Explicit, Size = 4)]
[NativeCppClass]
internal struct _ARM64_FPCR_REG
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ARM64FpcrBitsA
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ARM64FpcrBitsB
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ARM64FpcrBitsC
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ARM64FpcrBitsD
    {
        private int _storage;
    }

    [FieldOffset(0)]
    private int _storage;
}

[StructLayout(LayoutKind.Explicit, Size = 4)]
[NativeCppClass]
internal struct _ARM64_FPSR_REG
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ARM64FpsrBitsA
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ARM64FpsrBitsB
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ARM64FpsrBitsC
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ARM64FpsrBitsD
    {
        private int _storage;
    }

    [FieldOffset(0)]
    private int _storage;
}
