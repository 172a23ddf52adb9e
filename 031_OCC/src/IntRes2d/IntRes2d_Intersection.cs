/*
 * Wraps a native IntRes2d_Intersection result through a handle and forwards read-only queries to
 * it by P/Invoke. A caller first checks IsDone and IsEmpty, then reads points and segments by
 * index up to NbPoints and NbSegments. Each query checks the pending-exception flag after the
 * native call and throws before returning. Instances come only from an existing native pointer,
 * because this class declares no constructor of its own.
 */
namespace OCC.IntRes2d {

using System;
using System.Runtime.InteropServices;

public class IntRes2d_Intersection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public IntRes2d_Intersection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only when not owning, so the object holding the native result stays
  /// reachable while this view is in use.
  /// </summary>
  public IntRes2d_Intersection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(IntRes2d_Intersection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper cannot free its native object here, because the native destructor is not
  /// callable; Dispose throws instead, after clearing the ownership flag.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Because the flag is cleared before the throw, a second Dispose call skips this branch
        // and only zeroes the handle.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    }
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_NbPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result as an owned object, so every returned point must be disposed
  /// on its own, and two calls with the same N give two separate wrappers.
  /// </summary>
  public IntRes2d_IntersectionPoint Point(int N) {
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_Point(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSegments() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_NbSegments(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntRes2d_IntersectionSegment Segment(int N) {
    IntRes2d_IntersectionSegment ret = new IntRes2d_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_Segment(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the flag to the native result, which then reports parameters according to it on later
  /// queries.
  /// </summary>
  public void SetReversedParameters(bool Reverseflag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_Intersection_SetReversedParameters(swigCPtr, Reverseflag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
