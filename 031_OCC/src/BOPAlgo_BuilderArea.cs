/*
 * Wraps a native area-building algorithm and forwards each call through P/Invoke, rethrowing any
 * exception the native side left pending. Inputs go in through SetShapes, SetContext and
 * SetAvoidInternalShapes. Results come back from Shapes, Loops and Areas as lists that view the
 * native object's storage rather than owning it. The base class receives the upcast pointer, while
 * this class keeps the original pointer for its own calls.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
  namespace BOPAlgo {

public class BOPAlgo_BuilderArea : BOPAlgo_Algo {
  /// <summary>
  /// Handle to the native object as passed to the constructor; pairing it with this keeps the
  /// wrapper reachable while a native call runs.
  /// </summary>
  private HandleRef swigCPtr;

  public BOPAlgo_BuilderArea(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPAlgo_BuilderArea(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BOPAlgo_BuilderArea obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// No finalizer calls this here. An owning instance clears its ownership flag and throws
  /// MethodAccessException before the handle is zeroed. A second call then finds ownership false,
  /// zeroes the handle and reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void SetContext(IntTools.IntTools_Context theContext) {
    // The context crosses the boundary through the Standard_Transient handle accessor, which
    // yields a zero handle for null.
    OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_SetContext(swigCPtr, Standard.Standard_Transient.getCPtr(theContext));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools.TopTools_ListOfShape Shapes() {
    // The list is built with ownership false and this builder as its parent, so the list wrapper
    // keeps the builder referenced while the list is in use.
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_Shapes(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShapes(TopTools.TopTools_ListOfShape theLS) {
    OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_SetShapes(swigCPtr, TopTools.TopTools_ListOfShape.getCPtr(theLS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools.TopTools_ListOfShape Loops() {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_Loops(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools.TopTools_ListOfShape Areas() {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_Areas(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAvoidInternalShapes(bool theAvoidInternal) {
    OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_SetAvoidInternalShapes(swigCPtr, theAvoidInternal);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAvoidInternalShapes() {
    bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_BuilderArea_IsAvoidInternalShapes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
