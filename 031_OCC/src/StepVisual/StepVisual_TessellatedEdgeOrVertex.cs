/*
 * Wraps a native select value that holds either a tessellated edge or a tessellated vertex. The
 * class keeps its own HandleRef to the native object and hands an upcast pointer to the
 * StepData_SelectType base, so each layer tracks the object through its own pointer. Dispose frees
 * the native object only when this wrapper owns it, then lets the base dispose its part.
 */
namespace OCC.StepVisual {

using System;
using System.Runtime.InteropServices;

public class StepVisual_TessellatedEdgeOrVertex : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Holds the pointer before upcasting. Calls specific to this type use this field, while the base
  /// keeps the converted pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts cPtr for the base, and the raw cPtr is stored here.
  /// </summary>
  public StepVisual_TessellatedEdgeOrVertex(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdgeOrVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_TessellatedEdgeOrVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdgeOrVertex_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepVisual_TessellatedEdgeOrVertex obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_TessellatedEdgeOrVertex() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose calls on this object. Ownership is cleared before the delete and
    // the handle is zeroed afterwards, so a second Dispose deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_TessellatedEdgeOrVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepVisual_TessellatedEdgeOrVertex() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedEdgeOrVertex(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_TessellatedEdge TessellatedEdge() {
    StepVisual_TessellatedEdge ret = new StepVisual_TessellatedEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdgeOrVertex_TessellatedEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vertex comes back as an opaque handle type with no typed accessors, unlike
  /// TessellatedEdge.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_TessellatedVertex_t TessellatedVertex() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_TessellatedVertex_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_TessellatedVertex_t(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedEdgeOrVertex_TessellatedVertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
