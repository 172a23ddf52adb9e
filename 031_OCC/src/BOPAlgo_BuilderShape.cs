/*
 * Wraps a native shape-building algorithm and exposes its result shape together with a history
 * that maps each input shape to what it became: modified, generated or deleted. Every method calls
 * the native function with this wrapper's handle and then rethrows any native exception left
 * pending. The Has* queries report whether any history of each kind exists, while Modified,
 * Generated and IsDeleted answer for one given shape. SetToFillHistory and HasHistory control and
 * report whether history is recorded at all.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
  namespace BOPAlgo {

public class BOPAlgo_BuilderShape : BOPAlgo_Algo {
  /// <summary>
  /// Kept apart from the handle held by the base class, which receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public BOPAlgo_BuilderShape(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPAlgo_BuilderShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BOPAlgo_BuilderShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer route to Dispose for wrappers that were never disposed explicitly.
  /// </summary>
  ~BOPAlgo_BuilderShape() {
    Dispose();
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit call from both deleting the native object. The
  /// ownership flag is inherited and cleared before the delete, so base.Dispose afterwards does not
  /// delete the same object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BOPAlgo_BuilderShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS.TopoDS_Shape Shape() {
    // Marked as owning its native object, unlike the lists below, which are views tied to this
    // builder as their parent.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_Shape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools.TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape theS) {
    // A null shape is passed as a zero handle by getCPtr.
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theS)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools.TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape theS) {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theS)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDeleted(TopoDS.TopoDS_Shape theS) {
    bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_IsDeleted(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasModified() {
    bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_HasModified(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasGenerated() {
    bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_HasGenerated(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasDeleted() {
    bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_HasDeleted(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepTools.BRepTools_History History() {
    // Returned as an owning wrapper, like Shape.
    BRepTools.BRepTools_History ret = new BRepTools.BRepTools_History(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_History(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetToFillHistory(bool theHistFlag) {
    OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_SetToFillHistory(swigCPtr, theHistFlag);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasHistory() {
    bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_BuilderShape_HasHistory(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
