/*
 * Walks the entries of a native string-to-integer map through a native iterator object, forwarding
 * each call by P/Invoke and throwing any pending native exception afterwards. The usual loop calls
 * More, reads Key and Value, then calls Next. The iterator stores no reference to the
 * TColStd_DataMapOfStringInteger it was built from, so the caller must keep that map alive and
 * undisposed while iterating.
 */
namespace OCC.TColStd {

using global::System;
using global::System.Runtime.InteropServices;

public class TColStd_DataMapOfStringInteger_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Held only when the wrapper does not own its pointer, so that the owning object stays
  /// reachable.
  /// </summary>
  protected object swigParent;

  public TColStd_DataMapOfStringInteger_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_DataMapOfStringInteger_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_DataMapOfStringInteger_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_DataMapOfStringInteger_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native iterator only when this wrapper owns it; the map it walks is never deleted
  /// here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_DataMapOfStringInteger_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only the map's pointer is passed; a null map is sent as a zero pointer.
  /// </summary>
  public TColStd_DataMapOfStringInteger_Iterator(TColStd_DataMapOfStringInteger arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_DataMapOfStringInteger_Iterator(TColStd_DataMapOfStringInteger.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_ExtendedString Key() {
    // The returned key wrapper owns its pointer (cMemoryOwn true), so disposing it deletes that
    // native string.
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Value() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Iterator_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ChangeValue() {
    // Returns a copied int, so changing the result does not write back into the map.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_DataMapOfStringInteger_Iterator_ChangeValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
