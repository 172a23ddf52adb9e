/*
 * Holds one record of a shape check: up to two shapes, the sub-shapes found faulty in each, a
 * status code, and a maximum distance and maximum parameter for each side. Every field is written
 * and read through a pair of native setter and getter calls. Each call rethrows any exception the
 * native side left pending. This type has no base wrapper, so it keeps its own ownership flag and
 * parent reference, and its Dispose ends the chain.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
  namespace BOPAlgo {

public class BOPAlgo_CheckResult : IDisposable {
  /// <summary>
  /// Handle to the native record; a zero handle marks a disposed wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on Dispose. It is cleared before the
  /// deletion, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of the native memory so that owner is not collected while this non-owning
  /// wrapper is alive.
  /// </summary>
  protected object swigParent;

  public BOPAlgo_CheckResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for non-owning wrappers; an owning one needs no other object to keep its
  /// memory valid.
  /// </summary>
  public BOPAlgo_CheckResult(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BOPAlgo_CheckResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer fallback; Dispose suppresses it once it has run.
  /// </summary>
  ~BOPAlgo_CheckResult() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit call from both deleting. A repeated call does
  /// nothing, because the zero handle skips the block.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BOPAlgo_CheckResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native record and owns it.
  /// </summary>
  public BOPAlgo_CheckResult() : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_CheckResult(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShape1(TopoDS.TopoDS_Shape TheShape) {
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_SetShape1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(TheShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds one sub-shape to the first side's faulty list, which is read back through
  /// GetFaultyShapes1.
  /// </summary>
  public void AddFaultyShape1(TopoDS.TopoDS_Shape TheShape) {
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_AddFaultyShape1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(TheShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShape2(TopoDS.TopoDS_Shape TheShape) {
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_SetShape2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(TheShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFaultyShape2(TopoDS.TopoDS_Shape TheShape) {
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_AddFaultyShape2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(TheShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape GetShape1() {
    // Marked as owning its native object, unlike the faulty-shape lists, which are views that keep
    // this record alive by holding it as parent.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetShape1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape GetShape2() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetShape2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools.TopTools_ListOfShape GetFaultyShapes1() {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetFaultyShapes1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools.TopTools_ListOfShape GetFaultyShapes2() {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetFaultyShapes2(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckStatus(BOPAlgo_CheckStatus TheStatus) {
    // The status crosses the boundary as its integer value. GetCheckStatus casts it back, so an
    // integer with no named member still returns as that number in the enum type.
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_SetCheckStatus(swigCPtr, (int)TheStatus);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPAlgo_CheckStatus GetCheckStatus() {
    BOPAlgo_CheckStatus ret = (BOPAlgo_CheckStatus)OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetCheckStatus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance and parameter values are stored separately for sides 1 and 2 and read back with the
  /// matching Get methods.
  /// </summary>
  public void SetMaxDistance1(double theDist) {
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_SetMaxDistance1(swigCPtr, theDist);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxDistance2(double theDist) {
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_SetMaxDistance2(swigCPtr, theDist);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxParameter1(double thePar) {
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_SetMaxParameter1(swigCPtr, thePar);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxParameter2(double thePar) {
    OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_SetMaxParameter2(swigCPtr, thePar);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetMaxDistance1() {
    double ret = OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetMaxDistance1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMaxDistance2() {
    double ret = OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetMaxDistance2(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMaxParameter1() {
    double ret = OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetMaxParameter1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMaxParameter2() {
    double ret = OCCwrapCSharpPINVOKE.BOPAlgo_CheckResult_GetMaxParameter2(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
