/*
 * Wraps a native solid builder that derives from the area builder, so it inherits shape input and
 * the Loops and Areas results. It can be created with the default allocator or a supplied one. It
 * runs through Perform, with or without a progress range, and exposes a map from shapes to boxes
 * through GetBoxesMap.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC {
  namespace BOPAlgo {

public class BOPAlgo_BuilderSolid : BOPAlgo_BuilderArea {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to the area-builder base and keeps the original pointer for its own
  /// calls.
  /// </summary>
  public BOPAlgo_BuilderSolid(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPAlgo_BuilderSolid(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderSolid_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BOPAlgo_BuilderSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPAlgo_BuilderSolid() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native solid builder if owned, then runs the base chain. Because ownership is
  /// cleared first, the area builder's Dispose finds the flag false and takes its non-throwing
  /// path.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BOPAlgo_BuilderSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// New instances own their native object, so Dispose deletes it.
  /// </summary>
  public BOPAlgo_BuilderSolid() : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_BuilderSolid__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPAlgo_BuilderSolid(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_BuilderSolid__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Perform(Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BOPAlgo_BuilderSolid_Perform__SWIG_0(swigCPtr, Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Perform() {
    OCCwrapCSharpPINVOKE.BOPAlgo_BuilderSolid_Perform__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools.TopTools_DataMapOfShapeBox GetBoxesMap() {
    // A view into the builder's own map, held with this builder as parent; the returned wrapper
    // does not own it.
    TopTools.TopTools_DataMapOfShapeBox ret = new TopTools.TopTools_DataMapOfShapeBox(OCCwrapCSharpPINVOKE.BOPAlgo_BuilderSolid_GetBoxesMap(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
