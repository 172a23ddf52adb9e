/*
 * Steps through the labels of a native label map by wrapping a native iterator pointer. The public
 * constructor creates the iterator from a map's pointer and owns it. More, Next and Value each
 * forward to their own native call and rethrow any pending native error. Dispose or the finalizer
 * deletes the native iterator once.
 */
namespace OCC.TDF {

using System;
using System.Runtime.InteropServices;

public class TDF_LabelMap_Iterator : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TDF_LabelMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// swigParent is kept only for non-owning wrappers, so their owner stays reachable.
  /// </summary>
  public TDF_LabelMap_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    } 
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_LabelMap_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_LabelMap_Iterator() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, and the pointer is reset, so repeated calls
  /// delete nothing twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelMap_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No reference to arg0 is stored here, so this wrapper does nothing to keep the map wrapper from
  /// being finalized while iterating.
  /// </summary>
  public TDF_LabelMap_Iterator(TDF_LabelMap arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelMap_Iterator(TDF_LabelMap.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning TDF_Label wrapper, and disposing it deletes that returned
  /// native label.
  /// </summary>
  public TDF_Label Value() {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
