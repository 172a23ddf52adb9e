/*
 * Wraps a native intersection point that holds a 3D point, two surface parameters, a curve
 * parameter and a transition on the curve. Values are written through the five-argument
 * constructor or SetValues. They are read back either all at once with Values or one at a time
 * with Pnt, U, V, W and Transition. An owning wrapper deletes the native point on Dispose or
 * finalization, and the nested CRef lets callers either share a wrapper or take an owned copy.
 */
namespace OCC.IntCurveSurface {
using System;
using System.Runtime.InteropServices;

public class IntCurveSurface_IntersectionPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public IntCurveSurface_IntersectionPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for a non-owning wrapper, so the object that really holds the native
  /// memory stays reachable.
  /// </summary>
  public IntCurveSurface_IntersectionPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so it can still be passed to native calls.
  /// </summary>
  public static HandleRef getCPtr(IntCurveSurface_IntersectionPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntCurveSurface_IntersectionPoint() {
    Dispose();
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit call from both deleting. The flag is cleared before
  /// the delete and the handle is zeroed afterwards, so any later call makes no native call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntCurveSurface_IntersectionPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntCurveSurface_IntersectionPoint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_IntersectionPoint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// TrCurv crosses to native code as its int value, and SetValues converts it the same way.
  /// </summary>
  public IntCurveSurface_IntersectionPoint(OCC.gp.gp_Pnt P, double USurf, double VSurf, double UCurv, IntCurveSurface_TransitionOnCurve TrCurv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntCurveSurface_IntersectionPoint__SWIG_1(OCC.gp.gp_Pnt.getCPtr(P), USurf, VSurf, UCurv, (int)TrCurv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(OCC.gp.gp_Pnt P, double USurf, double VSurf, double UCurv, IntCurveSurface_TransitionOnCurve TrCurv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_SetValues(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), USurf, VSurf, UCurv, (int)TrCurv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P is never reassigned. The native call writes into the point that P already wraps, while the
  /// three doubles and TrCurv are written back through ref.
  /// </summary>
  public void Values(ref OCC.gp.gp_Pnt P, ref double USurf, ref double VSurf, ref double UCurv, ref IntCurveSurface_TransitionOnCurve TrCurv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_Values(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), ref USurf, ref VSurf, ref UCurv, ref TrCurv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Pnt Pnt() {
    // The gp_Pnt wrapper is created as owner of the pointer the native call returns.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_Pnt(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double U() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_U(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double V() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_V(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double W() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_W(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntCurveSurface_TransitionOnCurve Transition() {
    IntCurveSurface_TransitionOnCurve ret = (IntCurveSurface_TransitionOnCurve)OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_Transition(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is marked as owner of the pointer that the native copy call returns, so disposing
  /// it deletes that pointer.
  /// </summary>
  public IntCurveSurface_IntersectionPoint MakeCopy() {
    IntCurveSurface_IntersectionPoint ret = new IntCurveSurface_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntCurveSurface_IntersectionPoint_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Defers the choice between sharing and copying to the point of use. AsReference returns the
  /// same wrapper, and AsCopy returns an owned copy through MakeCopy. If Ptr is null, AsCopy throws
  /// NullReferenceException while AsReference returns null.
  /// </summary>
  public struct CRef
  {
    public IntCurveSurface_IntersectionPoint Ptr;

    public CRef(IntCurveSurface_IntersectionPoint ptr) {
      Ptr = ptr;
    }

    public IntCurveSurface_IntersectionPoint AsReference() { return Ptr; }
    public IntCurveSurface_IntersectionPoint AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
