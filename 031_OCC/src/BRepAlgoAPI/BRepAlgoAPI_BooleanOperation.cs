/*
 * Exposes a native boolean operation on shapes to .NET: build it empty or from an existing
 * BOPAlgo_PaveFiller, pass the tool shapes and a BOPAlgo_Operation, call Build, then read the
 * argument shapes back. Calls route through this class's own native handle and rethrow any pending
 * native exception. Unlike BRepAlgoAPI_Algo, this type has a finalizer and can delete its native
 * object itself.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepAlgoAPI {
public class BRepAlgoAPI_BooleanOperation : BRepAlgoAPI_BuilderAlgo {
  /// <summary>
  /// Hides the inherited handle so that this class's native calls use the pointer typed for the
  /// boolean operation rather than the upcast one.
  /// </summary>
  private new HandleRef swigCPtr;

  public BRepAlgoAPI_BooleanOperation(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepAlgoAPI_BooleanOperation(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepAlgoAPI_BooleanOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an owned native object is freed even when the caller never
  /// disposes.
  /// </summary>
  ~BRepAlgoAPI_BooleanOperation() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, an owning wrapper deletes the native object once, then clears its handle,
  /// turns off finalization and lets each base class release its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_BooleanOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors pass true, so the new managed wrapper owns and later deletes the
  /// native object.
  /// </summary>
  public BRepAlgoAPI_BooleanOperation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_BooleanOperation__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_BooleanOperation(OCC.BOPAlgo.BOPAlgo_PaveFiller thePF) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_BooleanOperation__SWIG_1(OCC.BOPAlgo.BOPAlgo_PaveFiller.getCPtr(thePF)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape1 and Shape2 each return an owning wrapper around a shape pointer that the native call
  /// hands back.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Shape1() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Shape1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Shape2() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Shape2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTools(OCC.TopTools.TopTools_ListOfShape theLS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SetTools(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theLS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopTools.TopTools_ListOfShape Tools() {
    // The returned list does not own its memory and keeps this operation as its parent, so the
    // list stays usable while it is referenced even if the caller drops the operation.
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Tools(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOperation(OCC.BOPAlgo.BOPAlgo_Operation theBOP) {
    // The enum crosses the boundary as an int, and Operation casts the int back, so both sides
    // must use the same numeric values.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SetOperation(swigCPtr, (int)theBOP);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.BOPAlgo.BOPAlgo_Operation Operation() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Operation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.BOPAlgo.BOPAlgo_Operation)ret;
  }

  /// <summary>
  /// Build overrides the base methods so that boolean-operation builds go to the native overloads
  /// for this type.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Build__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
