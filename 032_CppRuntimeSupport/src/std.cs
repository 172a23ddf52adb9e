/*
 * Declares blank memory blocks whose size comes from StructLayout Size rather than from their
 * fields. The number in each name matches its Size value; the long blocks run from 34 to 52 bytes,
 * with no 45, 46 or 48, and the int blocks come in A and B pairs of equal size plus a single
 * 12-byte block. Only the first 8 bytes of a long block, or the first 4 of an int block, belong to
 * the declared field, and the remaining bytes are never named. Because the types carry no public
 * members, their contents are reachable only through pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size 34 with an 8-byte field leaves 26 bytes that no field names, so the struct is useful only
/// as a typed block of storage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 34)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock34
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 35)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock35
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock36
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 37)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock37
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 38)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock38
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock39
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock40
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock41
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 42)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock42
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 43)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock43
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock44
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 47)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock47
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 49)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock49
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 50)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock50
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 51)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeLongBlock51
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeLongBlock52
{
    private long _storage;
}

/// <summary>
/// Each A type has a B type of the same size; they are separate types, so a pointer to one does not
/// convert to a pointer to the other without a cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeIntBlock20A
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeIntBlock28A
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct NativeIntBlock36A
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct NativeIntBlock44A
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeIntBlock20B
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeIntBlock28B
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct NativeIntBlock36B
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct NativeIntBlock44B
{
    private int _storage;
}

/// <summary>
/// A 12-byte block whose int field covers the first 4 bytes, leaving 8 unnamed bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeIntBlock12
{
    private int _storage;
}
