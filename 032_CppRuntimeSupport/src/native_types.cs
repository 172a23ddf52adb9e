using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native types of the C and C++ runtime that Module1's imports name; only pointers to them cross
// the boundary, so each is an opaque block of the size its runtime gives it.

/// <summary>
/// The C runtime's FILE; fopen, fgets, fgetc, ftell, fflush and fclose take it by pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _iobuf
{
    private long _storage;
}

/// <summary>
/// The stream buffer under a native output stream (PutStreamChar, WriteStreamBuffer).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StreamBuffer
{
    private long _storage;
}

/// <summary>
/// A native stream as the stream imports take it (GetStreamChar, GetStreamBuffer, SetStreamMode).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StreamHandle
{
    private long _storage;
}

/// <summary>
/// The locale a native stream carries (CloneLocale, FreeLocale, GetStreamLocale, AddLocaleChar).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StreamLocale
{
    private long _storage;
}

/// <summary>
/// The message block of a native std::exception: the text pointer and whether the exception owns
/// it, as __std_exception_copy and __std_exception_destroy read it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __std_exception_data
{
    private long _storage;
}

/// <summary>
/// The throw description _CxxThrowException takes with the thrown object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
    private int _storage;
}

/// <summary>
/// The exception and context record pair __FrameUnwindFilter receives.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
    private long _storage;
}
