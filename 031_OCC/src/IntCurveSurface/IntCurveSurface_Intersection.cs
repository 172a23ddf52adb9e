/*
 * Gives managed access to an intersection result. IsDone, IsParallel, NbPoints, NbSegments, Point
 * and Segment each query the native object, and every call rethrows any exception the native side
 * leaves pending. Point and Segment return new wrappers marked as owners, so each one must be
 * disposed or left to its finalizer.
 */
namespace OCC.IntCurveSurface {
using System;
using System.Runtime.InteropServices;

public class IntCurveSurface_Intersection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This ownership flag is shared with derived classes. IntCurveSurface_HInter clears it before it
  /// calls Dispose here.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the parent so it stays reachable for as long as a non-owning wrapper is.
  /// </summary>
  protected object swigParent;

  public IntCurveSurface_Intersection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntCurveSurface_Intersection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper never records a parent.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(IntCurveSurface_Intersection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// No finalizer here calls this, so it runs only from the derived Dispose or an explicit call.
  /// While swigCMemOwn is true it resets the flag and throws MethodAccessException before the
  /// handle is zeroed. Otherwise it zeroes the handle, and any later call then only suppresses
  /// finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_NbPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the pointer it receives, so disposing it deletes that native point.
  /// </summary>
  public IntCurveSurface_IntersectionPoint Point(int Index) {
    IntCurveSurface_IntersectionPoint ret = new IntCurveSurface_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_Point(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbSegments() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_NbSegments(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntCurveSurface_IntersectionSegment Segment(int Index) {
    IntCurveSurface_IntersectionSegment ret = new IntCurveSurface_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_Segment(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_IsParallel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_Intersection_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
