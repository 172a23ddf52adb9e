/*
 * Declares, as static members of Module1, the native entry points and pinned static storage that
 * the rest of the program uses to reach C runtime, C++ runtime, Windows, math and OpenGL/GLUT
 * code. Callers invoke the extern methods directly. Each call crosses into native code with raw
 * pointers and primitive values, so the caller owns every buffer and must keep it valid, correctly
 * sized and fixed in memory for the whole call. The runtime loads a DllImport library on the first
 * call into it, not at startup, so a library that can't be loaded surfaces as an exception at that
 * first call. The fields carrying FixedAddressValueType keep one address, so pointers to them stay
 * valid across garbage collections.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the app domain's lifetime, so a
    /// pointer to it taken once stays valid across garbage collections; the same holds for every
    /// field below with the attribute.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static int TaskCounter;

    /// <summary>
    /// The four Progress statics are pinned the same way, so native code writing through a pointer
    /// to one of them changes the field itself.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static CppRuntimeSupport.Progress ForwardProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static CppRuntimeSupport.Progress HeaderProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static int MaxIndex;

    /// <summary>
    /// A managed bool occupies one byte, so a pointer to this field must be read and written as a
    /// one-byte value, never as a four-byte Win32 BOOL.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static bool IsInitialized;

    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static CppRuntimeSupport.Progress PendingProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static CppRuntimeSupport.Progress RetryProgress;

    /// <summary>
    /// Reverses EncodePointer in the same process: DecodePointer(EncodePointer(p)) yields p. Unlike
    /// most imports below, no CallingConvention is given, so the DllImport default (Winapi)
    /// applies. The ReliabilityContract promises that the call won't corrupt state inside a
    /// constrained execution region.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical()]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// The encoded result is only for storing and for later DecodePointer; calling through an
    /// encoded value without decoding it first jumps to a meaningless address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Security.SecurityCritical()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Does not return, so no code after a call to it runs. SetLastError=true, here and on most
    /// imports below, makes the marshaller save the thread's last error right after the call, so
    /// Marshal.GetLastWin32Error still sees it after other runtime work.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// A negative argument yields NaN rather than an exception: sqrt(-4) is NaN. With Cdecl on
    /// 32-bit x86 the caller pops the arguments, as the C ABI expects; 64-bit targets have one
    /// convention, so the setting changes nothing there.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double sqrt(double p0);

    /// <summary>
    /// Fills p2 bytes at p0 with the low byte of p1 and returns p0; memset(buf, 0x141, 4) writes
    /// four 0x41 bytes, because only the low eight bits count. The ulong size matches a 64-bit
    /// size_t.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* memset(void* p0, int p1, ulong p2);

    /// <summary>
    /// Raises a native C++ exception whose object is at p0 and whose type description is at p1; it
    /// does not return normally, and control resumes in whichever handler accepts that type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Drops the reference held by the exception_ptr storage at p0; each copy made with
    /// __ExceptionPtrCopy needs its own destroy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// Binds to the libstdc++ export named in EntryPoint rather than to a symbol called delete;
    /// PreserveSig keeps the native signature exactly as declared, and no last error is captured
    /// because SetLastError isn't set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libstdc++.so.6", EntryPoint = "_ZdlPvm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// Clears the sign: fabs(-2.5) is 2.5, fabs(-0.0) is 0.0, and NaN stays NaN.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double fabs(double p0);

    /// <summary>
    /// Copies exception message data from p0 into p1. When the source owns its string, the
    /// destination gets its own copy, so each side is later released separately through
    /// __std_exception_destroy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    /// <summary>
    /// sbyte* stands for a C char pointer and is passed unchanged; if it points into managed
    /// memory, that memory has to be pinned with fixed for the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ReleaseCharBuffer(sbyte* p0);

    /// <summary>
    /// Copies the exception_ptr at p1 into the storage at p0, adding a reference; the destination
    /// comes first, as with memcpy.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    /// <summary>
    /// The @ lets the C# keyword new serve as a method name; the symbol actually called comes from
    /// EntryPoint, and PreserveSig passes the signature through as written.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libstdc++.so.6", EntryPoint = "_Znwm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// Copies p2 bytes from p1 to p0, destination first, and returns p0. The two ranges must not
    /// overlap; memmove is the call for ranges that can.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* memcpy(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Behaves as if copying through a temporary buffer: moving bytes 0–9 of an array to offset 2
    /// leaves the original ten bytes at offsets 2–11, where memcpy would give undefined results.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Carries no DllImport attribute; MethodImplOptions.Unmanaged marks it as native code, and
    /// PreserveSig keeps the signature exactly as written, with no HRESULT rewriting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ReleaseBlock(void* p0, ulong p1);

    /// <summary>
    /// Frees the message only when the data owns it and then clears the fields, so calling it on
    /// data filled by __std_exception_copy releases that copy exactly once.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// MarshalAs U1 reads the native one-byte bool. Default bool marshalling would read four bytes
    /// as a Win32 BOOL and could treat stray upper bytes as true.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsStreamGood(std.ios_base* p0);

    /// <summary>
    /// A plain int comes back straight from native code, with no marshalling conversion.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int GetStreamFlags(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe long GetStreamPosition(std.ios_base* p0);

    /// <summary>
    /// Takes and returns 64-bit values; long is 64 bits on every .NET platform, so the width
    /// doesn't change between 32- and 64-bit processes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe long SetStreamPosition(std.ios_base* p0, long p1);

    /// <summary>
    /// sbyte mirrors a signed C char: the byte 0xE9 is passed as -23, so converting from a C# byte
    /// needs an unchecked cast to keep the bit pattern.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int PutStreamChar(StreamBuffer* p0, sbyte p1);

    /// <summary>
    /// The sbyte result arrives signed; cast to byte before comparing with values above 127, since
    /// -23 and 233 are the same byte 0xE9.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte GetStreamChar(StreamHandle* p0);

    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe StreamBuffer* GetStreamBuffer(StreamHandle* p0);

    /// <summary>
    /// The bool parameter is marshalled as one byte holding 0 or 1, matching a C++ bool rather than
    /// a four-byte Win32 BOOL.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetStreamMode(StreamHandle* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    /// <summary>
    /// The byte pointer is passed as-is; a managed array behind it must stay pinned with fixed
    /// until the call returns, or the collector could move it mid-call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe long WriteStreamBuffer(StreamBuffer* p0, sbyte* p1, long p2);

    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe StreamLocale* CloneLocale(StreamLocale* p0);

    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeLocale(StreamLocale* p0);

    /// <summary>
    /// Returns a raw pointer into native memory that the garbage collector neither tracks nor
    /// frees.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe StreamLocale* GetStreamLocale(StreamHandle* p0);

    /// <summary>
    /// EntryPoint binds this to the C strchr. It returns a pointer to the first byte equal to
    /// (char)p1 in the null-terminated string p0, or null if there is none. In "abc", searching for
    /// 'b' gives p0+1, and searching for 0 gives the terminator at p0+3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "strchr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* FindCharInString(sbyte* p0, int p1);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void free(void* p0);

    /// <summary>
    /// The __Cxx imports below take and return raw pointers and ints that the marshaller passes
    /// through unchanged, with no conversion of the results.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern int __CxxQueryExceptionSize();

    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// Counts the bytes before the first zero byte: "abc" gives 3. A copy therefore needs strlen +
    /// 1 bytes to hold the terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe ulong strlen(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Natural logarithm: log(1) is 0, log(0) is negative infinity, and a negative argument gives
    /// NaN.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double log(double p0);

    /// <summary>
    /// Only the sign of the result is defined: negative when p0 sorts first, zero when equal,
    /// positive otherwise. Bytes compare as unsigned char, so "ab" against "b" is negative.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Takes no arguments; the one-byte bool result goes through U1, as with IsStreamGood.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool IsInitializedFlag();

    /// <summary>
    /// Pushes the stream's buffered output to the system and returns 0 on success or EOF on
    /// failure; fflush(null) flushes every output stream.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int fflush(_iobuf* p0);

    /// <summary>
    /// In the Universal CRT, index 0 yields stdin, 1 stdout and 2 stderr, so
    /// fflush(__acrt_iob_func(1)) flushes standard output.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe _iobuf* __acrt_iob_func(uint p0);

    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Runs atexit handlers, flushes and closes C streams, and ends the process with status p0; it
    /// does not return.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void exit(int p0);

    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe StreamLocale* AddLocaleChar(StreamLocale* p0, sbyte p1);

    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte PutStreamCharChecked(StreamHandle* p0, sbyte p1);

    /// <summary>
    /// Takes y first, then x, and uses both signs to pick the quadrant: atan2(1, -1) is 3π/4 (about
    /// 2.356), where atan(1 / -1) would give -π/4. Results lie in [-π, π].
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double atan2(double p0, double p1);

    /// <summary>
    /// May move the block and returns the new address. On failure it returns null and leaves the
    /// old block allocated, so assigning the result straight over the only pointer would lose that
    /// block. realloc(null, n) acts like malloc(n).
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* realloc(void* p0, ulong p1);

    /// <summary>
    /// Takes radians: cos(π) is -1, so degrees are multiplied by π/180 first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double cos(double p0);

    /// <summary>
    /// Radians as for cos; sin(π/6) is 0.5.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double sin(double p0);

    /// <summary>
    /// Defined on [-1, 1], with results in [-π/2, π/2]. An argument such as 1.0000001, which
    /// rounding can produce, returns NaN, so values are clamped before the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double asin(double p0);

    /// <summary>
    /// Parses a leading decimal number and ignores the rest: "3.5kg" gives 3.5 and "kg" gives 0.0,
    /// so a zero result doesn't tell a failed parse from a real zero.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe double atof(sbyte* p0);

    /// <summary>
    /// "42abc" gives 42 and "abc" gives 0; no error is reported, and an out-of-range value is
    /// undefined behaviour.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int atoi(sbyte* p0);

    /// <summary>
    /// Copies through the terminator with no length limit, so p0 needs strlen(p1) + 1 bytes and the
    /// two strings must not overlap.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* strcpy(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Flushes and closes the stream; the pointer is invalid afterward, even when the result is
    /// EOF.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// Seeds rand; seeding twice with the same value replays the same sequence of numbers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void srand(uint p0);

    /// <summary>
    /// Returns a value in [0, RAND_MAX]. RAND_MAX is at least 32767 and differs between C
    /// libraries, and rand() % 6 gives 0–5 with a slight bias toward the low values.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern int rand();

    /// <summary>
    /// Returns a tick count. Elapsed seconds are a difference of two counts divided by
    /// _Query_perf_frequency: 3,000,000 ticks at 10,000,000 per second is 0.3 s.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern long _Query_perf_counter();

    /// <summary>
    /// Ticks per second; the value stays fixed while the system runs, so it can be read once and
    /// reused.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern long _Query_perf_frequency();

    /// <summary>
    /// Shows the back buffer of a double-buffered window and flushes implicitly; with a
    /// single-buffered window it has no effect.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutSwapBuffers();

    /// <summary>
    /// Replaces the entry at 1-based position p0 in the current menu with label p1 and value p2;
    /// the label is a null-terminated byte string.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void glutChangeToMenuEntry(int p0, sbyte* p1, int p2);

    /// <summary>
    /// Affects only windows created afterward, so the call must come before window creation to
    /// matter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutInitWindowSize(int p0, int p1);

    /// <summary>
    /// p0 selects the GLUT state to query, and the meaning of the int result depends on it, for
    /// example a window width in pixels.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern int glutGet(uint p0);

    /// <summary>
    /// Turns a GL capability off; it stays off until glEnable is called with the same enum.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glDisable(uint p0);

    /// <summary>
    /// Like glutInitWindowSize, this affects only windows created after the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutInitWindowPosition(int p0, int p1);

    /// <summary>
    /// Enters GLUT's event loop, which in classic GLUT never returns, so statements after the call
    /// don't run; later work happens in registered callbacks.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutMainLoop();

    /// <summary>
    /// Only meaningful between glBegin and glEnd; z defaults to 0 and w to 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glVertex2d(double p0, double p1);

    /// <summary>
    /// Makes queued GL commands start executing without waiting for them to finish.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glFlush();

    /// <summary>
    /// A request that takes effect when GLUT processes events; it also leaves full-screen mode.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutPositionWindow(int p0, int p1);

    /// <summary>
    /// Appends p1 at p0's terminator, so p0 needs room for strlen(p0) + strlen(p1) + 1 bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* strcat(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Sets the color that glClear fills with, each component clamped to [0, 1]; it draws nothing
    /// by itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glClearColor(float p0, float p1, float p2, float p3);

    /// <summary>
    /// Opens a primitive of mode p0. Every glBegin must be closed by glEnd, and most other GL calls
    /// are invalid between the two.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glBegin(uint p0);

    /// <summary>
    /// Draws a filled axis-aligned rectangle from corner (p0, p1) to (p2, p3); it must not be
    /// called between glBegin and glEnd.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glRectd(double p0, double p1, double p2, double p3);

    /// <summary>
    /// A bitmask of GLUT display flags, read when the window is created.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutInitDisplayMode(uint p0);

    /// <summary>
    /// Multiplies the current matrix by a 2D orthographic projection with near -1 and far 1. With
    /// GL_PROJECTION selected and glLoadIdentity called first, gluOrtho2D(0, 800, 0, 600) maps x
    /// 0–800 and y 0–600 across the viewport, with y growing upward.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGLU.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void gluOrtho2D(double p0, double p1, double p2, double p3);

    /// <summary>
    /// Resets whichever matrix glMatrixMode selected; without this step, repeated projection calls
    /// multiply together and accumulate.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glLoadIdentity();

    /// <summary>
    /// Applies only while line stippling is enabled. Each bit of the 16-bit pattern, low bit first,
    /// covers p0 pixels: factor 1 with 0x00FF draws 8 pixels on and 8 off, and factor 2 doubles
    /// both runs.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glLineStipple(int p0, ushort p1);

    /// <summary>
    /// Defined on [-1, 1], with results in [0, π]; acos(-1) is π, and an argument outside the
    /// domain gives NaN.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double acos(double p0);

    /// <summary>
    /// Width in pixels; it must be positive.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glLineWidth(float p0);

    /// <summary>
    /// Selects the matrix that later glLoadIdentity and gluOrtho2D calls change, such as the
    /// projection or modelview matrix.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glMatrixMode(uint p0);

    /// <summary>
    /// A request applied during event processing, which then invokes the reshape callback; it also
    /// leaves full-screen mode.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutReshapeWindow(int p0, int p1);

    /// <summary>
    /// Marks the window for redisplay; several calls before the loop comes round again produce a
    /// single display callback.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutPostRedisplay();

    /// <summary>
    /// Adds to the current menu a cascading entry labelled p0 that opens menu p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void glutAddSubMenu(sbyte* p0, int p1);

    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glEnd();

    /// <summary>
    /// Binds the current menu to mouse button p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutAttachMenu(int p0);

    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glEnable(uint p0);

    /// <summary>
    /// Sets the current color with components in [0, 1]; alpha changes the output only while
    /// blending is enabled.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glColor4d(double p0, double p1, double p2, double p3);

    /// <summary>
    /// p0 picks the faces and p1 the drawing mode (points, lines or fill); in line mode glRectd
    /// draws only an outline.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glPolygonMode(uint p0, uint p1);

    /// <summary>
    /// Appends an entry labelled p0 to the current menu; choosing it passes p1 to the menu
    /// callback.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void glutAddMenuEntry(sbyte* p0, int p1);

    /// <summary>
    /// Rounds toward positive infinity: ceil(2.1) is 3 and ceil(-2.1) is -2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double ceil(double p0);

    /// <summary>
    /// p0 is a bitmask; each buffer named in it is reset, the color buffer to the value set by
    /// glClearColor.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glClear(uint p0);

    /// <summary>
    /// Maps normalized device coordinates to window pixels, with the lower-left corner at (p0, p1)
    /// and a size of p2 by p3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glViewport(int p0, int p1, int p2, int p3);

    /// <summary>
    /// A request handled during event processing; glutReshapeWindow or glutPositionWindow later
    /// leaves full screen.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libglut.so.3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glutFullScreen();

    /// <summary>
    /// Diameter in pixels of rasterized points; it must be positive.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libGL.so.1", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void glPointSize(float p0);

    /// <summary>
    /// Declared like ReleaseBlock, with Unmanaged and PreserveSig and no DllImport. The returned
    /// pointer is native memory that the garbage collector neither tracks nor frees.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* AllocateBlock(ulong p0);

    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ReleasePointer(void* p0);

    /// <summary>
    /// p0 is the path and p1 the mode, both null-terminated byte strings. It returns null when the
    /// file can't be opened, so the result is checked before fgets, fgetc, ftell or fclose use it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Reads at most p1 - 1 bytes, stops after a newline and always null-terminates. With p1 = 5
    /// and the line "hello\n" it stores "hell" and leaves "o\n" for the next call. It returns null
    /// at end of file when nothing was read.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

    /// <summary>
    /// Returns the byte as an unsigned value 0–255, or EOF (-1) at end of file or on error, which
    /// is why the result is int rather than sbyte.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int fgetc(_iobuf* p0);

    /// <summary>
    /// Returns the stream's current byte offset, or -1 on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int ftell(_iobuf* p0);

    /// <summary>
    /// Copies at most p2 bytes and pads with zeros. When p1 has p2 or more bytes before its
    /// terminator, p0 gets none: strncpy(buf, "hello", 3) writes "hel" with no zero.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// Allocates p0 elements of p1 bytes each, zero-filled: calloc(10, 8) gives 80 zero bytes. It
    /// returns null on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* calloc(ulong p0, ulong p1);

    /// <summary>
    /// pow(2, 10) is 1024; a negative base with a non-integer exponent gives NaN, as pow(-8, 1.0/3)
    /// does.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern double pow(double p0, double p1);

    /// <summary>
    /// Another declaration without DllImport; the raw pointer result passes through unchanged under
    /// PreserveSig.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Runs atexit handlers and flushes streams without ending the process, so control comes back
    /// to the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();

    /// <summary>
    /// Suspends the calling thread for at least p0 milliseconds; Sleep(0) gives up the rest of the
    /// current time slice.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Ends the process at once without running atexit handlers, unlike exit; it does not return.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void abort();

    /// <summary>
    /// Sets the global stack-protection cookie. It must run before any function that checks the
    /// cookie is entered, because such a frame would fail its check on return once the value
    /// changes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern void __security_init_cookie();

    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// void** is a pointer to a slot that holds a pointer: dereferencing once reads the stored
    /// value, and writing through it replaces that value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void** __current_exception_context();

    /// <summary>
    /// Calls the installed terminate handler, which by default calls abort; it does not return.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern void terminate();

    /// <summary>
    /// Returns a pointer-to-pointer slot in the same way as __current_exception_context.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("vcruntime140.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void** __current_exception();

    /// <summary>
    /// Holds the address of a slot containing a managed function pointer that takes and returns
    /// nothing. As a raw pointer, it isn't followed or updated by the garbage collector.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Same type as the field above, holding its own address independently of it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// A raw void pointer stores only an address; the garbage collector neither tracks nor moves
    /// what it points to, so that memory must be kept alive by whoever owns it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static unsafe void* ContextPointer;

    [System.Runtime.CompilerServices.FixedAddressValueType()]
    internal static int ContextFlags;
}
