/*
 * Holds process-wide static state, a group of small pointer and coordinate helpers, and entry
 * points whose bodies are native code in the same image. The helpers are plain arithmetic or
 * pointer pass-through. They scale a coord into a result the caller supplies, take squared lengths
 * and point-to-point distances, evaluate a line equation, and forward allocation and release
 * requests. The extern methods have no managed body. Callers hand them raw pointers, so every
 * pointed-to object must stay alive until the call returns. Because the members are static, they
 * share state only through the fields, which every caller in the process reads and writes.
 */
using System;

/// <summary>
/// What Module1's helpers (Module1.StdLibrary.cs, Module1.ContainersAndDisplay.cs and
/// Module1.FileIOAndStartup.cs) use that the recovered files do not hold.
/// The globals of the native code: the display window and world box of VRONI's drawing code and the
/// C++/CLI start-up state. The small helpers whose work their callers spell out (squared length and
/// scaling of a coord, distances, pass-through of pointers, the C++ library's large allocations).
/// And the native functions of VRONI and of the C++ library compiled into the image, declared the
/// way Module1.cs declares AllocateBlock or ReleasePointer: their native bodies were not recovered,
/// and nothing managed reaches them (the wrapper's entry points go to stubs/Vroni).
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Process-wide start-up state. As a static field it holds the zero value of its type until
    /// something assigns it, and every Module1 member sees the same value.
    /// </summary>
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    /// <summary>
    /// Unsigned, so it reads 0 until set. It is shared process-wide like the fields below.
    /// </summary>
    internal static uint __scrt_native_dllmain_reason;
    /// <summary>
    /// The fields from here to ftr are static, so one copy exists per process and every Module1
    /// member reads and writes the same values. None has an initialiser, so doubles start at 0.0,
    /// ints at 0 and bools at false.
    /// </summary>
    internal static double cdf;
    internal static double cdh;
    internal static double cdi;
    internal static int cdm;
    internal static int cdn;
    internal static bool cdo;
    internal static int cdr;
    internal static int cds;
    internal static double cdv;
    internal static int cdw;
    internal static int cdx;
    internal static int cdy;
    internal static bool cea;
    internal static bool ceb;
    internal static double cec;
    internal static int cee;
    internal static double ceg;
    internal static int ceh;
    internal static bool cei;
    internal static int cem;
    internal static bool cen;
    internal static double ceo;
    internal static double ene;
    internal static double enf;
    internal static double eng;
    internal static double enj;
    internal static double enl;
    internal static double enn;
    internal static double eno;
    internal static double enp;
    internal static double enu;
    internal static bool esa;
    internal static int ftd;
    /// <summary>
    /// The Progress-typed fields (ftf, fth, ftp, ftr) start at the default value of their type
    /// until assigned.
    /// </summary>
    internal static CppRuntimeSupport.Progress ftf;
    internal static CppRuntimeSupport.Progress fth;
    internal static bool fti;
    internal static bool ftk;
    internal static int ftm;
    internal static bool ftn;
    internal static bool fto;
    internal static CppRuntimeSupport.Progress ftp;
    internal static bool ftq;
    internal static CppRuntimeSupport.Progress ftr;

    /// <summary>
    /// Reinterprets the pointer as void*. The address is unchanged and nothing is read or copied,
    /// so a null _It gives a null result.
    /// </summary>
    internal static unsafe void* ArcEntryHandlePtrToVoid(ArcEntryHandle** _It) => (void*)_It;
    /// <summary>
    /// Returns its argument unchanged, null included; no memory is read.
    /// </summary>
    internal static unsafe ArcEntryHandle** IdentityArcEntryHandlePtrVal(ArcEntryHandle** self) => self;
    /// <summary>
    /// Same identity pass-through for arc_entry**: the address comes back as given.
    /// </summary>
    internal static unsafe arc_entry** IdentityArcEntryPtr(arc_entry** self) => self;
    /// <summary>
    /// Identity pass-through for SegEntryHandle**; nothing is dereferenced.
    /// </summary>
    internal static unsafe SegEntryHandle** IdentitySegEntryHandlePtrVal(SegEntryHandle** self) => self;
    /// <summary>
    /// Identity pass-through for seg_entry**; a null argument returns null.
    /// </summary>
    internal static unsafe seg_entry** IdentitySegEntryPtr(seg_entry** self) => self;
    /// <summary>
    /// Same as ArcEntryHandlePtrToVoid, but for SegEntryHandle**: the address passes through
    /// unchanged as void*.
    /// </summary>
    internal static unsafe void* SegEntryHandlePtrToVoid(SegEntryHandle** _It) => (void*)_It;
    /// <summary>
    /// Always throws OverflowException with a fixed message and never returns, so code after a call
    /// to it is never reached.
    /// </summary>
    internal static void fxq() => throw new OverflowException("The array is longer than memory can hold.");
    /// <summary>
    /// Writes scalar times u into *res and returns res, so the call can be nested in an expression.
    /// Neither pointer is checked. res may equal u: x is read before it is written, and y is still
    /// untouched at that point. Example: scalar 2 and u (3, -1) give (6, -2).
    /// </summary>
    internal static unsafe coord* fyn(coord* res, double scalar, coord* u)
    {
        res->x = scalar * u->x;
        res->y = scalar * u->y;
        return res;
    }

    /// <summary>
    /// Squared length x*x + y*y. p is taken by value, so the caller's coord is not touched. (3, 4)
    /// gives 25. No root is taken, and components larger than about 1.34e154 overflow to infinity.
    /// </summary>
    internal static double fyp(coord p) => p.x * p.x + p.y * p.y;
    internal static unsafe double fzl(vroniObject* self, coord p, coord q)
    {
        // The differences are squared, summed and passed to sqrt. p (0, 0) and q (3, 4) give
        // sqrt(25) = 5, and swapping p and q gives the same result.
        return sqrt((p.x - q.x) * (p.x - q.x) + (p.y - q.y) * (p.y - q.y));
    }

    internal static unsafe double fzn(vroniObject* self, double a, double b, double c, coord* p)
    {
        // Evaluates a*x + b*y + c at *p, the left side of the line a*x + b*y + c = 0. Zero means p
        // lies on the line, and the sign tells which side it is on. With a = 0, b = 1, c = -2 and
        // p (5, 3) the result is 1. When (a, b) has length 1, the value is the signed distance
        // from the line.
        return a * p->x + b * p->y + c;
    }

    /// <summary>
    /// Forwards the pointer and the byte count to delete unchanged. Nothing is checked here, so a
    /// null ptr or a wrong size reaches delete exactly as given.
    /// </summary>
    internal static unsafe void gfa(void* ptr, ulong bytes) => delete(ptr, bytes);
    internal static unsafe void* ggd(ulong bytes) => @new(bytes);
    /// <summary>
    /// Same scaling as fyn: res receives scalar times u and is returned. Scalar -1 on u (2, 5)
    /// gives (-2, -5).
    /// </summary>
    internal static unsafe coord* ghj(coord* res, double scalar, coord* u)
    {
        res->x = scalar * u->x;
        res->y = scalar * u->y;
        return res;
    }

    /// <summary>
    /// Same squared length as fyp: (1, 1) gives 2. Compare the result against a squared threshold,
    /// not the threshold itself.
    /// </summary>
    internal static double ghl(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Same scaling as fyn. Scalar 0 gives (0, 0) unless a component of u is infinite or NaN, in
    /// which case that component becomes NaN.
    /// </summary>
    internal static unsafe coord* gtx(coord* res, double scalar, coord* u)
    {
        res->x = scalar * u->x;
        res->y = scalar * u->y;
        return res;
    }

    /// <summary>
    /// Squared length: (0, -2) gives 4, since squaring drops the sign.
    /// </summary>
    internal static double gtz(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Squared length as in fyp: (2, 3) gives 13.
    /// </summary>
    internal static double gyf(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Scaling as in fyn: scalar 0.5 on u (4, 6) gives (2, 3) in *res.
    /// </summary>
    internal static unsafe coord* gzs(coord* res, double scalar, coord* u)
    {
        res->x = scalar * u->x;
        res->y = scalar * u->y;
        return res;
    }

    /// <summary>
    /// Squared length. A zero coord gives 0.0; tiny components such as 1e-200 also give 0.0,
    /// because their squares underflow.
    /// </summary>
    internal static double gzu(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Squared length as in fyp: (-3, -4) gives 25, the same as (3, 4).
    /// </summary>
    internal static double hdb(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Squared length; infinite or NaN components make the result infinite or NaN.
    /// </summary>
    internal static double imi(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Scaling as in fyn; the result is written component by component and res is returned. u (1,
    /// 0) with scalar 7 gives (7, 0).
    /// </summary>
    internal static unsafe coord* ioy(coord* res, double scalar, coord* u)
    {
        res->x = scalar * u->x;
        res->y = scalar * u->y;
        return res;
    }

    /// <summary>
    /// Squared length: (0.1, 0.2) gives about 0.05, subject to floating-point rounding.
    /// </summary>
    internal static double ipa(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Scaling as in fyn, with no bounds or null checks on either pointer. Scalar 3 on u (-1, 2)
    /// gives (-3, 6).
    /// </summary>
    internal static unsafe coord* ipj(coord* res, double scalar, coord* u)
    {
        res->x = scalar * u->x;
        res->y = scalar * u->y;
        return res;
    }

    /// <summary>
    /// Squared length as in fyp: (5, 12) gives 169.
    /// </summary>
    internal static double ipl(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Squared length: (1, -1) gives 2.
    /// </summary>
    internal static double iqe(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Scaling as in fyn: scalar 10 on u (0.5, 0.25) gives (5, 2.5). The returned pointer is res
    /// itself, not a new allocation.
    /// </summary>
    internal static unsafe coord* ivq(coord* res, double scalar, coord* u)
    {
        res->x = scalar * u->x;
        res->y = scalar * u->y;
        return res;
    }

    /// <summary>
    /// Squared length: (6, 8) gives 100.
    /// </summary>
    internal static double ivs(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// Scaling as in fyn. A negative scalar flips both components' signs: -2 on (1, 3) gives (-2,
    /// -6).
    /// </summary>
    internal static unsafe coord* iwz(coord* res, double scalar, coord* u)
    {
        res->x = scalar * u->x;
        res->y = scalar * u->y;
        return res;
    }

    /// <summary>
    /// Squared length as in fyp: (0, 7) gives 49.
    /// </summary>
    internal static double ixb(coord p) => p.x * p.x + p.y * p.y;
    /// <summary>
    /// The unload handler a failed load still registers: at unload the application's exit
    /// callbacks run.
    /// </summary>
    internal static void jba(object sender, EventArgs e)
    {
        // This one call runs each time the event fires. The (object, EventArgs) parameters give
        // the method the EventHandler shape it needs to be attached to an event.
        RunAppExitCallback();
    }


    /// <summary>
    /// The extern declarations from here to the end have no managed body.
    /// MethodImplOptions.Unmanaged marks the implementation as native code in the same image, and
    /// PreserveSig returns the native result as is rather than translating it.
    /// SuppressUnmanagedCodeSecurity skips the code-access security stack walk on each call.
    /// Pointer arguments are raw addresses, so what they point to must stay valid until the call
    /// returns, and stay pinned if it is managed memory.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void AdjustClipCoords();

    /// <summary>
    /// Takes three int values and returns nothing, so any effect shows up only in native state or
    /// in the shared fields.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void HandleKeyPress(int p0, int p1, int p2);

    /// <summary>
    /// Takes a byte pointer in the C char* shape and returns a C runtime FILE pointer (_iobuf*).
    /// That is the type ReadNewLine and the ijk, ijl, ijr, ijs, ijt, iju and ijv entry points take
    /// as their stream argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe _iobuf* InitIpeFile(sbyte* p0);

    /// <summary>
    /// Takes a stream of the kind InitIpeFile returns, an sbyte* buffer, an int and a flag, and
    /// returns bool. The buffer must stay valid for the whole call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool ReadNewLine(_iobuf* p0, sbyte* p1, int p2, bool p3);

    /// <summary>
    /// Takes no arguments and returns nothing, so any effect is a side effect on native state.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void _app_exit_callback();

    /// <summary>
    /// Same parameterless shape as _app_exit_callback.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void _exit_callback();

    /// <summary>
    /// Takes a single std.exception pointer and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void fxf(std.exception* p0);

    /// <summary>
    /// Takes a std._Container_proxy* and a std._Container_base12*. Both must point to live native
    /// objects for the duration of the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void fxw(std._Container_proxy* p0, std._Container_base12* p1);

    /// <summary>
    /// Its vroniObject* first argument plays the role self plays in fzl and fzn. The next group of
    /// entry points follows the same pattern: object pointer first, then int arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int gao(vroniObject* p0, int p1);

    /// <summary>
    /// Same shape as gao: object pointer and one int in, an int out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int gap(vroniObject* p0, int p1);

    /// <summary>
    /// Takes two int arguments after the object pointer and returns an int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int gaq(vroniObject* p0, int p1, int p2);

    /// <summary>
    /// One int after the object pointer, with a bool result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool gau(vroniObject* p0, int p1);

    /// <summary>
    /// t_site is passed by value, so the caller's own t_site variable is not changed by the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool gav(vroniObject* p0, int p1, int p2, t_site p3);

    /// <summary>
    /// Same parameter list as gav: two ints and a t_site passed by value, returning bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool gaw(vroniObject* p0, int p1, int p2, t_site p3);

    /// <summary>
    /// Two ints after the object pointer, returning int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int gay(vroniObject* p0, int p1, int p2);

    /// <summary>
    /// Same shape as gay.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int gaz(vroniObject* p0, int p1, int p2);

    /// <summary>
    /// Returns an n_status for one int argument. gbb below takes an n_status back, so a value read
    /// here can be passed to gbb unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe n_status gba(vroniObject* p0, int p1);

    /// <summary>
    /// Takes an int and an n_status by value after the object pointer and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gbb(vroniObject* p0, int p1, n_status p2);

    /// <summary>
    /// One int in, a double out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe double gbl(vroniObject* p0, int p1);

    /// <summary>
    /// The entries taking a std.gx* include gcg, gch and gcu, which return nothing; gcw, which
    /// returns int*; and gdj, gdk and jvu, which return void*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gcg(std.gx* p0);

    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gch(std.gx* p0);

    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gcu(std.gx* p0);

    /// <summary>
    /// Returns an int*. The address is raw, and nothing here says how long it stays valid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int* gcw(std.gx* p0);

    /// <summary>
    /// Takes a single std.gl* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gda(std.gl* p0);

    /// <summary>
    /// A void* result carries no type; the caller has to cast it to the element type it expects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* gdj(std.gx* p0);

    /// <summary>
    /// Same shape as gdj: a std.gx* in, an untyped void* out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* gdk(std.gx* p0);

    /// <summary>
    /// Takes a std.iu* and returns bool. gfl below takes the same pointer type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool gdx(std.iu* p0);

    /// <summary>
    /// Takes a std.js* and returns an int*. ged and gfn below take the same pointer type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int* gec(std.js* p0);

    /// <summary>
    /// Takes a std.js*, a ulong and a std._Container_base12*. The ulong is unsigned, so a negative
    /// count cannot be passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ged(std.js* p0, ulong p1, std._Container_base12* p2);

    /// <summary>
    /// Takes a std.iw* and a ulong and returns a ulong. Both are unsigned 64-bit: an unchecked 2 -
    /// 3 on such values gives 18446744073709551615, not -1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe ulong gee(std.iw* p0, ulong p1);

    /// <summary>
    /// Takes a std.gx* and an int* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ges(std.gx* p0, int* p1);

    /// <summary>
    /// Takes a single std.iw* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gfi(std.iw* p0);

    /// <summary>
    /// Takes a single std.iu* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gfl(std.iu* p0);

    /// <summary>
    /// Takes a single std.js* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gfn(std.js* p0);

    /// <summary>
    /// Takes three int** arguments and returns an int**; all four are raw addresses.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int** gha(int** p0, int** p1, int** p2);

    /// <summary>
    /// Object pointer and one int in, an int out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int gio(vroniObject* p0, int p1);

    /// <summary>
    /// Same shape as gio.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int gip(vroniObject* p0, int p1);

    /// <summary>
    /// Takes a single StorageOz* and returns nothing. gpn below takes two of the same type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void glg(StorageOz* p0);

    /// <summary>
    /// Takes a pointer to std.chrono.NativeChronoLongA and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gli(std.chrono.NativeChronoLongA* p0);

    /// <summary>
    /// Returns a t_site by value for one int argument, so the caller gets its own copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe t_site gmd(vroniObject* p0, int p1);

    /// <summary>
    /// Same shape as gmd: object pointer and int in, a t_site value out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe t_site gme(vroniObject* p0, int p1);

    /// <summary>
    /// Takes a std.NativeBlock24B* and an MA_Node* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gnc(std.NativeBlock24B* p0, MA_Node* p1);

    /// <summary>
    /// Takes a std.NativeBlock24C* and an in_segs* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gng(std.NativeBlock24C* p0, in_segs* p1);

    /// <summary>
    /// Takes two std.NativeBlock24C* arguments, which may be the same address or different ones as
    /// the caller passes them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gnj(std.NativeBlock24C* p0, std.NativeBlock24C* p1);

    /// <summary>
    /// Takes a std.NativeBlock24D* and a std.NativeBlock24C*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gnn(std.NativeBlock24D* p0, std.NativeBlock24C* p1);

    /// <summary>
    /// gnz has two overloads, and C# picks one at compile time from the argument type. gnz(null)
    /// binds here, because null converts to a pointer and not to long.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gnz(std.NativeBlock24C* p0);

    /// <summary>
    /// The long overload. gnz(0) binds here, since an int literal converts implicitly to long but
    /// never to a pointer type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gnz(long p0);

    /// <summary>
    /// Takes a single std.NativeBlock24E* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void goa(std.NativeBlock24E* p0);

    /// <summary>
    /// Takes a single std.NativeBlock24D* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void god(std.NativeBlock24D* p0);

    /// <summary>
    /// Takes two StorageOz* arguments and a std.NodeRange*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gpn(StorageOz* p0, StorageOz* p1, std.NodeRange* p2);

    /// <summary>
    /// Takes two std.NativeBlock24C* arguments and a std.PointRange*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gpo(std.NativeBlock24C* p0, std.NativeBlock24C* p1, std.PointRange* p2);

    /// <summary>
    /// Takes a single std.pw* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gpp(std.pw* p0);

    /// <summary>
    /// Returns a ulong for a std.NativeBlock24B*. gre below has the same signature, and gqg, gqr,
    /// gri and grm return ulong for the other block types.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe ulong gpw(std.NativeBlock24B* p0);

    /// <summary>
    /// gqa has two overloads. This one is chosen when three in_segs* arguments follow the std.px*,
    /// because C# resolves overloads by argument count and type at compile time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gqa(std.px* p0, in_segs* p1, in_segs* p2, in_segs* p3);

    /// <summary>
    /// The one-argument gqa overload, chosen when only the std.px* is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gqa(std.px* p0);

    /// <summary>
    /// Returns a ulong for a std.NativeBlock24C*. As with all ulong results, subtraction must keep
    /// the larger value first to avoid wrap-around.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe ulong gqg(std.NativeBlock24C* p0);

    /// <summary>
    /// Takes a single std.py* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gqj(std.py* p0);

    /// <summary>
    /// gql has two overloads. This one is chosen when three std.NativeBlock24C* arguments follow
    /// the std.pz*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gql(std.pz* p0, std.NativeBlock24C* p1, std.NativeBlock24C* p2, std.NativeBlock24C* p3);

    /// <summary>
    /// The one-argument gql overload, selected when only the std.pz* is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gql(std.pz* p0);

    /// <summary>
    /// Returns a ulong for a std.NativeBlock24D*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe ulong gqr(std.NativeBlock24D* p0);

    /// <summary>
    /// Same signature as gpw: a std.NativeBlock24B* in, a ulong out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe ulong gre(std.NativeBlock24B* p0);

    /// <summary>
    /// A ulong result for a std.NativeBlock24C*, like gqg.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe ulong gri(std.NativeBlock24C* p0);

    /// <summary>
    /// A ulong result for a std.NativeBlock24D*, like gqr.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe ulong grm(std.NativeBlock24D* p0);

    /// <summary>
    /// Takes three MA_Node* arguments and a std.NodeAllocator* and returns an MA_Node*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe MA_Node* gry(MA_Node* p0, MA_Node* p1, MA_Node* p2, std.NodeAllocator* p3);

    /// <summary>
    /// Takes three in_segs* arguments and a std.BlockRange* and returns an in_segs*. gtd below has
    /// the same signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe in_segs* gsb(in_segs* p0, in_segs* p1, in_segs* p2, std.BlockRange* p3);

    /// <summary>
    /// Takes three std.NativeBlock24C* arguments and a std.PointRange* and returns a
    /// std.NativeBlock24C*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.NativeBlock24C* gsg(std.NativeBlock24C* p0, std.NativeBlock24C* p1, std.NativeBlock24C* p2, std.PointRange* p3);

    /// <summary>
    /// Same parameter and return types as gsb.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe in_segs* gtd(in_segs* p0, in_segs* p1, in_segs* p2, std.BlockRange* p3);

    /// <summary>
    /// Takes two doubles after the object pointer and returns an int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int gwn(vroniObject* p0, double p1, double p2);

    /// <summary>
    /// Takes an int* and two doubles. The int* is a raw address, so the caller must pass storage
    /// that stays valid through the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gwp(vroniObject* p0, int* p1, double p2, double p3);

    /// <summary>
    /// Takes an int*, four doubles and an int. The doubles are positional, so swapping two of them
    /// still compiles.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gwq(vroniObject* p0, int* p1, double p2, double p3, double p4, double p5, int p6);

    /// <summary>
    /// Two int arguments after the object pointer and no result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gws(vroniObject* p0, int p1, int p2);

    /// <summary>
    /// Takes two ints, two doubles and an int, in that order, and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gwt(vroniObject* p0, int p1, int p2, double p3, double p4, int p5);

    /// <summary>
    /// Same shape as gws.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void gwz(vroniObject* p0, int p1, int p2);

    /// <summary>
    /// One int in, a bool out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool gyj(vroniObject* p0, int p1);

    /// <summary>
    /// Takes only the object pointer and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void has(vroniObject* p0);

    /// <summary>
    /// Same shape as has: object pointer only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hbq(vroniObject* p0);

    /// <summary>
    /// Takes a single point_entry*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hfh(point_entry* p0);

    /// <summary>
    /// Takes a single seg_entry*, the element type IdentitySegEntryPtr passes through.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hfi(seg_entry* p0);

    /// <summary>
    /// Takes a single arc_entry*, the element type IdentityArcEntryPtr passes through.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hfj(arc_entry* p0);

    /// <summary>
    /// Takes a single SpatialGrid* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hfk(SpatialGrid* p0);

    /// <summary>
    /// Takes two ints and a double after the object pointer and returns bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool hfo(vroniObject* p0, int p1, int p2, double p3);

    /// <summary>
    /// Takes a single std.th*. hgy, hjm, hjn, hjo and hjp below take the same pointer type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hgx(std.th* p0);

    /// <summary>
    /// Same shape as hgx.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hgy(std.th* p0);

    /// <summary>
    /// Takes a single std.tj*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hhc(std.tj* p0);

    /// <summary>
    /// Takes a single std.tk*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hhg(std.tk* p0);

    /// <summary>
    /// Takes a single std.tl*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hhk(std.tl* p0);

    /// <summary>
    /// This entry and the six after it each take one pointer of a different std Node*Ref type and
    /// return nothing, so each accepts only its own type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hhp(std.NodeTnRef* p0);

    /// <summary>
    /// Takes a single std.NodeToRef*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hhu(std.NodeToRef* p0);

    /// <summary>
    /// Takes a single std.NodeTpRef*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hhz(std.NodeTpRef* p0);

    /// <summary>
    /// Takes a single std.NodeTqRef*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hid(std.NodeTqRef* p0);

    /// <summary>
    /// Takes a single std.NodeTrRef*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hih(std.NodeTrRef* p0);

    /// <summary>
    /// Takes a single std.NodeTsRef*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hil(std.NodeTsRef* p0);

    /// <summary>
    /// Takes a single std.NodeTtRef*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hip(std.NodeTtRef* p0);

    /// <summary>
    /// Takes a single std.NodeTuRef*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hix(std.NodeTuRef* p0);

    /// <summary>
    /// Takes two pointers of the same type, std.ss*, and returns bool. hjb, hje, hjh, hji and hjq
    /// below follow the same two-pointer, bool-result shape.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool hiy(std.ss* p0, std.ss* p1);

    /// <summary>
    /// Takes a std.ss* and returns a std.NodeBlockPtr*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.NodeBlockPtr* hja(std.ss* p0);

    /// <summary>
    /// Takes two std.sq* arguments and returns bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool hjb(std.sq* p0, std.sq* p1);

    /// <summary>
    /// Takes a std.sq* and returns a std.SegmentNodeBlock*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.SegmentNodeBlock* hjd(std.sq* p0);

    /// <summary>
    /// Takes two std.so* arguments and returns bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool hje(std.so* p0, std.so* p1);

    /// <summary>
    /// Takes a std.so* and returns a std.ByteBlockPtr*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.ByteBlockPtr* hjg(std.so* p0);

    /// <summary>
    /// Takes two std.ValueSx* arguments and returns bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool hjh(std.ValueSx* p0, std.ValueSx* p1);

    /// <summary>
    /// Takes two std.ValueSw* arguments and returns bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool hji(std.ValueSw* p0, std.ValueSw* p1);

    /// <summary>
    /// Takes a single std.th* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hjm(std.th* p0);

    /// <summary>
    /// Returns a std.RangeItem* for a std.th*. hjp and hnl below accept that pointer type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.RangeItem* hjn(std.th* p0);

    /// <summary>
    /// Takes a single std.th* and returns bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool hjo(std.th* p0);

    /// <summary>
    /// Takes a std.th* and a std.RangeItem* and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void hjp(std.th* p0, std.RangeItem* p1);

    /// <summary>
    /// Takes two std.ValueSv* arguments and returns bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool hjq(std.ValueSv* p0, std.ValueSv* p1);

    /// <summary>
    /// Takes a std.RangeItem* and returns a std.RangeItem*, so its result can be passed straight
    /// back in.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe std.RangeItem* hnl(std.RangeItem* p0);

    /// <summary>
    /// Takes the object pointer and an _iobuf* stream such as the one InitIpeFile returns. The
    /// stream must still be open for the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ijk(vroniObject* p0, _iobuf* p1);

    /// <summary>
    /// Same shape as ijk: object pointer and stream.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ijl(vroniObject* p0, _iobuf* p1);

    /// <summary>
    /// Takes a stream, a flag and an int after the object pointer. ijs below has the same
    /// signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ijr(vroniObject* p0, _iobuf* p1, bool p2, int p3);

    /// <summary>
    /// Object pointer, stream, bool and int, as for ijr.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ijs(vroniObject* p0, _iobuf* p1, bool p2, int p3);

    /// <summary>
    /// Object pointer and stream only, like ijk.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ijt(vroniObject* p0, _iobuf* p1);

    /// <summary>
    /// Takes a stream and three doubles after the object pointer. ijv below has the same signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void iju(vroniObject* p0, _iobuf* p1, double p2, double p3, double p4);

    /// <summary>
    /// Same parameter list as iju.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ijv(vroniObject* p0, _iobuf* p1, double p2, double p3, double p4);

    /// <summary>
    /// Takes an int, a coord* and a double and returns a double. Unlike fyp's by-value coord, this
    /// one needs an address that stays valid through the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe double ilq(vroniObject* p0, int p1, coord* p2, double p3);

    /// <summary>
    /// Takes only the object pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void inh(vroniObject* p0);

    /// <summary>
    /// Takes seven doubles, a bool and an int after the object pointer. All are positional, so an
    /// argument in the wrong slot still compiles.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void iqq(vroniObject* p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, bool p8, int p9);

    /// <summary>
    /// Two ints after the object pointer, no result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ite(vroniObject* p0, int p1, int p2);

    /// <summary>
    /// Three ints after the object pointer. ith below has the same signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void itg(vroniObject* p0, int p1, int p2, int p3);

    /// <summary>
    /// Same shape as itg.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ith(vroniObject* p0, int p1, int p2, int p3);

    /// <summary>
    /// Two ints after the object pointer, like ite.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void itj(vroniObject* p0, int p1, int p2);

    /// <summary>
    /// Two ints after the object pointer, no result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void ivi(vroniObject* p0, int p1, int p2);

    /// <summary>
    /// Takes no arguments and returns bool; jaf below has the same shape.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool jae();

    /// <summary>
    /// Parameterless with a bool result, like jae.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe bool jaf();

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void jai();

    /// <summary>
    /// The only entry in this group that takes a managed reference, a string, alongside an aag*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void jbg(aag* p0, string p1);

    /// <summary>
    /// Takes a std.gx* and returns an untyped void*, like gdj and gdk.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void* jvu(std.gx* p0);

    /// <summary>
    /// Takes a byte pointer and an int and returns a byte pointer; both pointers are raw addresses.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe sbyte* jvw(sbyte* p0, int p1);

    /// <summary>
    /// Takes two std.NativeBlock24C* arguments and returns nothing, the same signature as gnj.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void jwd(std.NativeBlock24C* p0, std.NativeBlock24C* p1);
}
