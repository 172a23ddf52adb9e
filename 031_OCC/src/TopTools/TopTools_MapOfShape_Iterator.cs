/*
 * Wraps a native iterator over a map of shapes, driven only by More, Next and Value, because this
 * class does not implement IEnumerator. A caller loops by testing More, reading Value and then
 * calling Next. Each call rethrows any pending native error, and Dispose deletes the native
 * iterator only when this wrapper owns it.
 */
namespace OCC.TopTools {
using System;
using System.Runtime.InteropServices;

public class TopTools_MapOfShape_Iterator : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TopTools_MapOfShape_Iterator(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopTools_MapOfShape_Iterator(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only for non-owning wrappers, so the owner of the native memory stays alive.
    if (!cMemoryOwn) { swigParent = Parent; }
  }

  public static HandleRef getCPtr(TopTools_MapOfShape_Iterator obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_MapOfShape_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Safe to reach from both the finalizer and user code. After the first run the handle is zero,
  /// so later calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_MapOfShape_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native iterator over arg0. A null map passes a zero handle.
  /// </summary>
  public TopTools_MapOfShape_Iterator(TopTools_MapOfShape arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_MapOfShape_Iterator(TopTools_MapOfShape.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Value() {
    // Each call returns a new owning wrapper around the pointer returned by the native call.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_MapOfShape_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
