/*
 * Wraps a native intersection point behind a HandleRef so C# code can create, set, read and copy
 * it. Each native call goes through OCCwrapCSharpPINVOKE and is followed by a check of
 * SWIGPendingException, which rethrows any exception the native side recorded. Ownership decides
 * cleanup: Dispose, called directly or from the finalizer, deletes the native object only when
 * swigCMemOwn is true. Values read back from the point come wrapped as owning objects.
 */
namespace OCC.IntRes2d {

using System;
using System.Runtime.InteropServices;

public class IntRes2d_IntersectionPoint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose; false leaves the native
  /// object undeleted here.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public IntRes2d_IntersectionPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntRes2d_IntersectionPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a non-owning wrapper keeps Parent, so the parent object stays reachable for as long as
    // this wrapper does.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(IntRes2d_IntersectionPoint obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call hands it a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntRes2d_IntersectionPoint() {
    Dispose();
  }

  /// <summary>
  /// After the first call the handle is Zero, so a second Dispose only suppresses finalization
  /// again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete so no later Dispose or finalizer run can delete
          // the same pointer a second time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_IntersectionPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor creates the native object, takes ownership with true, then rethrows any
  /// exception pending from the creation call.
  /// </summary>
  public IntRes2d_IntersectionPoint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionPoint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_IntersectionPoint(OCC.gp.gp_Pnt2d P, double Uc1, double Uc2, OCC.IntRes2d.IntRes2d_Transition Trans1, OCC.IntRes2d.IntRes2d_Transition Trans2, bool ReversedFlag) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionPoint__SWIG_1(OCC.gp.gp_Pnt2d.getCPtr(P), Uc1, Uc2, OCC.IntRes2d.IntRes2d_Transition.getCPtr(Trans1), OCC.IntRes2d.IntRes2d_Transition.getCPtr(Trans2), ReversedFlag), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(OCC.gp.gp_Pnt2d P, double Uc1, double Uc2, OCC.IntRes2d.IntRes2d_Transition Trans1, OCC.IntRes2d.IntRes2d_Transition Trans2, bool ReversedFlag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_SetValues(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P), Uc1, Uc2, OCC.IntRes2d.IntRes2d_Transition.getCPtr(Trans1), OCC.IntRes2d.IntRes2d_Transition.getCPtr(Trans2), ReversedFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a fresh owning gp_Pnt2d wrapper, which deletes its native point when
  /// disposed or finalized.
  /// </summary>
  public OCC.gp.gp_Pnt2d Value() {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ParamOnFirst() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_ParamOnFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ParamOnSecond() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_ParamOnSecond(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntRes2d.IntRes2d_Transition TransitionOfFirst() {
    OCC.IntRes2d.IntRes2d_Transition ret = new OCC.IntRes2d.IntRes2d_Transition(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_TransitionOfFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntRes2d.IntRes2d_Transition TransitionOfSecond() {
    OCC.IntRes2d.IntRes2d_Transition ret = new OCC.IntRes2d.IntRes2d_Transition(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_TransitionOfSecond(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntRes2d.IntRes2d_IntersectionPoint MakeCopy() {
    OCC.IntRes2d.IntRes2d_IntersectionPoint ret = new OCC.IntRes2d.IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionPoint_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference hands back the same wrapper and native pointer, while AsCopy goes through
  /// MakeCopy; with Ptr null, AsReference yields null and AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public OCC.IntRes2d.IntRes2d_IntersectionPoint Ptr;
    public CRef(OCC.IntRes2d.IntRes2d_IntersectionPoint ptr) { Ptr = ptr; }
    public OCC.IntRes2d.IntRes2d_IntersectionPoint AsReference() { return Ptr; }
    public OCC.IntRes2d.IntRes2d_IntersectionPoint AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
