/*
 * Wraps a native classifier built from a face and a tolerance, either directly or by creating it
 * empty and then calling Init. The query methods then pass 2D parameter points to it and cast the
 * native integer results to TopAbs_State. Release follows the same pattern as the other wrappers:
 * an owning instance deletes the native object once, from Dispose or the finalizer, and a
 * borrowing instance keeps its parent reachable.
 */
namespace OCC.IntTools {

using System;
using System.Runtime.InteropServices;

public class IntTools_FClass2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public IntTools_FClass2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntTools_FClass2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a non-owning wrapper stores the parent, so the parent's native object outlives this
    // borrowed pointer.
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(IntTools_FClass2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntTools_FClass2d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the native delete, so repeated calls delete at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntTools_FClass2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Nothing on the managed side enforces a call to Init before the query methods are used.
  /// </summary>
  public IntTools_FClass2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_FClass2d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntTools_FClass2d(OCC.TopoDS.TopoDS_Face F, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_FClass2d__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F), Tol), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Face F, double Tol) {
    // A null face is passed as a zero pointer; the managed wrapper keeps no copy of F or Tol.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_FClass2d_Init(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopAbs.TopAbs_State PerformInfinitePoint() {
    // The native integer is cast to TopAbs_State without a range check.
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_FClass2d_PerformInfinitePoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopAbs.TopAbs_State Perform(OCC.gp.gp_Pnt2d Puv, bool RecadreOnPeriodic) {
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_FClass2d_Perform__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(Puv), RecadreOnPeriodic);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls its own native entry point instead of passing a value for
  /// RecadreOnPeriodic from managed code.
  /// </summary>
  public OCC.TopAbs.TopAbs_State Perform(OCC.gp.gp_Pnt2d Puv) {
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_FClass2d_Perform__SWIG_1(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(Puv));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopAbs.TopAbs_State TestOnRestriction(OCC.gp.gp_Pnt2d Puv, double Tol, bool RecadreOnPeriodic) {
    // Tol is sent with this call only, because the managed wrapper stores no tolerance. Puv
    // crosses as a pointer to the caller's object.
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_FClass2d_TestOnRestriction__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(Puv), Tol, RecadreOnPeriodic);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopAbs.TopAbs_State TestOnRestriction(OCC.gp.gp_Pnt2d Puv, double Tol) {
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_FClass2d_TestOnRestriction__SWIG_1(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(Puv), Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsHole() {
    // The bool is returned straight from the native call once any pending exception has been
    // checked.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_FClass2d_IsHole(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
