/*
 * Wraps a native line object behind a handle and forwards each public operation to a matching
 * entry point in SWIG.OCCwrapCSharpPINVOKE. Each call passes swigCPtr plus the handles of its
 * arguments, taken from their getCPtr helpers. It then checks SWIGPendingException and rethrows
 * any error the native side queued. Methods that return a line, point, direction or axis wrap the
 * returned pointer in an owning wrapper, which its own Dispose or finalizer releases. In-place
 * methods such as Reverse, Mirror or Translate act on this object's native data, while their -ed
 * counterparts return a separate owned wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

public class gp_Lin : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// during each P/Invoke call that receives it; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, another owner frees it and this
  /// wrapper only borrows it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of a borrowed native object so the garbage collector cannot reclaim that owner
  /// while this wrapper still refers to its memory.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only if no other wrapper will delete
  /// the same pointer, or it would be deleted twice.
  /// </summary>
  public gp_Lin(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public gp_Lin(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only for borrowed pointers, since an owning wrapper needs no other object
    // kept alive.
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// instead of throwing NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(gp_Lin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; Dispose does nothing harmful
  /// if it already ran.
  /// </summary>
  ~gp_Lin() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this stops two threads calling Dispose from both seeing a live handle and both
    // deleting it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_gp_Lin, so a repeated Dispose cannot delete the same
          // native object again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Lin(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the whole block; borrowed pointers are
        // dropped here without being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After disposal the finalizer would have nothing to do, so it is suppressed.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Small holder that lets a caller choose between sharing the wrapped line and taking a copy.
  /// </summary>
  public struct CRef {
    public gp_Lin Ptr;
    public CRef(gp_Lin ptr) {this.Ptr = ptr;}
    /// <summary>
    /// Returns the same wrapper, so changes made through it are seen by every holder of Ptr.
    /// </summary>
    public gp_Lin AsReference(){ return this.Ptr; }
    /// <summary>
    /// Goes through MakeCopy, giving a new owning wrapper; Ptr must be non-null or this throws
    /// NullReferenceException.
    /// </summary>
    public gp_Lin AsCopy(){ return this.Ptr.MakeCopy(); }
  }

  /// <summary>
  /// Each public constructor chains to the pointer constructor with ownership true, and checks for
  /// a pending native exception only after the pointer and flag have been stored.
  /// </summary>
  public gp_Lin() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin(gp_Ax1 theA1) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin__SWIG_1(gp_Ax1.getCPtr(theA1)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a point and a direction; a null for either is passed on as a zero handle by getCPtr.
  /// </summary>
  public gp_Lin(gp_Pnt theP, gp_Dir theV) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin__SWIG_2(gp_Pnt.getCPtr(theP), gp_Dir.getCPtr(theV)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the native object in place, so every wrapper or CRef sharing this pointer sees the
  /// change.
  /// </summary>
  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Reverse(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Reversed() {
    // The returned pointer is wrapped as owned, so the caller disposes the result separately from
    // this line.
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Reversed(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public void SetDirection(gp_Dir theV) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_SetDirection(swigCPtr, gp_Dir.getCPtr(theV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt theP) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_SetLocation(swigCPtr, gp_Pnt.getCPtr(theP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(gp_Ax1 theA1) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_SetPosition(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter returns null when the native call yields a zero pointer, and otherwise an owning gp_Dir
  /// the caller should dispose; the setter passes value's handle.
  /// </summary>
  public gp_Dir direction {
    set {
      SWIG.OCCwrapCSharpPINVOKE.gp_Lin_direction_set(swigCPtr, gp_Dir.getCPtr(value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_direction_get(swigCPtr);
      gp_Dir ret = (cPtr == IntPtr.Zero) ? null : new gp_Dir(cPtr, true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as direction, for the stored location point.
  /// </summary>
  public gp_Pnt location {
    set {
      SWIG.OCCwrapCSharpPINVOKE.gp_Lin_location_set(swigCPtr, gp_Pnt.getCPtr(value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_location_get(swigCPtr);
      gp_Pnt ret = (cPtr == IntPtr.Zero) ? null : new gp_Pnt(cPtr, true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the direction getter, this skips the zero-pointer check and always constructs a gp_Dir
  /// around whatever the native call returns.
  /// </summary>
  public gp_Dir Direction() {
    gp_Dir tmpRet = new gp_Dir(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Direction(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public gp_Pnt Location() {
    gp_Pnt tmpRet = new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Location(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public gp_Ax1 Position() {
    gp_Ax1 tmpRet = new gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Position(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Returns the native result unchanged; no unit conversion or range check happens on this side.
  /// </summary>
  public double Angle(gp_Lin theOther) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Angle(swigCPtr, gp_Lin.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theLinearTolerance is forwarded as given; this wrapper does not check its sign or size.
  /// </summary>
  public bool Contains(gp_Pnt theP, double theLinearTolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Contains(swigCPtr, gp_Pnt.getCPtr(theP), theLinearTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is picked by the argument's static type: a point goes to __SWIG_0 and another
  /// line to __SWIG_1; SquareDistance splits the same way.
  /// </summary>
  public double Distance(gp_Pnt theP) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Distance__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(gp_Lin theOther) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Distance__SWIG_1(swigCPtr, gp_Lin.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(gp_Pnt theP) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_SquareDistance__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(gp_Lin theOther) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_SquareDistance__SWIG_1(swigCPtr, gp_Lin.getCPtr(theOther));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned line produced by the native call from this line and theP.
  /// </summary>
  public gp_Lin Normal(gp_Pnt theP) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Normal(swigCPtr, gp_Pnt.getCPtr(theP)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Mirror and Mirrored each have three overloads, picked by whether the argument is a gp_Pnt, a
  /// gp_Ax1 or a gp_Ax2, each mapping to its own numbered native entry.
  /// </summary>
  public void Mirror(gp_Pnt theP) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Mirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Mirrored(gp_Pnt theP) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public void Mirror(gp_Ax1 theA1) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Mirrored(gp_Ax1 theA1) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public void Mirror(gp_Ax2 theA2) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Mirrored(gp_Ax2 theA2) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// theAng here and theS in Scale are forwarded unchanged; whatever unit or range they need is
  /// decided by the native side.
  /// </summary>
  public void Rotate(gp_Ax1 theA1, double theAng) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Rotated(gp_Ax1 theA1, double theAng) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public void Scale(gp_Pnt theP, double theS) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Scale(swigCPtr, gp_Pnt.getCPtr(theP), theS);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Scaled(gp_Pnt theP, double theS) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Scaled(swigCPtr, gp_Pnt.getCPtr(theP), theS), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Applies a gp_Trsf in place; Transformed leaves swigCPtr as it is and returns a new owned
  /// wrapper.
  /// </summary>
  public void Transform(gp_Trsf theT) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Transformed(gp_Trsf theT) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public void Translate(gp_Vec theV) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Translate__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Translated(gp_Vec theV) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Translated__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Two-point form of Translate; theP1 and theP2 are passed in that order, so swapping them swaps
  /// which native arguments they fill.
  /// </summary>
  public void Translate(gp_Pnt theP1, gp_Pnt theP2) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Translate__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin Translated(gp_Pnt theP1, gp_Pnt theP2) {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Translated__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Only copy route in this class, also used by CRef.AsCopy; the returned pointer is wrapped as
  /// owned, so the copy's Dispose deletes that pointer and leaves swigCPtr alone.
  /// </summary>
  public gp_Lin MakeCopy() {
    gp_Lin tmpRet = new gp_Lin(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_MakeCopy(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

}

}
