/*
 * Wraps a native intersection segment bounded by two IntersectionPoint objects. The endpoints are
 * set by the two-point constructor or SetValues. They are read either into existing point wrappers
 * through Values, FirstPoint(ref) and SecondPoint(ref), or as new owned wrappers from the
 * parameterless FirstPoint and SecondPoint. Lifetime follows the same pattern as the point
 * wrapper: an owning wrapper deletes the native segment on Dispose or finalization, and CRef
 * chooses between sharing and copying.
 */
namespace OCC.IntCurveSurface {
using System;
using System.Runtime.InteropServices;

public class IntCurveSurface_IntersectionSegment : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public IntCurveSurface_IntersectionSegment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntCurveSurface_IntersectionSegment(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a non-owning wrapper keeps Parent, which keeps the object holding the native segment
    // reachable.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null gives a zero handle instead of throwing, so a missing segment can still be passed to
  /// native calls.
  /// </summary>
  public static HandleRef getCPtr(IntCurveSurface_IntersectionSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntCurveSurface_IntersectionSegment() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit call and the finalizer. Because the flag is cleared before the
  /// native delete, the segment is deleted at most once, and a zeroed handle turns every later call
  /// into a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntCurveSurface_IntersectionSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntCurveSurface_IntersectionSegment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_IntersectionSegment__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P1 and P2 are passed as their native pointers, so a null point arrives as a zero handle.
  /// </summary>
  public IntCurveSurface_IntersectionSegment(IntCurveSurface_IntersectionPoint P1, IntCurveSurface_IntersectionPoint P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_IntersectionSegment__SWIG_1(IntCurveSurface_IntersectionPoint.getCPtr(P1), IntCurveSurface_IntersectionPoint.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(IntCurveSurface_IntersectionPoint P1, IntCurveSurface_IntersectionPoint P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_SetValues(swigCPtr, IntCurveSurface_IntersectionPoint.getCPtr(P1), IntCurveSurface_IntersectionPoint.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Neither ref argument is reassigned. The native call fills the point objects that P1 and P2
  /// already wrap, so callers pass existing wrappers and read them afterwards.
  /// </summary>
  public void Values(ref IntCurveSurface_IntersectionPoint P1, ref IntCurveSurface_IntersectionPoint P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_Values(swigCPtr, IntCurveSurface_IntersectionPoint.getCPtr(P1), IntCurveSurface_IntersectionPoint.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Values, this writes into the point that P1 already wraps and leaves the managed reference
  /// unchanged. SecondPoint(ref) below does the same for P2.
  /// </summary>
  public void FirstPoint(ref IntCurveSurface_IntersectionPoint P1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_FirstPoint__SWIG_0(swigCPtr, IntCurveSurface_IntersectionPoint.getCPtr(P1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SecondPoint(ref IntCurveSurface_IntersectionPoint P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_SecondPoint__SWIG_0(swigCPtr, IntCurveSurface_IntersectionPoint.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the ref overload, this returns a new wrapper that owns the returned pointer and deletes
  /// it when disposed.
  /// </summary>
  public IntCurveSurface_IntersectionPoint FirstPoint() {
    IntCurveSurface_IntersectionPoint ret = new IntCurveSurface_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_FirstPoint__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntCurveSurface_IntersectionPoint SecondPoint() {
    IntCurveSurface_IntersectionPoint ret = new IntCurveSurface_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_SecondPoint__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned segment wrapper owns the pointer from the native copy call and deletes it when
  /// disposed.
  /// </summary>
  public IntCurveSurface_IntersectionSegment MakeCopy() {
    IntCurveSurface_IntersectionSegment ret = new IntCurveSurface_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionSegment_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference returns the wrapped segment itself, while AsCopy goes through MakeCopy and returns
  /// an owned wrapper. With Ptr null, AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef
  {
    public IntCurveSurface_IntersectionSegment Ptr;

    public CRef(IntCurveSurface_IntersectionSegment ptr) {
      Ptr = ptr;
    }

    public IntCurveSurface_IntersectionSegment AsReference() { return Ptr; }
    public IntCurveSurface_IntersectionSegment AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
