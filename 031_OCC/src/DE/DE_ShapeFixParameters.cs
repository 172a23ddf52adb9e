/*
 * Wraps a native shape-fixing parameter set behind a managed object that holds a pointer to it and
 * forwards every property read and write to a matching pair of native getter and setter functions.
 * Each accessor makes its native call, then checks for a pending exception and rethrows it, so
 * native errors reach the caller as managed exceptions right after the call that raised them. Most
 * settings are tri-state FixMode values stored natively as ints; three are doubles, one is a bool,
 * and one is a TopAbs_ShapeEnum. Ownership of the native object is decided at construction; only
 * an owning wrapper frees it, through Dispose or the finalizer. The nested CRef struct lets a
 * caller choose between sharing the same wrapper and taking an owned copy made by MakeCopy.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.DE {

/// <summary>
/// Defines a set of parameters used for fixing shapes.
/// </summary>
public class DE_ShapeFixParameters : IDisposable 
{
  /// <summary>
  /// Native object pointer, wrapped in a HandleRef so that this wrapper stays reachable for the
  /// length of each platform-invoke call that receives it. Dispose sets it to a zero handle, and
  /// getCPtr hands it out as is.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native object. Dispose clears it before calling the
  /// native delete, so the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holding a reference here keeps Parent from being garbage-collected while this wrapper is
  /// alive. It is set only by the three-argument constructor, and only when that wrapper does not
  /// own the native memory.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without checking it. With cMemoryOwn true, this wrapper
  /// deletes the object when disposed. With IntPtr.Zero, Dispose finds a zero handle and deletes
  /// nothing.
  /// </summary>
  public DE_ShapeFixParameters(IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument constructor, but can also tie the lifetime of another managed object
  /// to this one. Parent is ignored when cMemoryOwn is true, because an owning wrapper keeps no
  /// parent reference.
  /// </summary>
  public DE_ShapeFixParameters(IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only for a non-owning wrapper. For example, (ptr, false, p) stores p,
    // while (ptr, true, p) leaves swigParent null.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives native calls a handle to pass for obj. It transfers no ownership, so the returned handle
  /// is only meaningful while obj has not been disposed.
  /// </summary>
  public static HandleRef getCPtr(DE_ShapeFixParameters obj)
  {
    // A null wrapper maps to a zero handle rather than throwing, so code that passes a missing
    // parameter set sends IntPtr.Zero to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when an undisposed wrapper is collected, and routes into the same Dispose path. An owning
  /// wrapper therefore frees its native object even if the caller never disposed it.
  /// </summary>
  ~DE_ShapeFixParameters()
  {
    Dispose();
  }

  /// <summary>
  /// Frees the native object if this wrapper owns it, then detaches from it in every case. Calling
  /// it a second time finds a zero handle and does nothing but suppress finalization again.
  /// </summary>
  public virtual void Dispose()
  {
    // Locks on the instance, so a Dispose call and the finalizer cannot both enter this block at
    // once for the same wrapper.
    lock(this) {
      // A zero handle means the wrapper never had a pointer or was already disposed. Either way
      // there is nothing to release.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. A re-entrant or repeated Dispose then sees
          // a non-owning wrapper and cannot delete the same pointer twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DE_ShapeFixParameters(swigCPtr);
        }
        // Runs for owning and non-owning wrappers alike. After this, getCPtr returns a zero
        // handle, and every property call passes IntPtr.Zero to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side has already been handled at this point, so the finalizer is no longer
      // needed. This call also makes an explicit Dispose cancel the later finalizer run.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Three-dimensional tolerance, held only in the native object. The wrapper keeps no copy, so
  /// each read goes to native code and reflects the latest value set through any wrapper of the
  /// same pointer.
  /// </summary>
  public double Tolerance3d
  {
    get {
      // Reads the native value first. It is returned only if no native error was recorded during
      // the call.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_Tolerance3d_get(swigCPtr);
      // The native getter cannot throw across the boundary, so errors are recorded as pending and
      // checked here. When one is pending, the managed exception is thrown and ret is discarded.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // Passes the double through without range or sign checks. For example, a negative tolerance
      // reaches the native setter unchanged.
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_Tolerance3d_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Upper tolerance bound, forwarded through its own native accessor pair. This wrapper does not
  /// compare it with MinTolerance3d, so Max = 0.1 with Min = 1.0 is accepted here.
  /// </summary>
  public double MaxTolerance3d
  {
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MaxTolerance3d_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MaxTolerance3d_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Lower tolerance bound, independent of Tolerance3d and MaxTolerance3d in this code. Writing one
  /// of the three never changes the others on the managed side.
  /// </summary>
  public double MinTolerance3d
  {
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MinTolerance3d_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MinTolerance3d_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The native value is an int that is converted to and from TopAbs_ShapeEnum. Both directions use
  /// plain casts.
  /// </summary>
  public OCC.TopAbs.TopAbs_ShapeEnum DetalizationLevel
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_DetalizationLevel_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      // The cast does not validate the value. A native int with no matching TopAbs_ShapeEnum
      // member still comes back as an enum value that has no name.
      return (OCC.TopAbs.TopAbs_ShapeEnum)ret;
    } 
    set {
      // The enum's underlying int is sent unchanged. For example, a cast value such as
      // (TopAbs_ShapeEnum)42 is passed to native code as 42.
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_DetalizationLevel_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Boolean flag that crosses the boundary directly, with no cast on either side, unlike the
  /// enum-typed settings.
  /// </summary>
  public bool NonManifold
  {
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_NonManifold_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_NonManifold_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// First of the FixMode settings. Each one stores -1, 0 or 1 natively as an int, and reads and
  /// writes go through a native get and set pair named after the property.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixFreeShellMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFreeShellMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      // Converts the stored int to FixMode without validation. A stored 0 reads as NotFix, 1 as
      // Fix, -1 as FixOrNot, and any other int becomes an unnamed FixMode value.
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      // Sends (int)value, so NotFix is stored as 0 and Fix as 1. Setting FixOrNot stores -1.
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFreeShellMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Uses its own native field, separate from FixFreeShellMode. Changing one of these settings
  /// leaves the other as it was.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixFreeFaceMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFreeFaceMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFreeFaceMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Follows the same int round-trip as the other FixMode settings. Reading right after a write
  /// returns what the native field now holds, because the wrapper keeps no cached copy.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixFreeWireMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFreeWireMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFreeWireMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The accessors take no lock; only Dispose synchronizes on the instance. Concurrent setters on
  /// the same wrapper each call native code directly.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixSameParameterMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSameParameterMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSameParameterMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Like every accessor here, it reads swigCPtr at call time. After Dispose, it calls native code
  /// with a zero handle instead of failing on the managed side.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixSolidMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSolidMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSolidMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Any pending native error from the getter or the setter is rethrown before the property
  /// returns.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixShellOrientationMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixShellOrientationMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixShellOrientationMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A tri-state FixMode setting like the ones before it. The value assigned is the value stored,
  /// with no mapping beyond the int cast.
  /// </summary>
  public DE_ShapeFixParameters.FixMode CreateOpenSolidMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_CreateOpenSolidMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_CreateOpenSolidMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Setting this property does not touch the FixSolidMode or FixShellOrientationMode values; each
  /// has its own native accessor pair.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixShellMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixShellMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixShellMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A plain FixMode round-trip. For example, assigning Fix and then reading returns Fix, provided
  /// the native side stores what it receives.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixFaceOrientationMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFaceOrientationMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFaceOrientationMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Forwards to its own native field. No default value is set by the wrapper, so the initial value
  /// is whatever the native constructor gave it.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixFaceMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFaceMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixFaceMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The set path checks for a pending exception after the native call. A failed write therefore
  /// throws after the call rather than silently keeping the old value.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixWireMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixWireMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixWireMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Reads return the stored int cast back to FixMode, so an out-of-range native value is not
  /// clamped to -1, 0 or 1.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixOrientationMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixOrientationMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixOrientationMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A FixMode switch on its own native field. Values copied by MakeCopy come from the native side,
  /// not from any managed state.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixAddNaturalBoundMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixAddNaturalBoundMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixAddNaturalBoundMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Same get-then-check and set-then-check order as the other settings. The pending check must
  /// follow the native call, because that call is what records the error.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixMissingSeamMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixMissingSeamMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixMissingSeamMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Stored natively as an int. The assigned FixMode is converted to its underlying value before
  /// the call.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixSmallAreaWireMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSmallAreaWireMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSmallAreaWireMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The wrapper keeps no history of writes, so each assignment replaces the previous native value
  /// outright.
  /// </summary>
  public DE_ShapeFixParameters.FixMode RemoveSmallAreaFaceMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_RemoveSmallAreaFaceMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_RemoveSmallAreaFaceMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Each read makes a new native call. In a loop, reading this repeatedly costs one native call
  /// per read.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixIntersectingWiresMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixIntersectingWiresMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixIntersectingWiresMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Shares no state with other properties beyond swigCPtr. All properties address the same native
  /// object through that one handle.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixLoopWiresMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixLoopWiresMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixLoopWiresMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The enum value crosses the boundary as an int in both directions, matching how the native
  /// getter and setter are typed here.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixSplitFaceMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSplitFaceMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSplitFaceMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A FixMode setting whose getter returns the native int cast to FixMode. The setter passes
  /// (int)value back in the same form.
  /// </summary>
  public DE_ShapeFixParameters.FixMode AutoCorrectPrecisionMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_AutoCorrectPrecisionMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_AutoCorrectPrecisionMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Writing NotFix stores 0. Reading a stored 0 back yields NotFix.
  /// </summary>
  public DE_ShapeFixParameters.FixMode ModifyTopologyMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_ModifyTopologyMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_ModifyTopologyMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Works alongside ModifyTopologyMode only on the native side. This wrapper does not link the two
  /// values.
  /// </summary>
  public DE_ShapeFixParameters.FixMode ModifyGeometryMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_ModifyGeometryMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_ModifyGeometryMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Another independent tri-state field. Assigning it FixOrNot stores -1.
  /// </summary>
  public DE_ShapeFixParameters.FixMode ClosedWireMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_ClosedWireMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_ClosedWireMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The native getter and setter named after this property are the only code that touches the
  /// value.
  /// </summary>
  public DE_ShapeFixParameters.FixMode PreferencePCurveMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_PreferencePCurveMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_PreferencePCurveMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// If the native getter reports an error, the property throws and the partially read int is never
  /// cast or returned.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixReorderMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixReorderMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixReorderMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The setter forwards even values already stored. Assigning the current value still makes a
  /// native call.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixSmallMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSmallMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSmallMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Plain FixMode accessor with no side effects on the managed object.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixConnectedMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixConnectedMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixConnectedMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Like every FixMode property, it accepts any FixMode value, including ones created by casting
  /// arbitrary ints.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixEdgeCurvesMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixEdgeCurvesMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixEdgeCurvesMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Stored natively as an int and exposed as FixMode. The round-trip keeps every int value
  /// unchanged.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixDegeneratedMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixDegeneratedMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixDegeneratedMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Reads after Dispose go through a zero handle, as with every other property here.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixLackingMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixLackingMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixLackingMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A FixMode setting on its own native field, forwarded with the usual error check after each
  /// call.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixSelfIntersectionMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSelfIntersectionMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSelfIntersectionMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The value is never validated on the managed side. Whatever the native field holds comes back
  /// cast to FixMode.
  /// </summary>
  public DE_ShapeFixParameters.FixMode RemoveLoopMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_RemoveLoopMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_RemoveLoopMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A FixMode setting whose native accessors are named after the property.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixReversed2dMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixReversed2dMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixReversed2dMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Forwarded straight through. Assigning Fix stores 1 in the native field for this setting.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixRemovePCurveMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixRemovePCurveMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixRemovePCurveMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Kept separate from FixRemovePCurveMode. Each setting has its own native get and set pair.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixRemoveCurve3dMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixRemoveCurve3dMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixRemoveCurve3dMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Values are exchanged as ints. Reading back a stored 1 yields Fix.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixAddPCurveMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixAddPCurveMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixAddPCurveMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Independent of FixAddPCurveMode. Setting one leaves the other unchanged.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixAddCurve3dMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixAddCurve3dMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixAddCurve3dMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A tri-state setting; each get and set makes exactly one native call followed by a
  /// pending-exception check.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixSeamMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSeamMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSeamMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Reads reflect the native field at call time, with no managed caching in between.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixShiftedMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixShiftedMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixShiftedMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Kept separate from FixSameParameterMode: each has its own native accessor pair and its own
  /// stored value.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixEdgeSameParameterMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixEdgeSameParameterMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixEdgeSameParameterMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Plain int-to-FixMode accessor with no range checks.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixNotchedEdgesMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixNotchedEdgesMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixNotchedEdgesMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Stored as an int natively, and exposed and accepted as FixMode with no translation beyond the
  /// cast.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixTailMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixTailMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixTailMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public DE_ShapeFixParameters.FixMode MaxTailAngle
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MaxTailAngle_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MaxTailAngle_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public DE_ShapeFixParameters.FixMode MaxTailWidth
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MaxTailWidth_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MaxTailWidth_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A FixMode setting with its own native field. Errors raised during the native call surface as
  /// managed exceptions.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixSelfIntersectingEdgeMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSelfIntersectingEdgeMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixSelfIntersectingEdgeMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Independent of FixSelfIntersectingEdgeMode. Writing one leaves the other unchanged.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixIntersectingEdgesMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixIntersectingEdgesMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixIntersectingEdgesMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Forwarded through its own native get and set pair with the same cast and error-check steps as
  /// the other FixMode settings.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixNonAdjacentIntersectingEdgesMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixNonAdjacentIntersectingEdgesMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixNonAdjacentIntersectingEdgesMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// A tri-state setting. Assigning FixOrNot stores -1 in the native field.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixVertexPositionMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixVertexPositionMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixVertexPositionMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Last FixMode accessor, using the same int round-trip and pending-exception check as the rest.
  /// </summary>
  public DE_ShapeFixParameters.FixMode FixVertexToleranceMode
  {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixVertexToleranceMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (DE_ShapeFixParameters.FixMode)ret;
    } 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_FixVertexToleranceMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

   /// <summary>
   /// Asks the native side for a copy and wraps the returned pointer in a new owning wrapper.
   /// Disposing that wrapper deletes only the pointer it received, and this instance keeps its own
   /// handle and ownership.
   /// </summary>
   public DE_ShapeFixParameters MakeCopy() {
    // The new wrapper is built with cMemoryOwn true, so its Dispose or finalizer is responsible
    // for deleting the pointer that MakeCopy returned.
    DE_ShapeFixParameters ret = new DE_ShapeFixParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ShapeFixParameters_MakeCopy(swigCPtr), true);
    // The check runs after the wrapper has been built. If it throws, the new owning wrapper
    // becomes unreachable and is released by its finalizer rather than returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object through the chained owning constructor. The resulting wrapper
  /// always owns it, so the caller should dispose it or let the finalizer free it.
  /// </summary>
  public DE_ShapeFixParameters() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ShapeFixParameters(), true) {
    // By the time this check runs, the chained constructor has already stored the pointer with
    // ownership. A throw here leaves the native object to be freed by the finalizer of the partly
    // built wrapper.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tri-state value used by most settings. The explicit values are the exact ints exchanged with
  /// native code.
  /// </summary>
  public enum FixMode
  {
    /// <summary>
    /// The only negative member. Setters send -1 for it, and a getter returns it only when the
    /// native field holds exactly -1.
    /// </summary>
    FixOrNot = -1,
    NotFix = 0,
    Fix = 1
  }

  /// <summary>
  /// Carries a wrapper reference together with a choice of how to use it. AsReference shares the
  /// same instance, while AsCopy produces a separately owned one.
  /// </summary>
  public struct CRef
  {
    /// <summary>
    /// May be null, since the struct's default value leaves it unset. AsReference then returns
    /// null, while AsCopy throws a NullReferenceException.
    /// </summary>
    public DE_ShapeFixParameters Ptr;
    public CRef(DE_ShapeFixParameters ptr)
    {
      Ptr = ptr;
    }
    /// <summary>
    /// Returns the same wrapper, so writes through the result change the native object that Ptr
    /// refers to, and disposing it disposes Ptr.
    /// </summary>
    public DE_ShapeFixParameters AsReference()
    {
      return Ptr;
    }
    /// <summary>
    /// Returns a new owning wrapper from MakeCopy. Disposing the result does not dispose Ptr.
    /// </summary>
    public DE_ShapeFixParameters AsCopy()
    {
      // Calls MakeCopy on Ptr, so each call allocates another native copy that the caller must
      // dispose or leave to the finalizer.
      return Ptr.MakeCopy();
    }
  }
}
}
