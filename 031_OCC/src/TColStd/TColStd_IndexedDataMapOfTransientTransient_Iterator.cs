/*
 * Steps through a native TColStd_IndexedDataMapOfTransientTransient with a disposable managed
 * iterator. The constructor takes the map wrapper's native pointer. Callers loop on More, read the
 * current entry with Key, Value or ChangeValue, then advance with Next, and each call rethrows any
 * exception left pending natively. Ownership and disposal follow the same swigCMemOwn and
 * swigParent scheme as the map wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.TColStd {

public class TColStd_IndexedDataMapOfTransientTransient_Iterator : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public TColStd_IndexedDataMapOfTransientTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColStd_IndexedDataMapOfTransientTransient_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent=Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_IndexedDataMapOfTransientTransient_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_IndexedDataMapOfTransientTransient_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Same pattern as the map's Dispose. An owned native iterator is deleted once, the handle is
  /// zeroed, and finalization is suppressed even if the handle was already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_IndexedDataMapOfTransientTransient_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the two-argument constructor, so swigParent stays null and no reference to arg0 is
  /// kept. The caller must keep the map wrapper alive and undisposed while iterating.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient_Iterator(TColStd_IndexedDataMapOfTransientTransient arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfTransientTransient_Iterator(TColStd_IndexedDataMapOfTransientTransient.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typical loop: while (it.More()) { use it.Key() and it.Value(); it.Next(); }.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a new Standard_Transient wrapper with the ownership flag true, so repeated
  /// calls on one entry give distinct managed objects.
  /// </summary>
  public OCC.Standard.Standard_Transient Key() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient Value() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Value, with the ownership flag true on the returned
  /// Standard_Transient.
  /// </summary>
  public OCC.Standard.Standard_Transient ChangeValue() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
